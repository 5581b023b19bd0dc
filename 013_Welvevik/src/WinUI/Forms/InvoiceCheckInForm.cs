/*
 * Lets the user enter or edit one received cheque inside an in-memory list held in static members
 * of InvoiceCheckInList, whose grid shows that list. The parameterless constructor opens in new
 * mode with defaults; the other loads an existing entry through FillForm. Both confirm buttons run
 * the same validation, then either append a DTO or overwrite the element at RowId - 1, as chosen
 * by _NewMode and _myCheckDto, and refresh the grid; one then clears the form for the next cheque,
 * the other closes. The four navigation overrides move the list grid's focus, rebuild _myCheckDto
 * from the focused row, check the stored cheque's state in the database, then refill the form or
 * close it.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraDialogs;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using Welvevik.WinUI.List;
using Welvevik.MODEL.DA;

using System.ComponentModel;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceCheckInForm : MyNavigatedBasedForm
    {
        /// <summary>
        /// Read once from software settings in each constructor. When true, both save handlers
        /// reject a blank owner name. Because the field is readonly, a settings change only affects
        /// forms opened afterwards.
        /// </summary>
        private readonly bool ForceEnterSahebCheckName;
        /// <summary>
        /// Same as the name flag, for the owner's mobile. When true it also turns on the
        /// 11-character length check and the leading 09 check, which run only under this flag.
        /// </summary>
        private readonly bool ForceEnterSahebCheckMobile;

        /// <summary>
        /// Source of the bank list bound to the lookup, queried in the constructors and again after
        /// the bank dialog closes.
        /// </summary>
        private readonly BanksDA m_BanksDA;
        /// <summary>
        /// Helper for the price-in-words label, the Shamsi date checks and conversions, and the
        /// national code and ShenasehMelli checks.
        /// </summary>
        private readonly CommonDA m_CommonDA;

        /// <summary>
        /// Used only to fetch the UnitMali text that is appended after the price in words.
        /// </summary>
        private readonly InvoicePrintSettingDA m_InvoicePrintSettingDA;
        /// <summary>
        /// Settings are looked up by name. ClearForm asks again on each call, so settings edited
        /// while the form is open reach the clear-and-continue path.
        /// </summary>
        private readonly SoftwareSettingDA m_SoftwareSettingDA;

        /// <summary>
        /// Collects the outcome of every validation check in a save handler. Each handler sets it
        /// false first, so a failure from an earlier click never blocks a later one.
        /// </summary>
        private bool _Error = false;
        /// <summary>
        /// Chooses the save path: true appends a new DTO to the shared list, false overwrites the
        /// element at _myCheckDto.RowId - 1. The parameterless constructor and ClearForm set it
        /// true; the DTO constructor and the navigation buttons set it false.
        /// </summary>
        private bool _NewMode = false;

        /// <summary>
        /// When true, ClearForm moves the due date one Shamsi month ahead after each save.
        /// </summary>
        private bool AutoIncSarresidDate;
        /// <summary>
        /// When true, ClearForm adds one to the previous cheque number instead of blanking it.
        /// </summary>
        private bool AddCheckIn;
        /// <summary>
        /// The entry being edited. Saving reads only its RowId, to find the list element, and its
        /// CheckId, which is copied back so the stored id survives the overwrite. It stays null in
        /// a form opened by the parameterless constructor until a navigation button loads a row.
        /// </summary>
        private InvoiceCheckInDTO _myCheckDto;
        /// <summary>
        /// Used by the navigation buttons to reload a stored cheque and read its document ids.
        /// </summary>
        private readonly CheckDA m_CheckDA;

        /// <summary>
        /// Opens the form in new mode: both dates are set to now, the first bank and first owner
        /// type are selected, price and back number start at zero, and focus goes to the issue
        /// date.
        /// </summary>
        public InvoiceCheckInForm()
        {
            // Must run first; every control field is null until InitializeComponent creates it.
            InitializeComponent();
            m_BanksDA = new BanksDA();
            m_CommonDA = new CommonDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_CheckDA = new CheckDA();
            _NewMode = true;
            Text = "دریافت چک";
            ForceEnterSahebCheckName = m_SoftwareSettingDA.GetBoolByName("ForceEnterSahebCheckName");
            ForceEnterSahebCheckMobile = m_SoftwareSettingDA.GetBoolByName("ForceEnterSahebCheckMobile");
            // Selecting index 0 also fires SelectedIndexChanged, which sets the national code
            // label caption for the first owner type.
            comboBoxEdit_SahebCheckType.SelectedIndex = 0;
            dateEdit_SodoorDate.EditValue = DateTime.Now;
            dateEdit_SarresidDate.EditValue = DateTime.Now;
            //Fill Bank
            var banks = m_BanksDA.FindDTOByDapper("");
            // The lookup holds BankId as its EditValue and shows BankName; both are property names
            // of the returned DTOs.
            lookUpEdit_BankName.Properties.DataSource = banks;
            lookUpEdit_BankName.Properties.DisplayMember = "BankName";
            lookUpEdit_BankName.Properties.ValueMember = "BankId";
            // With no banks the EditValue stays null, and the bank check in the save handlers then
            // flags the lookup.
            if (banks.Count > 0)
            {
                lookUpEdit_BankName.EditValue = banks[0].BankId;
            }
            //------------
            labelControl_PriceToText.Text = m_CommonDA.GetFigures(textEdit_Price.EditValue.ToString()) + @" " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + @" ";
            // Starts at zero. ClearForm adds one after each save when AutoAddCheckBackNumer is on,
            // so 0 becomes 1 for the second cheque.
            textEdit_BackNumber.EditValue = 0;
            // Read here and again in ClearForm, which is the only place both flags are used.
            AutoIncSarresidDate = m_SoftwareSettingDA.GetBoolByName("AutoIncSarresidDate");
            AddCheckIn = m_SoftwareSettingDA.GetBoolByName("AddCheckIn");
            //------------
            dateEdit_SodoorDate.Select();
        }
        /// <summary>
        /// Opens the form on an existing list entry. Unlike the parameterless constructor it
        /// preselects no bank, date or owner type, because FillForm sets them from the DTO.
        /// FillForm runs last, so the bank data source is already bound when BankId is assigned.
        /// </summary>
        public InvoiceCheckInForm(InvoiceCheckInDTO myCheckDto)
        {
            InitializeComponent();
            m_BanksDA = new BanksDA();
            m_CommonDA = new CommonDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_CheckDA = new CheckDA();
            _NewMode = false;
            // Kept so that saving can find the list element at RowId - 1 and keep this CheckId.
            _myCheckDto = myCheckDto;
            Text = "دریافت چک";
            ForceEnterSahebCheckName = m_SoftwareSettingDA.GetBoolByName("ForceEnterSahebCheckName");
            ForceEnterSahebCheckMobile = m_SoftwareSettingDA.GetBoolByName("ForceEnterSahebCheckMobile");
            //Fill Bank
            var banks = m_BanksDA.FindDTOByDapper("");
            lookUpEdit_BankName.Properties.DataSource = banks;
            lookUpEdit_BankName.Properties.DisplayMember = "BankName";
            lookUpEdit_BankName.Properties.ValueMember = "BankId";
            //-----------
            AutoIncSarresidDate = m_SoftwareSettingDA.GetBoolByName("AutoIncSarresidDate");
            AddCheckIn = m_SoftwareSettingDA.GetBoolByName("AddCheckIn");
            //-----------
            FillForm(_myCheckDto);
        }

        /// <summary>
        /// Copies every editable field of the DTO into its control. BankName and
        /// SahebCheckTypeString are not read: the lookup shows the name bound to the BankId, and
        /// saving rebuilds the type string from the combo index.
        /// </summary>
        private void FillForm(InvoiceCheckInDTO myCheckDto)
        {
            dateEdit_SodoorDate.EditValue = myCheckDto.SodoorDate;
            dateEdit_SarresidDate.EditValue = myCheckDto.SarresidDate;
            // Relies on the bank list having been bound to the lookup beforehand, as both
            // constructors and the navigation path ensure.
            lookUpEdit_BankName.EditValue = myCheckDto.BankId;
            textEdit_BackNumber.EditValue = myCheckDto.BackNumber;
            textEdit_BranchName.EditValue = myCheckDto.BranchName;
            textEdit_BranchNumber.EditValue = myCheckDto.BranchNumber;
            textEdit_AccountNumber.EditValue = myCheckDto.AccountNumber;
            // Assigning the price goes through the EditValueChanged handler wired in
            // InitializeComponent, which rewrites the price-in-words label.
            textEdit_Price.EditValue = myCheckDto.Price;
            textEdit_CheckNumber.EditValue = myCheckDto.CheckNumber;
            textEdit_Description.EditValue = myCheckDto.Comment;
            textEdit_ShenasehSayyad.EditValue = myCheckDto.ShenasehSayyad;
            textEdit_SahebCheckName.EditValue = myCheckDto.SahebCheckName;
            textEdit_SahebCheckMobile.EditValue = myCheckDto.SahebCheckMobile;
            textEdit_SahebCheckNationCode.EditValue = myCheckDto.SahebCheckNationCode;

            // Maps the stored type to a combo position. 0 and 1 select the matching item; any
            // other value, such as 2 or -1, falls back to the first item, so a later save always
            // stores 0 or 1.
            switch (myCheckDto.SahebCheckType)
            {
                case 0:
                    comboBoxEdit_SahebCheckType.SelectedIndex = 0;
                    break;
                case 1:
                    comboBoxEdit_SahebCheckType.SelectedIndex = 1;
                    break;
                default:
                    comboBoxEdit_SahebCheckType.SelectedIndex = 0;
                    break;
            }
        }

        /// <summary>
        /// Resets the form after a successful save in the confirm-and-continue handler. Bank,
        /// branch, account, owner fields and issue date are kept for the next cheque. The due date
        /// may move a month ahead and the cheque and back numbers may go up by one, while price,
        /// description and Sayyad id are emptied. It also puts the form back into new mode, so the
        /// next save appends even if this one edited an entry.
        /// </summary>
        private void ClearForm()
        {
            _NewMode = true;
            // Reread on each clear so that the latest setting values apply.
            AutoIncSarresidDate = m_SoftwareSettingDA.GetBoolByName("AutoIncSarresidDate");
            AddCheckIn = m_SoftwareSettingDA.GetBoolByName("AddCheckIn");
            //-------
            if (AutoIncSarresidDate)
            {
                // Works on the displayed text, not on EditValue, and expects year/month/day
                // separated by slashes: year in characters 0-3, month in 5-6, day in 8-9. Text
                // shorter than ten characters makes Substring throw ArgumentOutOfRangeException.
                string myDate = dateEdit_SarresidDate.Text;
                string year = myDate.Substring(0, 4);
                string month = myDate.Substring(5, 2);
                string day = myDate.Substring(8, 2);
                //-------
                if (month == "12")
                {
                    // Month 12 rolls over to month 01 of the next year; the day part is kept as it
                    // was.
                    year = Convert.ToString(Convert.ToInt32(year) + 1);
                    month = "01";
                }
                else
                {
                    // Any other month goes up by one and is padded back to two digits. For
                    // example, 07 becomes 8 and then 08, and 11 becomes 12.
                    month = Convert.ToString(Convert.ToInt32(month) + 1);
                    if (month.Length == 1)
                    {
                        month = "0" + month;
                    }
                }
                //-------
                var newDate = year + "/" + month + "/" + day;
                //--------
                if (m_CommonDA.ShamsiDateIsTrue(newDate))
                {
                    // The built date is used only when ShamsiDateIsTrue accepts it. A rejected
                    // date that matches neither fallback below leaves the due date unchanged, with
                    // no message.
                    dateEdit_SarresidDate.EditValue = m_CommonDA.ShamsiToMiladi(newDate);
                }
                else if (month == "12" && day == "30")
                {
                    // Only reached when the new month is 12. Day 30 is retried as day 29; if that
                    // is also rejected, a message is shown and the due date stays unchanged.
                    newDate = year + "/" + month + "/29";
                    if (m_CommonDA.ShamsiDateIsTrue(newDate))
                    {
                        dateEdit_SarresidDate.EditValue = m_CommonDA.ShamsiToMiladi(newDate);
                    }
                    else
                    {
                        XtraMessageBox.Show(this, "تاریخ سررسید قابل افزایش نمی باشد");
                    }
                }
                else if (day == "31")
                {
                    // A rejected day 31 is retried as day 30 of the same new month. For example,
                    // month 06 day 31 is first tried as month 07 day 31, then as month 07 day 30.
                    newDate = year + "/" + month + "/30";
                    if (m_CommonDA.ShamsiDateIsTrue(newDate))
                    {
                        dateEdit_SarresidDate.EditValue = m_CommonDA.ShamsiToMiladi(newDate);
                    }
                    else if (day == "30")
                    {
                        newDate = year + "/" + month + "/29";
                        if (m_CommonDA.ShamsiDateIsTrue(newDate))
                        {
                            dateEdit_SarresidDate.EditValue = m_CommonDA.ShamsiToMiladi(newDate);
                        }
                        else
                        {
                            XtraMessageBox.Show(this, "تاریخ سررسید قابل افزایش نمی باشد");
                        }

                    }
                }
            }
            //-------
            if (AddCheckIn)
            {
                try
                {
                    // The cheque number is parsed as a decimal, increased by one and formatted
                    // with invariant culture. For example, 000123 becomes 124, losing the leading
                    // zeros. Decimal holds up to 28 digits, so a longer number overflows and is
                    // handled by the catch below.
                    textEdit_CheckNumber.EditValue = Convert.ToString(Convert.ToDecimal(textEdit_CheckNumber.EditValue) + 1, System.Globalization.CultureInfo.InvariantCulture);
                }
                catch (Exception)
                {
                    // Non-numeric text, an empty string or an overflow leaves the number blank. A
                    // null EditValue instead converts to 0 and yields 1.
                    textEdit_CheckNumber.EditValue = "";
                }
            }
            else
            {
                // With AddCheckIn off, every new cheque starts with a blank number, which the save
                // check rejects until one is typed.
                textEdit_CheckNumber.EditValue = "";
            }
            //-------
            try
            {
                // The setting is read inside the try, so any failure in the lookup resets the back
                // number to 0, just as a failed conversion of the current value does. With the
                // setting on, 7 becomes 8.
                if (m_SoftwareSettingDA.GetBoolByName("AutoAddCheckBackNumer"))
                {
                    textEdit_BackNumber.EditValue = Convert.ToInt32(textEdit_BackNumber.EditValue) + 1;
                }
            }
            catch (Exception)
            {
                textEdit_BackNumber.EditValue = 0;
            }
            //------
            textEdit_Price.EditValue = 0;
            textEdit_Description.EditValue = "";
            // The Sayyad id is blanked so a new cheque never carries over the previous 16-digit
            // id; the owner fields are left as they were.
            textEdit_ShenasehSayyad.EditValue = "";
    }

        /// <summary>
        /// Runs before the dropdown opens. PopulateColumns rebuilds the columns from the bound bank
        /// DTOs on every opening, so the hiding and caption steps must follow it each time. The
        /// Columns indexers need DTO properties named BankId and BankName. A sender that is not a
        /// LookUpEdit is ignored.
        /// </summary>
        private void lookUpEdit_BankName_QueryPopUp(object sender,
       System.ComponentModel.CancelEventArgs e)
        {
            LookUpEdit editor = sender as LookUpEdit;
            if (editor != null)
            {
                editor.Properties.PopulateColumns();
                editor.Properties.Columns["BankId"].Visible = false;
                editor.Properties.Columns["BankName"].Caption = @"نام بانک";
            }
        }
        private void lookUpEdit_BankName_KeyPress(object sender, KeyPressEventArgs e)
        {
        }
        /// <summary>
        /// Does nothing while the lookup is disabled.
        /// </summary>
        private void simpleButton_BankName_Click(object sender, EventArgs e)
        {
            if (lookUpEdit_BankName.Enabled)
            {
                BankButtonClick();
            }
        }
        /// <summary>
        /// Lets the user pick or maintain banks in BankList, opened modally with true. On both
        /// outcomes the bank list is queried again and rebound, so the lookup matches the database
        /// after the dialog closes. OK selects the bank returned in Bank_Data; any other result
        /// selects the first bank, replacing the earlier choice. With an empty list nothing is
        /// selected.
        /// </summary>
        private void BankButtonClick()
        {
            BankList myForm = new BankList(true);
            if (myForm.ShowDialog() == DialogResult.OK)
            {
                var banks = m_BanksDA.FindDTOByDapper("");
                lookUpEdit_BankName.Properties.DataSource = banks;
                lookUpEdit_BankName.Properties.DisplayMember = "BankName";
                lookUpEdit_BankName.Properties.ValueMember = "BankId";
                if (banks.Count > 0)
                {
                    // Requires Bank_Data to be non-null whenever the dialog returns OK.
                    lookUpEdit_BankName.EditValue = myForm.Bank_Data.BankId;
                }
            }
            else
            {
                var banks = m_BanksDA.FindDTOByDapper("");
                lookUpEdit_BankName.Properties.DataSource = banks;
                lookUpEdit_BankName.Properties.DisplayMember = "BankName";
                lookUpEdit_BankName.Properties.ValueMember = "BankId";
                if (banks.Count > 0)
                {
                    // The cancel path always ends on the first bank, whatever was selected before
                    // the dialog opened.
                    lookUpEdit_BankName.EditValue = banks[0].BankId;
                }
            }
        }

        /// <summary>
        /// Validates the form, writes the cheque into the shared list, refreshes the list grid and
        /// clears the form for another cheque while keeping it open. Every check runs before the
        /// single return, so all failing fields get their error icon in one click. The two mobile
        /// format errors are the exception: each shows a message box instead.
        /// </summary>
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            // The flag and the error icons set by earlier clicks are reset on each click.
            _Error = false;
            dxErrorProvider1.ClearErrors();
            //---
            if (Convert.ToString(textEdit_AccountNumber.EditValue).Trim() == "")
            {
                // Convert.ToString turns a null EditValue into an empty string, so null and
                // whitespace both count as blank here and in the similar checks below.
                dxErrorProvider1.SetError(textEdit_AccountNumber, "لطفا شماره حساب را وارد کنید");
                _Error = true;
            }
            //---
            if (lookUpEdit_BankName.EditValue == null)
            {
                // The bank is checked by EditValue, the BankId, not by the displayed name.
                dxErrorProvider1.SetError(lookUpEdit_BankName, "لطفا نام بانک را وارد کنید");
                _Error = true;
            }
            //---
            if (Convert.ToString(textEdit_CheckNumber.EditValue).Trim() == "")
            {
                dxErrorProvider1.SetError(textEdit_CheckNumber, "لطفا شماره چک را وارد کنید");
                _Error = true;
            }
            //---
            if (Convert.ToDecimal(textEdit_Price.EditValue) == 0)
            {
                // A zero amount is refused. Negatives cannot be typed, since the price KeyPress
                // handler drops the minus key.
                dxErrorProvider1.SetError(textEdit_Price, "لطفا مبلغ را وارد کنید");
                _Error = true;
            }
            //-------
            if ((Convert.ToString(textEdit_ShenasehSayyad.EditValue).Trim() != "") && (Convert.ToString(textEdit_ShenasehSayyad.EditValue).Trim().Length != 16))
            {
                // An empty Sayyad id is allowed; a filled one must be exactly 16 characters, so 15
                // digits fails. Its KeyPress handler admits only digits and backspace.
                dxErrorProvider1.SetError(textEdit_ShenasehSayyad, "شناسه صیاد باید 16 رقم باشد");
                _Error = true;
            }
            //-------
            if (ForceEnterSahebCheckName && Convert.ToString(textEdit_SahebCheckName.EditValue).Trim() == "")
            {
                // Only enforced when the ForceEnterSahebCheckName setting was on at construction.
                dxErrorProvider1.SetError(textEdit_SahebCheckName, "لطفا نام صاحب چک را وارد کنید");
                _Error = true;
            }
            //---
            if (ForceEnterSahebCheckMobile && Convert.ToString(textEdit_SahebCheckMobile.EditValue).Trim() == "")
            {
                dxErrorProvider1.SetError(textEdit_SahebCheckMobile, "لطفا موبایل صاحب چک را وارد کنید");
                _Error = true;
            }
            // A filled mobile is format-checked only under the same setting. It must have 11
            // characters and start with 09: a 10-character value fails on length, and an
            // 11-character value starting 08 fails on prefix. Length is tested first, so
            // Substring(0, 2) always has enough characters.
            if (ForceEnterSahebCheckMobile && Convert.ToString(textEdit_SahebCheckMobile.EditValue).Trim() != "")
            {
                if (Convert.ToString(textEdit_SahebCheckMobile.EditValue).Trim().Length != 11)
                {
                    // These two failures use a message box rather than an error icon, so each pops
                    // up during validation while the remaining checks still run.
                    XtraMessageBox.Show(this, "تعداد ارقام شماره موبایل صحیح نیست");
                    _Error = true;
                }
                else if (Convert.ToString(textEdit_SahebCheckMobile.EditValue).Trim().Substring(0, 2) != "09")
                {
                    XtraMessageBox.Show(this, "شماره موبایل معتبر نیست");
                    _Error = true;
                }
            }
            //---
            if (Convert.ToString(textEdit_SahebCheckNationCode.EditValue).Trim() != "")
            {
                // The combo decides which validator applies to the same field: index 0 uses
                // Check_NationCode, and any other index uses Check_ShenasehMelli. An empty field
                // skips both.
                if (comboBoxEdit_SahebCheckType.SelectedIndex == 0)
                {
                    if (!m_CommonDA.Check_NationCode(Convert.ToString(textEdit_SahebCheckNationCode.EditValue).Trim()))
                    {
                        dxErrorProvider1.SetError(textEdit_SahebCheckNationCode, "کد ملی وارد شده معتبر نمی باشد");
                        _Error = true;
                    }
                }
                else
                {
                    if (!m_CommonDA.Check_ShenasehMelli(Convert.ToString(textEdit_SahebCheckNationCode.EditValue).Trim()))
                    {
                        dxErrorProvider1.SetError(textEdit_SahebCheckNationCode, "شناسه ملی وارد شده معتبر نمی باشد");
                        _Error = true;
                    }
                }
            }
            //---
            if (_Error)
            {
                // Nothing is written and the form stays as it is, so the user can correct the
                // flagged fields.
                return;
            }
            //---
            if (_NewMode)
            {
                var newDto = new InvoiceCheckInDTO();
                // RowId is the 1-based position the entry will take. For example, with 3 entries
                // it becomes 4 and lands at index 3; the edit path relies on RowId - 1 being that
                // index.
                newDto.RowId = InvoiceCheckInList.MyInvoiceCheckInDtos.Count + 1;
                // CheckId 0 marks a cheque with no stored record; the navigation buttons skip the
                // database check for it.
                newDto.CheckId = 0;
                newDto.BankId = Convert.ToInt32(lookUpEdit_BankName.EditValue);
                // The name is taken from the lookup's display text, so it matches what the user
                // saw.
                newDto.BankName = Convert.ToString(lookUpEdit_BankName.Text);
                newDto.BackNumber = Convert.ToInt32(textEdit_BackNumber.EditValue);
                // Both dates are converted from the editors' displayed text with ShamsiToMiladi,
                // not taken from EditValue.
                newDto.SodoorDate = m_CommonDA.ShamsiToMiladi(dateEdit_SodoorDate.Text);
                newDto.BranchName = Convert.ToString(textEdit_BranchName.EditValue);
                newDto.BranchNumber = Convert.ToString(textEdit_BranchNumber.EditValue);
                newDto.AccountNumber = Convert.ToString(textEdit_AccountNumber.EditValue);
                newDto.SarresidDate = m_CommonDA.ShamsiToMiladi(dateEdit_SarresidDate.Text);
                newDto.Price = Convert.ToDecimal(textEdit_Price.EditValue);
                newDto.CheckNumber = Convert.ToString(textEdit_CheckNumber.EditValue);
                newDto.Comment = Convert.ToString(textEdit_Description.EditValue);
                newDto.ShenasehSayyad = Convert.ToString(textEdit_ShenasehSayyad.EditValue);
                newDto.SahebCheckName = Convert.ToString(textEdit_SahebCheckName.EditValue);
                newDto.SahebCheckMobile = Convert.ToString(textEdit_SahebCheckMobile.EditValue);
                newDto.SahebCheckNationCode = Convert.ToString(textEdit_SahebCheckNationCode.EditValue);
                // The combo index is stored as the type, and the type string is set to the same
                // text as the combo item at that index.
                newDto.SahebCheckType = comboBoxEdit_SahebCheckType.SelectedIndex;
                if (comboBoxEdit_SahebCheckType.SelectedIndex == 1)
                {
                    newDto.SahebCheckTypeString = "حقوقی";
                }
                else
                {
                    newDto.SahebCheckTypeString = "حقیقی";
                }
                //-----
                InvoiceCheckInList.MyInvoiceCheckInDtos.Add(newDto);
            }
            else
            {
                // Edit mode overwrites each field of the list element at _myCheckDto.RowId - 1 in
                // place. CheckId is copied from _myCheckDto so the stored id is kept. This needs
                // _myCheckDto to be set and its RowId to lie between 1 and the list count; RowId
                // 0, or one beyond the count, throws.
                InvoiceCheckInList.MyInvoiceCheckInDtos[_myCheckDto.RowId - 1].CheckId = _myCheckDto.CheckId;
                InvoiceCheckInList.MyInvoiceCheckInDtos[_myCheckDto.RowId - 1].BankId = Convert.ToInt32(lookUpEdit_BankName.EditValue);
                InvoiceCheckInList.MyInvoiceCheckInDtos[_myCheckDto.RowId - 1].BankName = Convert.ToString(lookUpEdit_BankName.Text);
                InvoiceCheckInList.MyInvoiceCheckInDtos[_myCheckDto.RowId - 1].BackNumber = Convert.ToInt32(textEdit_BackNumber.EditValue);
                InvoiceCheckInList.MyInvoiceCheckInDtos[_myCheckDto.RowId - 1].SodoorDate = m_CommonDA.ShamsiToMiladi(dateEdit_SodoorDate.Text);
                InvoiceCheckInList.MyInvoiceCheckInDtos[_myCheckDto.RowId - 1].BranchName = Convert.ToString(textEdit_BranchName.EditValue);
                InvoiceCheckInList.MyInvoiceCheckInDtos[_myCheckDto.RowId - 1].BranchNumber = Convert.ToString(textEdit_BranchNumber.EditValue);
                InvoiceCheckInList.MyInvoiceCheckInDtos[_myCheckDto.RowId - 1].AccountNumber = Convert.ToString(textEdit_AccountNumber.EditValue);
                InvoiceCheckInList.MyInvoiceCheckInDtos[_myCheckDto.RowId - 1].SarresidDate = m_CommonDA.ShamsiToMiladi(dateEdit_SarresidDate.Text);
                InvoiceCheckInList.MyInvoiceCheckInDtos[_myCheckDto.RowId - 1].Price = Convert.ToDecimal(textEdit_Price.EditValue);
                InvoiceCheckInList.MyInvoiceCheckInDtos[_myCheckDto.RowId - 1].CheckNumber = Convert.ToString(textEdit_CheckNumber.EditValue);
                InvoiceCheckInList.MyInvoiceCheckInDtos[_myCheckDto.RowId - 1].Comment = Convert.ToString(textEdit_Description.EditValue);
                InvoiceCheckInList.MyInvoiceCheckInDtos[_myCheckDto.RowId - 1].ShenasehSayyad = Convert.ToString(textEdit_ShenasehSayyad.EditValue);
                InvoiceCheckInList.MyInvoiceCheckInDtos[_myCheckDto.RowId - 1].SahebCheckName = Convert.ToString(textEdit_SahebCheckName.EditValue);
                InvoiceCheckInList.MyInvoiceCheckInDtos[_myCheckDto.RowId - 1].SahebCheckMobile = Convert.ToString(textEdit_SahebCheckMobile.EditValue);
                InvoiceCheckInList.MyInvoiceCheckInDtos[_myCheckDto.RowId - 1].SahebCheckNationCode = Convert.ToString(textEdit_SahebCheckNationCode.EditValue);
                InvoiceCheckInList.MyInvoiceCheckInDtos[_myCheckDto.RowId - 1].SahebCheckType = comboBoxEdit_SahebCheckType.SelectedIndex;
                if (comboBoxEdit_SahebCheckType.SelectedIndex == 1)
                {
                    InvoiceCheckInList.MyInvoiceCheckInDtos[_myCheckDto.RowId - 1].SahebCheckTypeString = "حقوقی";
                }
                else
                {
                    InvoiceCheckInList.MyInvoiceCheckInDtos[_myCheckDto.RowId - 1].SahebCheckTypeString = "حقیقی";
                }
            }
            //---
            RefreshGrid();
            //---
            ClearForm();
            // After the clear, focus goes to the due date editor, ready for the next cheque.
            dateEdit_SarresidDate.Select();
        }
        /// <summary>
        /// Rebinds the list grid to a fresh array copy of the shared list, so added entries and
        /// changed values appear. ForceInitialize makes the grid take the new source at once. Any
        /// loading panel on the view is hidden first.
        /// </summary>
        private void RefreshGrid()
        {
            InvoiceCheckInList.DvDataGridView.HideLoadingPanel();
            InvoiceCheckInList.DvGridControl.DataSource = InvoiceCheckInList.MyInvoiceCheckInDtos.ToArray();
            InvoiceCheckInList.DvGridControl.ForceInitialize();
        }
        private void textEdit_Price_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Drops the typed minus key so a negative amount cannot be entered from the keyboard.
            if (e.KeyChar == '-')
            {
                e.Handled = true;
            }
        }
        private void textEdit_Price_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Rebuilds the amount in words, followed by the UnitMali text. Any exception,
                // including one from a null EditValue, is swallowed, and the label keeps its
                // previous text.
                labelControl_PriceToText.Text = m_CommonDA.GetFigures(textEdit_Price.EditValue.ToString()) + @" " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + @" ";
            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// Runs the same validation and the same append-or-overwrite as the confirm handler, then
        /// refreshes the grid and closes the form instead of clearing it. On a validation failure
        /// the form stays open with the error icons shown.
        /// </summary>
        private void simpleButton_Enseraf_Click(object sender, EventArgs e)
        {
            _Error = false;
            dxErrorProvider1.ClearErrors();
            //---
            if (Convert.ToString(textEdit_AccountNumber.EditValue).Trim() == "")
            {
                dxErrorProvider1.SetError(textEdit_AccountNumber, "لطفا شماره حساب را وارد کنید");
                _Error = true;
            }
            //---
            if (lookUpEdit_BankName.EditValue == null)
            {
                dxErrorProvider1.SetError(lookUpEdit_BankName, "لطفا نام بانک را وارد کنید");
                _Error = true;
            }
            //---
            if (Convert.ToString(textEdit_CheckNumber.EditValue).Trim() == "")
            {
                dxErrorProvider1.SetError(textEdit_CheckNumber, "لطفا شماره چک را وارد کنید");
                _Error = true;
            }
            //---
            if (Convert.ToDecimal(textEdit_Price.EditValue) == 0)
            {
                dxErrorProvider1.SetError(textEdit_Price, "لطفا مبلغ را وارد کنید");
                _Error = true;
            }
            //-------
            if ((Convert.ToString(textEdit_ShenasehSayyad.EditValue).Trim() != "") && (Convert.ToString(textEdit_ShenasehSayyad.EditValue).Trim().Length != 16))
            {
                dxErrorProvider1.SetError(textEdit_ShenasehSayyad, "شناسه صیاد باید 16 رقم باشد");
                _Error = true;
            }
            //-------
            if (ForceEnterSahebCheckName && Convert.ToString(textEdit_SahebCheckName.EditValue).Trim() == "")
            {
                dxErrorProvider1.SetError(textEdit_SahebCheckName, "لطفا نام صاحب چک را وارد کنید");
                _Error = true;
            }
            //---
            if (ForceEnterSahebCheckMobile && Convert.ToString(textEdit_SahebCheckMobile.EditValue).Trim() == "")
            {
                dxErrorProvider1.SetError(textEdit_SahebCheckMobile, "لطفا موبایل صاحب چک را وارد کنید");
                _Error = true;
            }
            if (ForceEnterSahebCheckMobile && Convert.ToString(textEdit_SahebCheckMobile.EditValue).Trim() != "")
            {
                if (Convert.ToString(textEdit_SahebCheckMobile.EditValue).Trim().Length != 11)
                {
                    XtraMessageBox.Show(this, "تعداد ارقام شماره موبایل صحیح نیست");
                    _Error = true;
                }
                else if (Convert.ToString(textEdit_SahebCheckMobile.EditValue).Trim().Substring(0, 2) != "09")
                {
                    XtraMessageBox.Show(this, "شماره موبایل معتبر نیست");
                    _Error = true;
                }
            }
            //---
            if (Convert.ToString(textEdit_SahebCheckNationCode.EditValue).Trim() != "")
            {
                if (comboBoxEdit_SahebCheckType.SelectedIndex == 0)
                {
                    if (!m_CommonDA.Check_NationCode(Convert.ToString(textEdit_SahebCheckNationCode.EditValue).Trim()))
                    {
                        dxErrorProvider1.SetError(textEdit_SahebCheckNationCode, "کد ملی وارد شده معتبر نمی باشد");
                        _Error = true;
                    }
                }
                else
                {
                    if (!m_CommonDA.Check_ShenasehMelli(Convert.ToString(textEdit_SahebCheckNationCode.EditValue).Trim()))
                    {
                        dxErrorProvider1.SetError(textEdit_SahebCheckNationCode, "شناسه ملی وارد شده معتبر نمی باشد");
                        _Error = true;
                    }
                }
            }
            //---
            if (_Error)
            {
                return;
            }
            //---
            if (_NewMode)
            {
                InvoiceCheckInDTO newDto = new InvoiceCheckInDTO();

                // Uses the same 1-based RowId rule as the confirm handler, so the appended entry
                // sits at index RowId - 1.
                newDto.RowId = InvoiceCheckInList.MyInvoiceCheckInDtos.Count + 1;
                newDto.CheckId = 0;
                newDto.BankId = Convert.ToInt32(lookUpEdit_BankName.EditValue);
                newDto.BankName = Convert.ToString(lookUpEdit_BankName.Text);
                newDto.BackNumber = Convert.ToInt32(textEdit_BackNumber.EditValue);
                newDto.SodoorDate = m_CommonDA.ShamsiToMiladi(dateEdit_SodoorDate.Text);
                newDto.BranchName = Convert.ToString(textEdit_BranchName.EditValue);
                newDto.BranchNumber = Convert.ToString(textEdit_BranchNumber.EditValue);
                newDto.AccountNumber = Convert.ToString(textEdit_AccountNumber.EditValue);
                newDto.SarresidDate = m_CommonDA.ShamsiToMiladi(dateEdit_SarresidDate.Text);
                newDto.Price = Convert.ToDecimal(textEdit_Price.EditValue);
                newDto.CheckNumber = Convert.ToString(textEdit_CheckNumber.EditValue);
                newDto.Comment = Convert.ToString(textEdit_Description.EditValue);
                newDto.ShenasehSayyad = Convert.ToString(textEdit_ShenasehSayyad.EditValue);
                newDto.SahebCheckName = Convert.ToString(textEdit_SahebCheckName.EditValue);
                newDto.SahebCheckMobile = Convert.ToString(textEdit_SahebCheckMobile.EditValue);
                newDto.SahebCheckNationCode = Convert.ToString(textEdit_SahebCheckNationCode.EditValue);
                newDto.SahebCheckType = comboBoxEdit_SahebCheckType.SelectedIndex;
                if (comboBoxEdit_SahebCheckType.SelectedIndex == 1)
                {
                    newDto.SahebCheckTypeString = "حقوقی";
                }
                else
                {
                    newDto.SahebCheckTypeString = "حقیقی";
                }
                InvoiceCheckInList.MyInvoiceCheckInDtos.Add(newDto);
            }
            else
            {
                // Needs _myCheckDto from the DTO constructor or from a navigation button; its
                // RowId picks the element that is overwritten.
                InvoiceCheckInList.MyInvoiceCheckInDtos[_myCheckDto.RowId - 1].CheckId = _myCheckDto.CheckId;
                InvoiceCheckInList.MyInvoiceCheckInDtos[_myCheckDto.RowId - 1].BankId = Convert.ToInt32(lookUpEdit_BankName.EditValue);
                InvoiceCheckInList.MyInvoiceCheckInDtos[_myCheckDto.RowId - 1].BankName = Convert.ToString(lookUpEdit_BankName.Text);
                InvoiceCheckInList.MyInvoiceCheckInDtos[_myCheckDto.RowId - 1].BackNumber = Convert.ToInt32(textEdit_BackNumber.EditValue);
                InvoiceCheckInList.MyInvoiceCheckInDtos[_myCheckDto.RowId - 1].SodoorDate = m_CommonDA.ShamsiToMiladi(dateEdit_SodoorDate.Text);
                InvoiceCheckInList.MyInvoiceCheckInDtos[_myCheckDto.RowId - 1].BranchName = Convert.ToString(textEdit_BranchName.EditValue);
                InvoiceCheckInList.MyInvoiceCheckInDtos[_myCheckDto.RowId - 1].BranchNumber = Convert.ToString(textEdit_BranchNumber.EditValue);
                InvoiceCheckInList.MyInvoiceCheckInDtos[_myCheckDto.RowId - 1].AccountNumber = Convert.ToString(textEdit_AccountNumber.EditValue);
                InvoiceCheckInList.MyInvoiceCheckInDtos[_myCheckDto.RowId - 1].SarresidDate = m_CommonDA.ShamsiToMiladi(dateEdit_SarresidDate.Text);
                InvoiceCheckInList.MyInvoiceCheckInDtos[_myCheckDto.RowId - 1].Price = Convert.ToDecimal(textEdit_Price.EditValue);
                InvoiceCheckInList.MyInvoiceCheckInDtos[_myCheckDto.RowId - 1].CheckNumber = Convert.ToString(textEdit_CheckNumber.EditValue);
                InvoiceCheckInList.MyInvoiceCheckInDtos[_myCheckDto.RowId - 1].Comment = Convert.ToString(textEdit_Description.EditValue);
                InvoiceCheckInList.MyInvoiceCheckInDtos[_myCheckDto.RowId - 1].ShenasehSayyad = Convert.ToString(textEdit_ShenasehSayyad.EditValue);
                InvoiceCheckInList.MyInvoiceCheckInDtos[_myCheckDto.RowId - 1].SahebCheckName = Convert.ToString(textEdit_SahebCheckName.EditValue);
                InvoiceCheckInList.MyInvoiceCheckInDtos[_myCheckDto.RowId - 1].SahebCheckMobile = Convert.ToString(textEdit_SahebCheckMobile.EditValue);
                InvoiceCheckInList.MyInvoiceCheckInDtos[_myCheckDto.RowId - 1].SahebCheckNationCode = Convert.ToString(textEdit_SahebCheckNationCode.EditValue);
                InvoiceCheckInList.MyInvoiceCheckInDtos[_myCheckDto.RowId - 1].SahebCheckType = comboBoxEdit_SahebCheckType.SelectedIndex;
                if (comboBoxEdit_SahebCheckType.SelectedIndex == 1)
                {
                    InvoiceCheckInList.MyInvoiceCheckInDtos[_myCheckDto.RowId - 1].SahebCheckTypeString = "حقوقی";
                }
                else
                {
                    InvoiceCheckInList.MyInvoiceCheckInDtos[_myCheckDto.RowId - 1].SahebCheckTypeString = "حقیقی";
                }
            }
            //---
            RefreshGrid();
            // Closes only after the list and the grid have both been updated.
            Close();
        }

        /// <summary>
        /// Copies the window text into the title bar item. TopMost is set only when "TopMost"
        /// appears in SplashForm._Kit after its first character: IndexOf returns 0 for a match at
        /// the very start, and the test needs a value greater than 0.
        /// </summary>
        private void InvoiceCheckInForm_Load(object sender, EventArgs e)
        {
            barStaticItem_TitleText.Caption = Text;
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                TopMost = true;
            }
        }

        /// <summary>
        /// Loads the last grid row into the form for editing. The current entry and mode are saved
        /// first. The row must be a data row: not the invalid handle, not the auto-filter row, and
        /// accepted by IsDataRow. A stored cheque with a positive VosoolSanadId, BargashtSanadId,
        /// KharjSanadId or BeHesabKhabandanSanadId is refused: a message is shown and the form
        /// closes. Otherwise FillForm shows the row, and the next save overwrites it.
        /// </summary>
        protected override void barButtonItem_Last_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (InvoiceCheckInList.DvDataGridView.RowCount > 0)
            {
                InvoiceCheckInDTO oldCheckDto = _myCheckDto; bool oldNewMode = _NewMode;
                // Edit mode is set before the row is read, so a save after navigation overwrites
                // the loaded entry instead of appending.
                _NewMode = false;
                //--
                InvoiceCheckInList.DvDataGridView.MoveLast();
                // MoveLast changes focus in the shared list grid itself, so the focused row there
                // moves along with this form.
                int rowHandle = InvoiceCheckInList.DvDataGridView.FocusedRowHandle;
                if (rowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle && rowHandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
                {
                    if (InvoiceCheckInList.DvDataGridView.IsDataRow(rowHandle))
                    {
                        _myCheckDto = new InvoiceCheckInDTO();
                       // Each value is read by column field name from the grid row. BankName and
                       // SahebCheckTypeString are not read, since FillForm does not use them and
                       // saving rebuilds them.
                       _myCheckDto.CheckId = Convert.ToInt32(InvoiceCheckInList.DvDataGridView.GetRowCellValue(rowHandle, "CheckId"));
                       _myCheckDto.RowId = Convert.ToInt32(InvoiceCheckInList.DvDataGridView.GetRowCellValue(rowHandle, "RowId"));
                        _myCheckDto.BankId = Convert.ToInt32(InvoiceCheckInList.DvDataGridView.GetRowCellValue(rowHandle, "BankId"));
                       _myCheckDto.BackNumber = Convert.ToInt32(InvoiceCheckInList.DvDataGridView.GetRowCellValue(rowHandle, "BackNumber"));
                       _myCheckDto.SodoorDate = Convert.ToDateTime(InvoiceCheckInList.DvDataGridView.GetRowCellValue(rowHandle, "SodoorDate"));
                       _myCheckDto.BranchName = Convert.ToString(InvoiceCheckInList.DvDataGridView.GetRowCellValue(rowHandle, "BranchName"));
                       _myCheckDto.BranchNumber = Convert.ToString(InvoiceCheckInList.DvDataGridView.GetRowCellValue(rowHandle, "BranchNumber"));
                       _myCheckDto.AccountNumber = Convert.ToString(InvoiceCheckInList.DvDataGridView.GetRowCellValue(rowHandle, "AccountNumber"));
                       _myCheckDto.SarresidDate = Convert.ToDateTime(InvoiceCheckInList.DvDataGridView.GetRowCellValue(rowHandle, "SarresidDate"));
                       _myCheckDto.Price = Convert.ToDecimal(InvoiceCheckInList.DvDataGridView.GetRowCellValue(rowHandle, "Price"));
                       _myCheckDto.CheckNumber = Convert.ToString(InvoiceCheckInList.DvDataGridView.GetRowCellValue(rowHandle, "CheckNumber"));
                       _myCheckDto.Comment = Convert.ToString(InvoiceCheckInList.DvDataGridView.GetRowCellValue(rowHandle, "Comment"));
                       _myCheckDto.ShenasehSayyad = Convert.ToString(InvoiceCheckInList.DvDataGridView.GetRowCellValue(rowHandle, "ShenasehSayyad"));
                       _myCheckDto.SahebCheckName = Convert.ToString(InvoiceCheckInList.DvDataGridView.GetRowCellValue(rowHandle, "SahebCheckName"));
                       _myCheckDto.SahebCheckMobile = Convert.ToString(InvoiceCheckInList.DvDataGridView.GetRowCellValue(rowHandle, "SahebCheckMobile"));
                       _myCheckDto.SahebCheckNationCode = Convert.ToString(InvoiceCheckInList.DvDataGridView.GetRowCellValue(rowHandle, "SahebCheckNationCode"));
                       _myCheckDto.SahebCheckType = Convert.ToInt32(InvoiceCheckInList.DvDataGridView.GetRowCellValue(rowHandle, "SahebCheckType"));
                       // Stays empty unless the stored cheque's state forbids editing.
                       string messageForShow = "";
                        // Entries with CheckId 0 exist only in the list, so they are loaded
                        // without asking the database.
                        if (_myCheckDto.CheckId > 0)
                        {
                            //------

                            var newCheckData = m_CheckDA.GetByIdByDapper(_myCheckDto.CheckId);
                            // A null result means the stored cheque no longer exists. The form goes
                            // back to the entry and mode it had, whose values the fields still show.
                            if (newCheckData == null)
                            {
                                XtraMessageBox.Show(this, "چک مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                _myCheckDto = oldCheckDto; _NewMode = oldNewMode;
                                return;
                            }
                            //------
                            if (newCheckData.VosoolSanadId > 0)
                            {
                                // The first positive id in this order decides the message:
                                // VosoolSanadId, then BargashtSanadId, KharjSanadId and
                                // BeHesabKhabandanSanadId.
                                messageForShow = "چک وصول شده قابل اصلاح نمی باشد ";
                            }
                            else if (newCheckData.BargashtSanadId > 0)
                            {
                                messageForShow = "چک برگشتی  قابل اصلاح نمی باشد ";
                            }
                            else if (newCheckData.KharjSanadId > 0)
                            {
                                messageForShow = "چک خرج شده قابل اصلاح نمی باشد ";
                            }
                            else if (newCheckData.BeHesabKhabandanSanadId > 0)
                            {
                                messageForShow = "چک به حساب خوابانده شده قابل اصلاح نمی باشد ";
                            }
                        }
                        // FillForm runs only when no message was set: either the entry is not
                        // stored, or none of the four ids is positive.
                        if (messageForShow == "")
                        {
                            FillForm(_myCheckDto);
                        }
                        else
                        {
                            // The message is shown without an owner window, and the whole form
                            // closes, not just the navigation step.
                            XtraMessageBox.Show(messageForShow);
                            Close();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same flow as the last-row button, with MovePrev moving focus one row up; the loaded row
        /// is whichever row the grid focuses after the move.
        /// </summary>
        protected override void barButtonItem_Previous_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (InvoiceCheckInList.DvDataGridView.RowCount > 0)
            {
                // These saved values are restored only on the missing-record path; on the other
                // early exits, such as a non-data row, _NewMode stays false.
                InvoiceCheckInDTO oldCheckDto = _myCheckDto; bool oldNewMode = _NewMode;
                _NewMode = false;
                //--
                InvoiceCheckInList.DvDataGridView.MovePrev();
                // FocusedRowHandle is read after the move, so it follows the grid's own row order.
                int rowHandle = InvoiceCheckInList.DvDataGridView.FocusedRowHandle;
                if (rowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle && rowHandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
                {
                    if (InvoiceCheckInList.DvDataGridView.IsDataRow(rowHandle))
                    {
                        _myCheckDto = new InvoiceCheckInDTO();
                        _myCheckDto.CheckId = Convert.ToInt32(InvoiceCheckInList.DvDataGridView.GetRowCellValue(rowHandle, "CheckId"));
                        _myCheckDto.RowId = Convert.ToInt32(InvoiceCheckInList.DvDataGridView.GetRowCellValue(rowHandle, "RowId"));
                        _myCheckDto.BankId = Convert.ToInt32(InvoiceCheckInList.DvDataGridView.GetRowCellValue(rowHandle, "BankId"));
                        _myCheckDto.BackNumber = Convert.ToInt32(InvoiceCheckInList.DvDataGridView.GetRowCellValue(rowHandle, "BackNumber"));
                        _myCheckDto.SodoorDate = Convert.ToDateTime(InvoiceCheckInList.DvDataGridView.GetRowCellValue(rowHandle, "SodoorDate"));
                        _myCheckDto.BranchName = Convert.ToString(InvoiceCheckInList.DvDataGridView.GetRowCellValue(rowHandle, "BranchName"));
                        _myCheckDto.BranchNumber = Convert.ToString(InvoiceCheckInList.DvDataGridView.GetRowCellValue(rowHandle, "BranchNumber"));
                        _myCheckDto.AccountNumber = Convert.ToString(InvoiceCheckInList.DvDataGridView.GetRowCellValue(rowHandle, "AccountNumber"));
                        _myCheckDto.SarresidDate = Convert.ToDateTime(InvoiceCheckInList.DvDataGridView.GetRowCellValue(rowHandle, "SarresidDate"));
                        _myCheckDto.Price = Convert.ToDecimal(InvoiceCheckInList.DvDataGridView.GetRowCellValue(rowHandle, "Price"));
                        _myCheckDto.CheckNumber = Convert.ToString(InvoiceCheckInList.DvDataGridView.GetRowCellValue(rowHandle, "CheckNumber"));
                        _myCheckDto.Comment = Convert.ToString(InvoiceCheckInList.DvDataGridView.GetRowCellValue(rowHandle, "Comment"));
                        _myCheckDto.ShenasehSayyad = Convert.ToString(InvoiceCheckInList.DvDataGridView.GetRowCellValue(rowHandle, "ShenasehSayyad"));
                        _myCheckDto.SahebCheckName = Convert.ToString(InvoiceCheckInList.DvDataGridView.GetRowCellValue(rowHandle, "SahebCheckName"));
                        _myCheckDto.SahebCheckMobile = Convert.ToString(InvoiceCheckInList.DvDataGridView.GetRowCellValue(rowHandle, "SahebCheckMobile"));
                        _myCheckDto.SahebCheckNationCode = Convert.ToString(InvoiceCheckInList.DvDataGridView.GetRowCellValue(rowHandle, "SahebCheckNationCode"));
                        _myCheckDto.SahebCheckType = Convert.ToInt32(InvoiceCheckInList.DvDataGridView.GetRowCellValue(rowHandle, "SahebCheckType"));
                        string messageForShow = "";
                        if (_myCheckDto.CheckId > 0)
                        {
                            //------

                            var newCheckData = m_CheckDA.GetByIdByDapper(_myCheckDto.CheckId);
                            if (newCheckData == null)
                            {
                                // With a missing record the previous entry and mode come back and
                                // the fields keep showing it, while the grid focus stays on the
                                // newly focused row.
                                XtraMessageBox.Show(this, "چک مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                _myCheckDto = oldCheckDto; _NewMode = oldNewMode;
                                return;
                            }
                            //------
                            if (newCheckData.VosoolSanadId > 0)
                            {
                                messageForShow = "چک وصول شده قابل اصلاح نمی باشد ";
                            }
                            else if (newCheckData.BargashtSanadId > 0)
                            {
                                messageForShow = "چک برگشتی  قابل اصلاح نمی باشد ";
                            }
                            else if (newCheckData.KharjSanadId > 0)
                            {
                                messageForShow = "چک خرج شده قابل اصلاح نمی باشد ";
                            }
                            else if (newCheckData.BeHesabKhabandanSanadId > 0)
                            {
                                messageForShow = "چک به حساب خوابانده شده قابل اصلاح نمی باشد ";
                            }
                        }
                        if (messageForShow == "")
                        {
                            FillForm(_myCheckDto);
                        }
                        else
                        {
                            XtraMessageBox.Show(messageForShow);
                            Close();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same flow again, after MoveFirst focuses the top row of the grid.
        /// </summary>
        protected override void barButtonItem_First_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (InvoiceCheckInList.DvDataGridView.RowCount > 0)
            {
                InvoiceCheckInDTO oldCheckDto = _myCheckDto; bool oldNewMode = _NewMode;
                _NewMode = false;
                //--
                InvoiceCheckInList.DvDataGridView.MoveFirst();
                int rowHandle = InvoiceCheckInList.DvDataGridView.FocusedRowHandle;
                if (rowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle && rowHandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
                {
                    if (InvoiceCheckInList.DvDataGridView.IsDataRow(rowHandle))
                    {
                        _myCheckDto = new InvoiceCheckInDTO();
                        _myCheckDto.CheckId = Convert.ToInt32(InvoiceCheckInList.DvDataGridView.GetRowCellValue(rowHandle, "CheckId"));
                        _myCheckDto.RowId = Convert.ToInt32(InvoiceCheckInList.DvDataGridView.GetRowCellValue(rowHandle, "RowId"));
                        _myCheckDto.BankId = Convert.ToInt32(InvoiceCheckInList.DvDataGridView.GetRowCellValue(rowHandle, "BankId"));
                        _myCheckDto.BackNumber = Convert.ToInt32(InvoiceCheckInList.DvDataGridView.GetRowCellValue(rowHandle, "BackNumber"));
                        _myCheckDto.SodoorDate = Convert.ToDateTime(InvoiceCheckInList.DvDataGridView.GetRowCellValue(rowHandle, "SodoorDate"));
                        _myCheckDto.BranchName = Convert.ToString(InvoiceCheckInList.DvDataGridView.GetRowCellValue(rowHandle, "BranchName"));
                        _myCheckDto.BranchNumber = Convert.ToString(InvoiceCheckInList.DvDataGridView.GetRowCellValue(rowHandle, "BranchNumber"));
                        _myCheckDto.AccountNumber = Convert.ToString(InvoiceCheckInList.DvDataGridView.GetRowCellValue(rowHandle, "AccountNumber"));
                        _myCheckDto.SarresidDate = Convert.ToDateTime(InvoiceCheckInList.DvDataGridView.GetRowCellValue(rowHandle, "SarresidDate"));
                        _myCheckDto.Price = Convert.ToDecimal(InvoiceCheckInList.DvDataGridView.GetRowCellValue(rowHandle, "Price"));
                        _myCheckDto.CheckNumber = Convert.ToString(InvoiceCheckInList.DvDataGridView.GetRowCellValue(rowHandle, "CheckNumber"));
                        _myCheckDto.Comment = Convert.ToString(InvoiceCheckInList.DvDataGridView.GetRowCellValue(rowHandle, "Comment"));
                        _myCheckDto.ShenasehSayyad = Convert.ToString(InvoiceCheckInList.DvDataGridView.GetRowCellValue(rowHandle, "ShenasehSayyad"));
                        _myCheckDto.SahebCheckName = Convert.ToString(InvoiceCheckInList.DvDataGridView.GetRowCellValue(rowHandle, "SahebCheckName"));
                        _myCheckDto.SahebCheckMobile = Convert.ToString(InvoiceCheckInList.DvDataGridView.GetRowCellValue(rowHandle, "SahebCheckMobile"));
                        _myCheckDto.SahebCheckNationCode = Convert.ToString(InvoiceCheckInList.DvDataGridView.GetRowCellValue(rowHandle, "SahebCheckNationCode"));
                        _myCheckDto.SahebCheckType = Convert.ToInt32(InvoiceCheckInList.DvDataGridView.GetRowCellValue(rowHandle, "SahebCheckType"));
                        string messageForShow = "";
                        // Only stored cheques are checked against the database; a list-only entry
                        // goes straight to FillForm.
                        if (_myCheckDto.CheckId > 0)
                        {
                            //------

                            var newCheckData = m_CheckDA.GetByIdByDapper(_myCheckDto.CheckId);
                            if (newCheckData == null)
                            {
                                XtraMessageBox.Show(this, "چک مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                _myCheckDto = oldCheckDto; _NewMode = oldNewMode;
                                return;
                            }
                            //------
                            if (newCheckData.VosoolSanadId > 0)
                            {
                                messageForShow = "چک وصول شده قابل اصلاح نمی باشد ";
                            }
                            else if (newCheckData.BargashtSanadId > 0)
                            {
                                messageForShow = "چک برگشتی  قابل اصلاح نمی باشد ";
                            }
                            else if (newCheckData.KharjSanadId > 0)
                            {
                                messageForShow = "چک خرج شده قابل اصلاح نمی باشد ";
                            }
                            else if (newCheckData.BeHesabKhabandanSanadId > 0)
                            {
                                messageForShow = "چک به حساب خوابانده شده قابل اصلاح نمی باشد ";
                            }
                        }
                        if (messageForShow == "")
                        {
                            FillForm(_myCheckDto);
                        }
                        else
                        {
                            XtraMessageBox.Show(messageForShow);
                            // Closing here leaves any unsaved edits in the form unwritten to the
                            // list.
                            Close();
                        }
                    }
                }
            }
        }

        private void simpleButton_Sabegheh_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Lets through digits, backspace (character 8) and the slash; every other key is dropped.
        /// Char.IsNumber also accepts other Unicode number characters, such as digits of other
        /// scripts.
        /// </summary>
        private void textEdit_AccountNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '/')
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Enter with the dropdown closed jumps straight to the back number field and is marked
        /// handled. With the dropdown open, Enter is left to the lookup.
        /// </summary>
        private void lookUpEdit_BankName_KeyDown(object sender, KeyEventArgs e)
        {
            LookUpEdit editor = sender as LookUpEdit;
            if (e.KeyCode == Keys.Return)
                if (editor.IsPopupOpen == false)
                {
                    textEdit_BackNumber.Focus();
                    e.Handled = true;
                }
        }

        /// <summary>
        /// Clears the Sayyad error icon as soon as the value reaches 16 characters. It never sets
        /// an icon; that happens only on save.
        /// </summary>
        private void textEdit_ShenasehSayyad_EditValueChanged(object sender, EventArgs e)
        {
            if ((Convert.ToString(textEdit_ShenasehSayyad.EditValue).Trim() != "") && (Convert.ToString(textEdit_ShenasehSayyad.EditValue).Trim().Length == 16))
            {
                dxErrorProvider1.SetError(textEdit_ShenasehSayyad, "");
            }
        }

        private void textEdit_ShenasehSayyad_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Digits and backspace only, which together with the MaxLength of 16 set in
            // InitializeComponent keeps the id to at most 16 digits.
            if ((!Char.IsNumber(e.KeyChar)) && (e.KeyChar != 8))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Opens the fixed address in url in a browser picked in SelectBrowserForm, which is shown
        /// modally first. Index 0 and any unlisted index use the same launch; the two other indexes
        /// each start a named browser executable. A failed start, for example when that browser is
        /// not installed, is caught and its message is shown.
        /// </summary>
        private void simpleButton_EstelaamSayyad_Click(object sender, EventArgs e)
        {
            string url = "https://www.cbi.ir/EstelamSayad/19689.aspx";
            SelectBrowserForm selectBrowserForm = new SelectBrowserForm();
            selectBrowserForm.ShowDialog();
            try
            {
                switch (selectBrowserForm.SelectedIE_Index)
                {
                    case 0:
                        System.Diagnostics.Process.Start("microsoft-edge:" + url);
                        break;
                    case 1:
                        System.Diagnostics.Process.Start("chrome", url);
                        break;
                    case 2:
                        System.Diagnostics.Process.Start("firefox", url);
                        break;
                    default:
                        System.Diagnostics.Process.Start("microsoft-edge:" + url);
                        break;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        private void comboBoxEdit_SahebCheckType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Switches the national code label between its two captions to match the owner type.
            // Index -1, from no selection, gets the first caption.
            switch (comboBoxEdit_SahebCheckType.SelectedIndex)
            {
                case 0:
                    labelControl_SahebCheckNationCode.Text = "کد ملی صاحب چک :";
                    break;
                case 1:
                    labelControl_SahebCheckNationCode.Text = "شناسه ملی صاحب چک :";
                    break;
                default:
                    labelControl_SahebCheckNationCode.Text = "کد ملی صاحب چک :";
                    break;
            }
        }

        private void textEdit_SahebCheckNationCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Digits and backspace only; the MaxLength of 11 set in InitializeComponent caps the
            // length.
            if ((!Char.IsNumber(e.KeyChar)) && (e.KeyChar != 8))
            {
                e.Handled = true;
            }
        }

        private void textEdit_SahebCheckMobile_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Digits and backspace only, up to the MaxLength of 11, which is the length the save
            // check demands when the mobile is required.
            if ((!Char.IsNumber(e.KeyChar)) && (e.KeyChar != 8))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same flow as the other navigation buttons, after MoveNext focuses the following row. The
        /// four document ids are checked the same way before the row is shown.
        /// </summary>
        protected override void barButtonItem_Next_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (InvoiceCheckInList.DvDataGridView.RowCount > 0)
            {
                InvoiceCheckInDTO oldCheckDto = _myCheckDto; bool oldNewMode = _NewMode;
                _NewMode = false;
                //--
                InvoiceCheckInList.DvDataGridView.MoveNext();
                int rowHandle = InvoiceCheckInList.DvDataGridView.FocusedRowHandle;
                if (rowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle && rowHandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
                {
                    if (InvoiceCheckInList.DvDataGridView.IsDataRow(rowHandle))
                    {
                        _myCheckDto = new InvoiceCheckInDTO();
                        _myCheckDto.CheckId = Convert.ToInt32(InvoiceCheckInList.DvDataGridView.GetRowCellValue(rowHandle, "CheckId"));
                        _myCheckDto.RowId = Convert.ToInt32(InvoiceCheckInList.DvDataGridView.GetRowCellValue(rowHandle, "RowId"));
                        _myCheckDto.BankId = Convert.ToInt32(InvoiceCheckInList.DvDataGridView.GetRowCellValue(rowHandle, "BankId"));
                        _myCheckDto.BackNumber = Convert.ToInt32(InvoiceCheckInList.DvDataGridView.GetRowCellValue(rowHandle, "BackNumber"));
                        _myCheckDto.SodoorDate = Convert.ToDateTime(InvoiceCheckInList.DvDataGridView.GetRowCellValue(rowHandle, "SodoorDate"));
                        _myCheckDto.BranchName = Convert.ToString(InvoiceCheckInList.DvDataGridView.GetRowCellValue(rowHandle, "BranchName"));
                        _myCheckDto.BranchNumber = Convert.ToString(InvoiceCheckInList.DvDataGridView.GetRowCellValue(rowHandle, "BranchNumber"));
                        _myCheckDto.AccountNumber = Convert.ToString(InvoiceCheckInList.DvDataGridView.GetRowCellValue(rowHandle, "AccountNumber"));
                        _myCheckDto.SarresidDate = Convert.ToDateTime(InvoiceCheckInList.DvDataGridView.GetRowCellValue(rowHandle, "SarresidDate"));
                        _myCheckDto.Price = Convert.ToDecimal(InvoiceCheckInList.DvDataGridView.GetRowCellValue(rowHandle, "Price"));
                        _myCheckDto.CheckNumber = Convert.ToString(InvoiceCheckInList.DvDataGridView.GetRowCellValue(rowHandle, "CheckNumber"));
                        _myCheckDto.Comment = Convert.ToString(InvoiceCheckInList.DvDataGridView.GetRowCellValue(rowHandle, "Comment"));
                        _myCheckDto.ShenasehSayyad = Convert.ToString(InvoiceCheckInList.DvDataGridView.GetRowCellValue(rowHandle, "ShenasehSayyad"));
                        _myCheckDto.SahebCheckName = Convert.ToString(InvoiceCheckInList.DvDataGridView.GetRowCellValue(rowHandle, "SahebCheckName"));
                        _myCheckDto.SahebCheckMobile = Convert.ToString(InvoiceCheckInList.DvDataGridView.GetRowCellValue(rowHandle, "SahebCheckMobile"));
                        _myCheckDto.SahebCheckNationCode = Convert.ToString(InvoiceCheckInList.DvDataGridView.GetRowCellValue(rowHandle, "SahebCheckNationCode"));
                        _myCheckDto.SahebCheckType = Convert.ToInt32(InvoiceCheckInList.DvDataGridView.GetRowCellValue(rowHandle, "SahebCheckType"));
                        string messageForShow = "";
                        if (_myCheckDto.CheckId > 0)
                        {
                            //------

                            var newCheckData = m_CheckDA.GetByIdByDapper(_myCheckDto.CheckId);
                            if (newCheckData == null)
                            {
                                XtraMessageBox.Show(this, "چک مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                // On a missing record nothing is refilled, and the restored
                                // _myCheckDto keeps later saves aimed at the entry shown before.
                                _myCheckDto = oldCheckDto; _NewMode = oldNewMode;
                                return;
                            }
                            //------
                            if (newCheckData.VosoolSanadId > 0)
                            {
                                messageForShow = "چک وصول شده قابل اصلاح نمی باشد ";
                            }
                            else if (newCheckData.BargashtSanadId > 0)
                            {
                                messageForShow = "چک برگشتی  قابل اصلاح نمی باشد ";
                            }
                            else if (newCheckData.KharjSanadId > 0)
                            {
                                messageForShow = "چک خرج شده قابل اصلاح نمی باشد ";
                            }
                            else if (newCheckData.BeHesabKhabandanSanadId > 0)
                            {
                                messageForShow = "چک به حساب خوابانده شده قابل اصلاح نمی باشد ";
                            }
                        }
                        if (messageForShow == "")
                        {
                            FillForm(_myCheckDto);
                        }
                        else
                        {
                            XtraMessageBox.Show(messageForShow);
                            Close();
                        }
                    }
                }
            }
        }
    }
}
