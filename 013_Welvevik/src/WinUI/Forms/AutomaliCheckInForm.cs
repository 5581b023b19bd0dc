/*
 * A modal entry form for received cheques that stores them in the static list
 * AutomaliCheckInList.MyAutomaliCheckInDtos and pushes that list into the list screen's grid. The
 * one-argument constructor opens in new mode with defaults; the DTO constructor opens in edit mode
 * and copies that row into the editors through FillForm. On confirm the fields are validated and
 * the values are either appended with the next RowId or written over the entry at RowId - 1. The
 * grid is then refreshed and the form is cleared for the next cheque, with some values advanced
 * depending on software settings. The navigation-bar overrides move the list grid's focus and load
 * that row, refusing cheques already settled by a document.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;


using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using Welvevik.WinUI.List;
using DevExpress.XtraEditors;

namespace Welvevik.WinUI.Forms
{
    public partial class AutomaliCheckInForm : MyNavigatedBasedForm
    {
        /// <summary>
        /// Read from software settings in both constructors; when true, the save handlers require
        /// the owner's name, or the owner's mobile in the 11-digit "09" form. The EditValueChanged
        /// handlers only clear the matching error mark while the flag is set.
        /// </summary>
        private bool ForceEnterSahebCheckName;
        private bool ForceEnterSahebCheckMobile;

        

        #region Definations

        /// <summary>
        /// Data-access helpers created fresh in each constructor. The bank list, figure text, print
        /// settings, software settings, cheque lookup and customer lookup used below all go through
        /// these instances.
        /// </summary>
        private BanksDA m_BanksDA;
        private CommonDA m_CommonDA;
        private InvoicePrintSettingDA m_InvoicePrintSettingDA;
        private SoftwareSettingDA m_SoftwareSettingDA;

        /// <summary>
        /// _Error is reset at the start of each save and set by any failed check, so a single
        /// failed rule blocks the save. _NewMode picks append (true) or overwrite of the row at
        /// _myCheckDto.RowId - 1 (false); ClearForm sets it back to true and the navigation buttons
        /// set it to false.
        /// </summary>
        private bool _Error, _NewMode;
        private AutomaliFormDATA AutoMali_Data;
        /// <summary>
        /// Both values come from software settings and are read again in ClearForm, so a changed
        /// setting takes effect on the next save without reopening the form.
        /// </summary>
        private bool AutoIncSarresidDate, AddCheckIn;
        /// <summary>
        /// The row being edited. Its RowId locates the entry in the static list, and its CheckId is
        /// copied back unchanged on save, so these two values must stay as the grid supplied them.
        /// </summary>
        private AutomaliCheckInDTO _myCheckDto;
        private CheckDA m_CheckDA;
        private SetupNetDA m_SetupNetDA;
        private CustomerDA m_CustomerDA;

        /// <summary>
        /// A value of 0 means there is no customer; the constructors then hide and disable the
        /// history button, and its click handler returns early.
        /// </summary>
        private int _CustomerId;

        #endregion

        #region Method

        /// <summary>
        /// New-entry constructor: loads the settings and the banks, defaults both dates to now and
        /// the price to "0", and leaves the form in append mode.
        /// </summary>
        public AutomaliCheckInForm(int customerId)
        {
            InitializeComponent();

            m_BanksDA = new BanksDA();
            m_CommonDA = new CommonDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_CheckDA = new CheckDA();
            m_SetupNetDA = new SetupNetDA();
            m_CustomerDA = new CustomerDA();

            _NewMode = true;
            Text = @"دریافت چک";
            _CustomerId = customerId;
            // With no customer there is no history to show, so the button is both hidden and
            // disabled; the click handler still checks the id as well.
            if (_CustomerId == 0)
            {
                simpleButton_Sabegheh.Visible = false;
                simpleButton_Sabegheh.Enabled = false;
            }

			// These flags must be loaded before any save or EditValueChanged handler runs, because
			// the required-field checks depend on them.
			ForceEnterSahebCheckName = m_SoftwareSettingDA.GetBoolByName("ForceEnterSahebCheckName");
			ForceEnterSahebCheckMobile = m_SoftwareSettingDA.GetBoolByName("ForceEnterSahebCheckMobile");

			// Starts the owner type at the first of the combo's two designer items. This fires
			// SelectedIndexChanged, which sets the matching national-code label text.
			comboBoxEdit_SahebCheckType.SelectedIndex = 0;

			// Both dates start at the current time. ClearForm later reads the due-date editor's
			// Text and expects it in "yyyy/MM/dd" form.
			dateEdit_SodoorDate.EditValue = DateTime.Now;
            dateEdit_SarresidDate.EditValue = DateTime.Now;
            // Loads every bank; the empty string is passed as the filter argument. The lookup
            // shows BankName and stores BankId as its EditValue.
            var myBank = m_BanksDA.FindDTOByDapper("");

            lookUpEdit_BankName.Properties.DataSource = myBank;
            lookUpEdit_BankName.Properties.DisplayMember = "BankName";
            lookUpEdit_BankName.Properties.ValueMember = "BankId";
            // Only when at least one bank exists is the first one preselected. Otherwise EditValue
            // stays null and the save handlers mark the bank as missing.
            if (myBank.Count > 0)
            {
                lookUpEdit_BankName.EditValue = myBank[0].BankId;
            }

            // Fills the amount-in-words label for the initial price "0": the GetFigures text for
            // the price string, then the UnitMali print setting, each followed by a space.
            // textEdit_Price_EditValueChanged rebuilds it the same way on every later change.
            labelControl_PriceToText.Text = m_CommonDA.GetFigures(textEdit_Price.EditValue.ToString()) + @" " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + @" ";
            // A numeric 0 rather than text, so ClearForm's Convert.ToInt32 increment starts from a
            // number.
            textEdit_BackNumber.EditValue = 0;
            AutoIncSarresidDate = m_SoftwareSettingDA.GetBoolByName("AutoIncSarresidDate");
            AddCheckIn = m_SoftwareSettingDA.GetBoolByName("AddCheckIn");

            // Puts the caret in the issue date, which has TabIndex 0 in the designer layout.
            dateEdit_SodoorDate.Select();
			
        }

        /// <summary>
        /// Edit constructor: same setup as the new-entry one but in overwrite mode. It skips the
        /// date, combo and bank defaults because FillForm sets all of them from the DTO.
        /// </summary>
        public AutomaliCheckInForm(AutomaliCheckInDTO myCheckDto, int customerId)
        {
            InitializeComponent();

            m_BanksDA = new BanksDA();
            m_CommonDA = new CommonDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_CheckDA = new CheckDA();
            m_SetupNetDA = new SetupNetDA();
            m_CustomerDA = new CustomerDA();

            // Overwrite mode: the save handlers write to MyAutomaliCheckInDtos[myCheckDto.RowId -
            // 1], so the DTO's RowId must be its 1-based position in the static list.
            _NewMode = false;
            _myCheckDto = myCheckDto;
            Text = @"دریافت چک";
            _CustomerId = customerId;
            if (_CustomerId == 0)
            {
                simpleButton_Sabegheh.Visible = false;
                simpleButton_Sabegheh.Enabled = false;
            }

            ForceEnterSahebCheckName = m_SoftwareSettingDA.GetBoolByName("ForceEnterSahebCheckName");
            ForceEnterSahebCheckMobile = m_SoftwareSettingDA.GetBoolByName("ForceEnterSahebCheckMobile");

            // The bank data source has to be bound before FillForm assigns BankId. Otherwise the
            // lookup would have no row to match the id against.
            var myBank = m_BanksDA.FindDTOByDapper("");

            lookUpEdit_BankName.Properties.DataSource = myBank;
            lookUpEdit_BankName.Properties.DisplayMember = "BankName";
            lookUpEdit_BankName.Properties.ValueMember = "BankId";
            AutoIncSarresidDate = m_SoftwareSettingDA.GetBoolByName("AutoIncSarresidDate");
            AddCheckIn = m_SoftwareSettingDA.GetBoolByName("AddCheckIn");


            // Runs after the settings are loaded, so the EditValueChanged handlers fired by
            // FillForm see the right ForceEnter flags.
            FillForm(_myCheckDto);
        }

        /// <summary>
        /// Copies every stored field of the DTO into its editor. BankName and SahebCheckTypeString
        /// are not read, since the lookup and the combo rebuild their own display text.
        /// </summary>
        private void FillForm(AutomaliCheckInDTO myCheckDto)
        {
            dateEdit_SodoorDate.EditValue = myCheckDto.SodoorDate;
            dateEdit_SarresidDate.EditValue = myCheckDto.SarresidDate;
            lookUpEdit_BankName.EditValue = myCheckDto.BankId;
            textEdit_BackNumber.EditValue = myCheckDto.BackNumber;
            textEdit_BranchName.EditValue = myCheckDto.BranchName;
            textEdit_BranchNumber.EditValue = myCheckDto.BranchNumber;
            textEdit_AccountNumber.EditValue = myCheckDto.AccountNumber;
            textEdit_Price.EditValue = myCheckDto.Price;
            textEdit_CheckNumber.EditValue = myCheckDto.CheckNumber;
            textEdit_Description.EditValue = myCheckDto.Comment;
            textEdit_ShenasehSayyad.EditValue = myCheckDto.ShenasehSayyad;
            textEdit_SahebCheckName.EditValue = myCheckDto.SahebCheckName;
            textEdit_SahebCheckMobile.EditValue = myCheckDto.SahebCheckMobile;
            textEdit_SahebCheckNationCode.EditValue = myCheckDto.SahebCheckNationCode;
            // Stored type 0 selects the Hagheghi index and 1 selects Hoghoghi. Any other stored
            // value falls back to Hagheghi, so the combo is never left without a selection.
            switch (myCheckDto.SahebCheckType)
            {
                case 0:
                    comboBoxEdit_SahebCheckType.SelectedIndex = (int) EnumCheckSahebTypes.Hagheghi;
                    break;
                case 1:
                    comboBoxEdit_SahebCheckType.SelectedIndex = (int) EnumCheckSahebTypes.Hoghoghi;
                    break;
                default:
                    comboBoxEdit_SahebCheckType.SelectedIndex = (int)EnumCheckSahebTypes.Hagheghi;
                    break;
            }
		}

        /// <summary>
        /// Prepares the form for the next cheque after a confirm. It returns to append mode, may
        /// advance the due date by one month and may increment the check and back numbers. It
        /// zeroes the price and empties the description and Sayyad id. Bank, branch, account, issue
        /// date and owner fields keep their values.
        /// </summary>
        private void ClearForm()
        {
            _NewMode = true;
            // Read again on every clear so that setting changes apply at once.
            AutoIncSarresidDate = m_SoftwareSettingDA.GetBoolByName("AutoIncSarresidDate");
            AddCheckIn = m_SoftwareSettingDA.GetBoolByName("AddCheckIn");
            if (AutoIncSarresidDate)
            {

                // Splits the due-date text by fixed positions. It assumes "yyyy/MM/dd" with
                // 4-digit year, 2-digit month and 2-digit day, and text shorter than 10 characters
                // makes Substring throw.
                string sarresidDate = dateEdit_SarresidDate.Text;
                string year = sarresidDate.Substring(0, 4);
                string month = sarresidDate.Substring(5, 2);
                string day = sarresidDate.Substring(8, 2);
                // Month 12 rolls over to month 01 of the next year, so yyyy/12/dd becomes
                // (yyyy+1)/01/dd.
                if (month == @"12")
                {
                    year = Convert.ToString(Convert.ToInt32(year) + 1);
                    month = @"01";
                }
                else
                {
                    // Any other month goes up by one and is padded back to two digits, so "03"
                    // becomes "04" and "09" becomes "10". The day is kept as it was.
                    month = Convert.ToString(Convert.ToInt32(month) + 1);
                    if (month.Length == 1)
                    {
                        month = @"0" + month;
                    }
                }

                // The candidate is rebuilt as "yyyy/MM/dd" so it can be checked and converted by
                // the same helpers that the save path uses.
                string newDate = year + "/" + month + "/" + day;
                // The editor takes the ShamsiToMiladi result only when the helper accepts the
                // candidate; an invalid candidate goes to the fallbacks below.
                if (m_CommonDA.ShamsiDateIsTrue(newDate))
                {
                    dateEdit_SarresidDate.EditValue = m_CommonDA.ShamsiToMiladi(newDate);
                }
                else
                {
                    // A day 30 moved into month 12 that is rejected is retried as day 29. For
                    // example yyyy/11/30 becomes yyyy/12/30, and if that fails, yyyy/12/29. If 29
                    // also fails, a message is shown and the date stays unchanged.
                    if (month == @"12" && day == @"30")
                    {
                        newDate = year + "/" + month + "/29";
                        if (m_CommonDA.ShamsiDateIsTrue(newDate))
                        {
                            dateEdit_SarresidDate.EditValue = m_CommonDA.ShamsiToMiladi(newDate);
                        }
                        else
                        {
                            XtraMessageBox.Show(this, @"تاریخ سررسید قابل افزایش نمی باشد");
                        }
                    }
                    else if (day == @"31")
                    {
                        // A day 31 moved into a month that rejects it is retried as day 30, so
                        // yyyy/06/31 goes to yyyy/07/31 and then yyyy/07/30. Other rejected days
                        // fall through every branch and leave the due date as it was.
                        newDate = year + "/" + month + "/30";
                        if (m_CommonDA.ShamsiDateIsTrue(newDate))
                        {
                            dateEdit_SarresidDate.EditValue = m_CommonDA.ShamsiToMiladi(newDate);
                        }
                        else
                        {
                            if (day == @"30")
                            {
                                newDate = year + "/" + month + "/29";
                                if (m_CommonDA.ShamsiDateIsTrue(newDate))
                                {
                                    dateEdit_SarresidDate.EditValue = m_CommonDA.ShamsiToMiladi(newDate);
                                }
                                else
                                {
                                    XtraMessageBox.Show(this, @"تاریخ سررسید قابل افزایش نمی باشد");
                                }
                            }
                        }
                    }

                }

            }

            // With AddCheckIn on, the next cheque number is the previous one plus one, computed as
            // a decimal. "1005" becomes "1006", but leading zeros are lost, so "00123" becomes
            // "124".
            if (AddCheckIn)
            {
                try
                {
                    // Text that is not a number makes Convert.ToDecimal throw, and the catch then
                    // empties the field instead of stopping the clear.
                    textEdit_CheckNumber.EditValue =
                        Convert.ToString(Convert.ToDecimal(textEdit_CheckNumber.EditValue) + 1);
                }
                catch (Exception)
                {
                    textEdit_CheckNumber.EditValue = "";
                }

            }
            else
            {
                textEdit_CheckNumber.EditValue = "";
            }

            // The back-number setting is read inside the try, so a failed read or a non-numeric
            // value both end with the back number reset to 0.
            try
            {
                if (m_SoftwareSettingDA.GetBoolByName("AutoAddCheckBackNumer"))
                {
                    textEdit_BackNumber.EditValue = Convert.ToInt32(textEdit_BackNumber.EditValue) + 1;
                }
            }
            catch (Exception)
            {
                textEdit_BackNumber.EditValue = 0;
            }

            // The price goes back to 0, which also rebuilds the amount-in-words label through its
            // EditValueChanged handler.
            textEdit_Price.EditValue = 0;
            textEdit_Description.EditValue = "";
            textEdit_ShenasehSayyad.EditValue = "";
        }
        #endregion

        #region Events

        /// <summary>
        /// Copies the form caption into the title bar item and, depending on SplashForm._Kit, keeps
        /// the window above others.
        /// </summary>
        private void CheckInForm_Load(object sender, EventArgs e)
        {
            barStaticItem_TitleText.Caption = Text;
            // IndexOf > 0 matches only when "TopMost" occurs after the first character. If _Kit
            // starts with the token, IndexOf returns 0 and TopMost stays false.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
                TopMost = true;

        }

        /// <summary>
        /// Runs every time the bank drop-down is about to open. It rebuilds the popup columns from
        /// the data source and then hides the id column and sets a caption on the name column.
        /// </summary>
        private void lookUpEdit_BankName_QueryPopUp(object sender, CancelEventArgs e)
        {
            if (sender is LookUpEdit myLook)
            {
                // PopulateColumns recreates the columns, so the visibility and caption settings
                // must follow it. Set earlier, they would be lost.
                myLook.Properties.PopulateColumns();
                myLook.Properties.Columns["BankId"].Visible = false;
                myLook.Properties.Columns["BankName"].Caption = @"نام بانک";
            }
        }

        private void lookUpEdit_BankName_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

		/// <summary>
		/// Opens the bank list only while the bank lookup is enabled.
		/// </summary>
		private void simpleButton_BankName_Click(object sender, EventArgs e)
        {
            if (lookUpEdit_BankName.Enabled)
            {
                BankButtonClick();
            }
        }

        /// <summary>
        /// Shows the bank list as a modal dialog and reloads the banks from the database
        /// afterwards, whatever the result, so banks added or changed in the dialog appear in the
        /// lookup. The using block disposes the dialog once the selection has been read.
        /// </summary>
        private void BankButtonClick()
        {
            using (var myForm = new BankList(true))
            {
            if (myForm.ShowDialog() == DialogResult.OK)
            {
                // OK path: after reloading, the bank picked in the dialog,
                // myForm.Bank_Data.BankId, is selected, as long as the reloaded list is not empty.
                var myBank = m_BanksDA.FindDTOByDapper("");

                lookUpEdit_BankName.Properties.DataSource = myBank;
                lookUpEdit_BankName.Properties.DisplayMember = "BankName";
                lookUpEdit_BankName.Properties.ValueMember = "BankId";
                if (myBank.Count > 0)
                {
                    lookUpEdit_BankName.EditValue = myForm.Bank_Data.BankId;
                }
            }
            else
            {
                // Any other dialog result also reloads the list but falls back to the first bank,
                // replacing the previous selection.
                var myBank = m_BanksDA.FindDTOByDapper("");

                lookUpEdit_BankName.Properties.DataSource = myBank;
                lookUpEdit_BankName.Properties.DisplayMember = "BankName";
                lookUpEdit_BankName.Properties.ValueMember = "BankId";
                if (myBank.Count > 0)
                {
                    lookUpEdit_BankName.EditValue = myBank[0].BankId;
                }
            }
            }
        }

        /// <summary>
        /// Confirm: validates every field, writes the cheque into the shared list, refreshes the
        /// list grid and clears the form for the next cheque. The form stays open.
        /// </summary>
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            // Reset first so that only the checks of this click decide whether the save goes
            // ahead.
            _Error = false;

            // Each required-field check marks its editor with an error text and keeps going. All
            // problems are shown at once, and the save is blocked only at the _Error test further
            // down.
            if (Convert.ToString(textEdit_AccountNumber.EditValue).Trim() == "")
            {
                dxErrorProvider1.SetError(textEdit_AccountNumber, @"لطفا شماره حساب را وارد کنید");
                _Error = true;
            }

            // A null EditValue means no bank is selected, which happens when the bank list was
            // empty at load time.
            if (lookUpEdit_BankName.EditValue == null)
            {
                dxErrorProvider1.SetError(lookUpEdit_BankName, @"لطفا نام بانک را وارد کنید");
                _Error = true;
            }

            if (Convert.ToString(textEdit_CheckNumber.EditValue).Trim() == "")
            {
                dxErrorProvider1.SetError(textEdit_CheckNumber, @"لطفا شماره چک را وارد کنید");
                _Error = true;
            }

            // A price of 0 counts as missing. Negative values cannot be typed because
            // textEdit_Price_KeyPress discards '-'.
            if (Convert.ToDecimal(textEdit_Price.EditValue) == 0)
            {
                dxErrorProvider1.SetError(textEdit_Price, @"لطفا مبلغ را وارد کنید");
                _Error = true;
            }

	        // The Sayyad id is optional but, when filled, must be exactly 16 characters after
	        // trimming. The editor's MaxLength of 16 and its digits-only KeyPress filter keep
	        // input within that form.
	        if (Convert.ToString(textEdit_ShenasehSayyad.EditValue).Trim() != "" && Convert.ToString(textEdit_ShenasehSayyad.EditValue).Trim().Length != 16)
	        {
		        dxErrorProvider1.SetError(textEdit_ShenasehSayyad, @"شناسه صیاد باید 16 رقم باشد");
		        _Error = true;
			}

			// The owner's name is required only when the ForceEnterSahebCheckName setting is on.
			if (ForceEnterSahebCheckName && Convert.ToString(textEdit_SahebCheckName.EditValue).Trim() == "")
			{
				dxErrorProvider1.SetError(textEdit_SahebCheckName, @"لطفا نام صاحب چک را وارد کنید");
				_Error = true;
			}

            if (ForceEnterSahebCheckMobile && Convert.ToString(textEdit_SahebCheckMobile.EditValue).Trim() == "")
            {
                dxErrorProvider1.SetError(textEdit_SahebCheckMobile, @"لطفا موبایل صاحب چک را وارد کنید");
                _Error = true;
            }

            // The length and prefix checks on the mobile run only when the mobile is forced and
            // not empty. They report through message boxes rather than the error provider. A
            // 10-digit entry fails the length test; an 11-digit entry must start with "09".
            if (ForceEnterSahebCheckMobile && Convert.ToString(textEdit_SahebCheckMobile.EditValue).Trim() != "")
            {
                if (Convert.ToString(textEdit_SahebCheckMobile.EditValue).Trim().Length != 11)
                {
                    XtraMessageBox.Show(this, @"تعداد ارقام شماره موبایل صحیح نیست");
                    _Error = true;
                }
                else
                {
                    // Substring(0, 2) is reached only after the length has been confirmed as 11,
                    // so it cannot run past the end of the text.
                    if (Convert.ToString(textEdit_SahebCheckMobile.EditValue).Trim().Substring(0, 2) != "09")
                    {
                        XtraMessageBox.Show(this, @"شماره موبایل معتبر نیست");
                        _Error = true;
                    }
                }
            }

            // A non-empty national code is checked against the owner type. The Hagheghi type uses
            // Check_NationCode and any other index uses Check_ShenasehMelli, so changing the combo
            // changes which rule applies.
            if (Convert.ToString(textEdit_SahebCheckNationCode.EditValue).Trim() != "")
            {
                if ((EnumCheckSahebTypes) comboBoxEdit_SahebCheckType.SelectedIndex == EnumCheckSahebTypes.Hagheghi)
                {
                    //Check melli
                    if (!m_CommonDA.Check_NationCode(Convert.ToString(textEdit_SahebCheckNationCode.EditValue).Trim()))
                    {
                        dxErrorProvider1.SetError(textEdit_SahebCheckNationCode, @"کد ملی وارد شده معتبر نمی باشد");
                        _Error = true;
                    }
                }
                else
                {
                    //shenase meli
                    if (!m_CommonDA.Check_ShenasehMelli(Convert.ToString(textEdit_SahebCheckNationCode.EditValue).Trim()))
                    {
                        dxErrorProvider1.SetError(textEdit_SahebCheckNationCode, @"شناسه ملی وارد شده معتبر نمی باشد");
                        _Error = true;
                    }
                }
            }

            #region Error Control

            // Stops here after every check has had a chance to mark its field. Nothing in the list
            // or the grid has changed at this point.
            if (_Error)
                return;

            #endregion

            // Append mode gives the new entry RowId = Count + 1. That keeps RowId equal to the
            // entry's 1-based position, which the edit branch and the navigation handlers depend
            // on.
            if (_NewMode)
            {
                // Dates are saved by passing each date editor's Text through ShamsiToMiladi.
                // CheckId 0 marks a cheque created here, which the navigation handlers skip when
                // checking the database. The type string is the Hoghoghi text for that index and
                // the Hagheghi text otherwise.
                AutomaliCheckInDTO newCheck = new AutomaliCheckInDTO
                {
                    RowId = AutomaliCheckInList.MyAutomaliCheckInDtos.Count + 1,
                    CheckId = 0,
                    BankId = Convert.ToInt32(lookUpEdit_BankName.EditValue),
                    BankName = lookUpEdit_BankName.Text,
                    BackNumber = Convert.ToInt32(textEdit_BackNumber.EditValue),
                    SodoorDate = m_CommonDA.ShamsiToMiladi(dateEdit_SodoorDate.Text),
                    BranchName = Convert.ToString(textEdit_BranchName.EditValue),
                    BranchNumber = Convert.ToString(textEdit_BranchNumber.EditValue),
                    AccountNumber = Convert.ToString(textEdit_AccountNumber.EditValue),
                    SarresidDate = m_CommonDA.ShamsiToMiladi(dateEdit_SarresidDate.Text),
                    Price = Convert.ToDecimal(textEdit_Price.EditValue),
                    CheckNumber = Convert.ToString(textEdit_CheckNumber.EditValue),
                    Comment = Convert.ToString(textEdit_Description.EditValue),
                    ShenasehSayyad = Convert.ToString(textEdit_ShenasehSayyad.EditValue),
                    SahebCheckName = Convert.ToString(textEdit_SahebCheckName.EditValue),
                    SahebCheckMobile = Convert.ToString(textEdit_SahebCheckMobile.EditValue),
                    SahebCheckNationCode = Convert.ToString(textEdit_SahebCheckNationCode.EditValue),
                    SahebCheckType = comboBoxEdit_SahebCheckType.SelectedIndex,
                    SahebCheckTypeString = comboBoxEdit_SahebCheckType.SelectedIndex == (int)EnumCheckSahebTypes.Hoghoghi ? @"حقوقی" : @"حقیقی"
                };
                // The static list is shared with AutomaliCheckInList, so the new entry is visible
                // there before the grid is refreshed.
                AutomaliCheckInList.MyAutomaliCheckInDtos.Add(newCheck);
            }
            else
            {
                // Writes each field straight into the existing list entry at RowId - 1. A RowId
                // that does not match a position in the list would throw or update the wrong
                // entry.
                AutomaliCheckInList.MyAutomaliCheckInDtos[_myCheckDto.RowId - 1].CheckId = _myCheckDto.CheckId;
                AutomaliCheckInList.MyAutomaliCheckInDtos[_myCheckDto.RowId - 1].BankId = Convert.ToInt32(lookUpEdit_BankName.EditValue);
                AutomaliCheckInList.MyAutomaliCheckInDtos[_myCheckDto.RowId - 1].BankName = lookUpEdit_BankName.Text;
                AutomaliCheckInList.MyAutomaliCheckInDtos[_myCheckDto.RowId - 1].BackNumber = Convert.ToInt32(textEdit_BackNumber.EditValue);
                AutomaliCheckInList.MyAutomaliCheckInDtos[_myCheckDto.RowId - 1].SodoorDate = m_CommonDA.ShamsiToMiladi(dateEdit_SodoorDate.Text);
                AutomaliCheckInList.MyAutomaliCheckInDtos[_myCheckDto.RowId - 1].BranchName = Convert.ToString(textEdit_BranchName.EditValue);
                AutomaliCheckInList.MyAutomaliCheckInDtos[_myCheckDto.RowId - 1].BranchNumber = Convert.ToString(textEdit_BranchNumber.EditValue);
                AutomaliCheckInList.MyAutomaliCheckInDtos[_myCheckDto.RowId - 1].AccountNumber = Convert.ToString(textEdit_AccountNumber.EditValue);
                AutomaliCheckInList.MyAutomaliCheckInDtos[_myCheckDto.RowId - 1].SarresidDate = m_CommonDA.ShamsiToMiladi(dateEdit_SarresidDate.Text);
                AutomaliCheckInList.MyAutomaliCheckInDtos[_myCheckDto.RowId - 1].Price = Convert.ToDecimal(textEdit_Price.EditValue);
                AutomaliCheckInList.MyAutomaliCheckInDtos[_myCheckDto.RowId - 1].CheckNumber = Convert.ToString(textEdit_CheckNumber.EditValue);
                AutomaliCheckInList.MyAutomaliCheckInDtos[_myCheckDto.RowId - 1].Comment = Convert.ToString(textEdit_Description.EditValue);
                AutomaliCheckInList.MyAutomaliCheckInDtos[_myCheckDto.RowId - 1].ShenasehSayyad = Convert.ToString(textEdit_ShenasehSayyad.EditValue);
                AutomaliCheckInList.MyAutomaliCheckInDtos[_myCheckDto.RowId - 1].SahebCheckName = Convert.ToString(textEdit_SahebCheckName.EditValue);
                AutomaliCheckInList.MyAutomaliCheckInDtos[_myCheckDto.RowId - 1].SahebCheckMobile = Convert.ToString(textEdit_SahebCheckMobile.EditValue);
                AutomaliCheckInList.MyAutomaliCheckInDtos[_myCheckDto.RowId - 1].SahebCheckNationCode = Convert.ToString(textEdit_SahebCheckNationCode.EditValue);
                AutomaliCheckInList.MyAutomaliCheckInDtos[_myCheckDto.RowId - 1].SahebCheckType = comboBoxEdit_SahebCheckType.SelectedIndex;
                AutomaliCheckInList.MyAutomaliCheckInDtos[_myCheckDto.RowId - 1].SahebCheckTypeString = comboBoxEdit_SahebCheckType.SelectedIndex == (int)EnumCheckSahebTypes.Hoghoghi ? @"حقوقی" : @"حقیقی";
            }

            // The order matters. The grid is rebound first so it shows the saved values, then
            // ClearForm resets the editors and returns to append mode, and focus goes to the due
            // date for the next cheque.
            RefreshGrid();
            ClearForm();
            dateEdit_SarresidDate.Select();
        }

        /// <summary>
        /// Pushes the current static list into the list screen's grid.
        /// </summary>
        private void RefreshGrid()
        {
            AutomaliCheckInList.DvDataGridView.HideLoadingPanel();
            // ToArray gives a new array on each call, so the grid receives a fresh data source
            // with the appended or changed entries rather than the same reference again.
            AutomaliCheckInList.DvGridControl.DataSource = AutomaliCheckInList.MyAutomaliCheckInDtos.ToArray();
            AutomaliCheckInList.DvGridControl.ForceInitialize();
        }

        /// <summary>
        /// Discards the minus sign so the masked price editor cannot take a negative amount.
        /// </summary>
        private void textEdit_Price_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '-')
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Clears the price error once the amount is above zero and rebuilds the amount-in-words
        /// label from the new value.
        /// </summary>
        private void textEdit_Price_EditValueChanged(object sender, EventArgs e)
        {
            if (Convert.ToDecimal(textEdit_Price.EditValue) > 0)
            {
                dxErrorProvider1.SetError(textEdit_Price, "");
            }
            // Any exception while building the words text is swallowed, and the label then keeps
            // its previous text.
            try
            {
                labelControl_PriceToText.Text = m_CommonDA.GetFigures(textEdit_Price.EditValue.ToString()) + @" " +
                                                m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + @" ";
            }
            catch (Exception)
            {
                //  ignored
            }
        }

        /// <summary>
        /// Runs the same validation and the same append-or-overwrite save as the confirm button,
        /// refreshes the grid, and then closes the form instead of clearing it.
        /// </summary>
        private void simpleButton_Enseraf_Click(object sender, EventArgs e)
        {
            _Error = false;

            if (Convert.ToString(textEdit_AccountNumber.EditValue).Trim() == "")
            {
                dxErrorProvider1.SetError(textEdit_AccountNumber, @"لطفا شماره حساب را وارد کنید");
                _Error = true;
            }

            if (lookUpEdit_BankName.EditValue == null)
            {
                dxErrorProvider1.SetError(lookUpEdit_BankName, @"لطفا نام بانک را وارد کنید");
                _Error = true;
            }

            if (Convert.ToString(textEdit_CheckNumber.EditValue).Trim() == "")
            {
                dxErrorProvider1.SetError(textEdit_CheckNumber, @"لطفا شماره چک را وارد کنید");
                _Error = true;
            }

            if (Convert.ToDecimal(textEdit_Price.EditValue) == 0)
            {
                dxErrorProvider1.SetError(textEdit_Price, @"لطفا مبلغ را وارد کنید");
                _Error = true;
            }

			if (Convert.ToString(textEdit_ShenasehSayyad.EditValue).Trim() != "" && Convert.ToString(textEdit_ShenasehSayyad.EditValue).Trim().Length != 16)
			{
				dxErrorProvider1.SetError(textEdit_ShenasehSayyad, @"شناسه صیاد باید 16 رقم باشد");
				_Error = true;
			}

			if (ForceEnterSahebCheckName && Convert.ToString(textEdit_SahebCheckName.EditValue).Trim() == "")
			{
				dxErrorProvider1.SetError(textEdit_SahebCheckName, @"لطفا نام صاحب چک را وارد کنید");
				_Error = true;
			}

			if (ForceEnterSahebCheckMobile && Convert.ToString(textEdit_SahebCheckMobile.EditValue).Trim() == "")
			{
				dxErrorProvider1.SetError(textEdit_SahebCheckMobile, @"لطفا موبایل صاحب چک را وارد کنید");
                _Error = true;
			}

            if (ForceEnterSahebCheckMobile && Convert.ToString(textEdit_SahebCheckMobile.EditValue).Trim() != "")
            {
	            if (Convert.ToString(textEdit_SahebCheckMobile.EditValue).Trim().Length != 11)
	            {
		            XtraMessageBox.Show(this, @"تعداد ارقام شماره موبایل صحیح نیست");
                    _Error = true;
				}
	            else
	            {
		            if (Convert.ToString(textEdit_SahebCheckMobile.EditValue).Trim().Substring(0, 2) != "09")
		            {
			            XtraMessageBox.Show(this, @"شماره موبایل معتبر نیست");
				        _Error = true;

				}
			}
			}

            if (Convert.ToString(textEdit_SahebCheckNationCode.EditValue).Trim() != "")
            {
                if ((EnumCheckSahebTypes)comboBoxEdit_SahebCheckType.SelectedIndex == EnumCheckSahebTypes.Hagheghi)
                {
                    //Check melli
                    if (!m_CommonDA.Check_NationCode(Convert.ToString(textEdit_SahebCheckNationCode.EditValue).Trim()))
                    {
                        dxErrorProvider1.SetError(textEdit_SahebCheckNationCode, @"کد ملی وارد شده معتبر نمی باشد");
                        _Error = true;
                    }
                }
                else
                {
                    //shenase meli
                    if (!m_CommonDA.Check_ShenasehMelli(Convert.ToString(textEdit_SahebCheckNationCode.EditValue).Trim()))
                    {
                        dxErrorProvider1.SetError(textEdit_SahebCheckNationCode, @"شناسه ملی وارد شده معتبر نمی باشد");
                        _Error = true;
                    }
                }
            }
            #region Error Control

            // As in the confirm handler, the form stays open with the error marks showing when any
            // check failed.
            if (_Error)
                return;

            #endregion

            // Same entry construction as the confirm path: RowId = Count + 1 when appending,
            // otherwise the fields are written into the entry at RowId - 1.
            if (_NewMode)
            {
                AutomaliCheckInDTO newCheck = new AutomaliCheckInDTO
                {
                    RowId = AutomaliCheckInList.MyAutomaliCheckInDtos.Count + 1,
                    CheckId = 0,
                    BankId = Convert.ToInt32(lookUpEdit_BankName.EditValue),
                    BankName = lookUpEdit_BankName.Text,
                    BackNumber = Convert.ToInt32(textEdit_BackNumber.EditValue),
                    SodoorDate = m_CommonDA.ShamsiToMiladi(dateEdit_SodoorDate.Text),
                    BranchName = Convert.ToString(textEdit_BranchName.EditValue),
                    BranchNumber = Convert.ToString(textEdit_BranchNumber.EditValue),
                    AccountNumber = Convert.ToString(textEdit_AccountNumber.EditValue),
                    SarresidDate = m_CommonDA.ShamsiToMiladi(dateEdit_SarresidDate.Text),
                    Price = Convert.ToDecimal(textEdit_Price.EditValue),
                    CheckNumber = Convert.ToString(textEdit_CheckNumber.EditValue),
                    Comment = Convert.ToString(textEdit_Description.EditValue),
                    ShenasehSayyad = Convert.ToString(textEdit_ShenasehSayyad.EditValue),
                    SahebCheckName = Convert.ToString(textEdit_SahebCheckName.EditValue),
                    SahebCheckMobile = Convert.ToString(textEdit_SahebCheckMobile.EditValue),
                    SahebCheckNationCode = Convert.ToString(textEdit_SahebCheckNationCode.EditValue),
                    SahebCheckType = comboBoxEdit_SahebCheckType.SelectedIndex,
                    SahebCheckTypeString = comboBoxEdit_SahebCheckType.SelectedIndex == (int)EnumCheckSahebTypes.Hoghoghi ? @"حقوقی" : @"حقیقی"
                };
                AutomaliCheckInList.MyAutomaliCheckInDtos.Add(newCheck);
            }
            else
            {
                AutomaliCheckInList.MyAutomaliCheckInDtos[_myCheckDto.RowId - 1].CheckId = _myCheckDto.CheckId;
                AutomaliCheckInList.MyAutomaliCheckInDtos[_myCheckDto.RowId - 1].BankId = Convert.ToInt32(lookUpEdit_BankName.EditValue);
                AutomaliCheckInList.MyAutomaliCheckInDtos[_myCheckDto.RowId - 1].BankName = lookUpEdit_BankName.Text;
                AutomaliCheckInList.MyAutomaliCheckInDtos[_myCheckDto.RowId - 1].BackNumber = Convert.ToInt32(textEdit_BackNumber.EditValue);
                AutomaliCheckInList.MyAutomaliCheckInDtos[_myCheckDto.RowId - 1].SodoorDate = m_CommonDA.ShamsiToMiladi(dateEdit_SodoorDate.Text);
                AutomaliCheckInList.MyAutomaliCheckInDtos[_myCheckDto.RowId - 1].BranchName = Convert.ToString(textEdit_BranchName.EditValue);
                AutomaliCheckInList.MyAutomaliCheckInDtos[_myCheckDto.RowId - 1].BranchNumber = Convert.ToString(textEdit_BranchNumber.EditValue);
                AutomaliCheckInList.MyAutomaliCheckInDtos[_myCheckDto.RowId - 1].AccountNumber = Convert.ToString(textEdit_AccountNumber.EditValue);
                AutomaliCheckInList.MyAutomaliCheckInDtos[_myCheckDto.RowId - 1].SarresidDate = m_CommonDA.ShamsiToMiladi(dateEdit_SarresidDate.Text);
                AutomaliCheckInList.MyAutomaliCheckInDtos[_myCheckDto.RowId - 1].Price = Convert.ToDecimal(textEdit_Price.EditValue);
                AutomaliCheckInList.MyAutomaliCheckInDtos[_myCheckDto.RowId - 1].CheckNumber = Convert.ToString(textEdit_CheckNumber.EditValue);
                AutomaliCheckInList.MyAutomaliCheckInDtos[_myCheckDto.RowId - 1].Comment = Convert.ToString(textEdit_Description.EditValue);
                AutomaliCheckInList.MyAutomaliCheckInDtos[_myCheckDto.RowId - 1].ShenasehSayyad = Convert.ToString(textEdit_ShenasehSayyad.EditValue);
                AutomaliCheckInList.MyAutomaliCheckInDtos[_myCheckDto.RowId - 1].SahebCheckName = Convert.ToString(textEdit_SahebCheckName.EditValue);
                AutomaliCheckInList.MyAutomaliCheckInDtos[_myCheckDto.RowId - 1].SahebCheckMobile = Convert.ToString(textEdit_SahebCheckMobile.EditValue);
                AutomaliCheckInList.MyAutomaliCheckInDtos[_myCheckDto.RowId - 1].SahebCheckNationCode = Convert.ToString(textEdit_SahebCheckNationCode.EditValue);
                AutomaliCheckInList.MyAutomaliCheckInDtos[_myCheckDto.RowId - 1].SahebCheckType = comboBoxEdit_SahebCheckType.SelectedIndex;
                AutomaliCheckInList.MyAutomaliCheckInDtos[_myCheckDto.RowId - 1].SahebCheckTypeString = comboBoxEdit_SahebCheckType.SelectedIndex == (int)EnumCheckSahebTypes.Hoghoghi ? @"حقوقی" : @"حقیقی";
            }

            // The grid is refreshed before Close so the list screen shows this last save.
            RefreshGrid();
            Close();
        }

        /// <summary>
        /// Moves the list grid's focus to the last row and loads it for editing. Rows already
        /// stored in the database are first checked for settlement documents, and any such document
        /// causes the form to close.
        /// </summary>
        protected override void barButtonItem_Last_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (AutomaliCheckInList.DvDataGridView.RowCount > 0)
            {
                // Set before the row is read, so the next save overwrites the loaded row instead
                // of appending a new one.
                _NewMode = false;
                AutomaliCheckInList.DvDataGridView.MoveLast();
                int iRow = AutomaliCheckInList.DvDataGridView.FocusedRowHandle;

                // FocusedRowHandle values Int32.MinValue and -2147483646 are skipped; only other
                // handles that IsDataRow accepts are read.
                if (iRow != System.Int32.MinValue && iRow != -2147483646)
                {
                    if (AutomaliCheckInList.DvDataGridView.IsDataRow(iRow))
                    {
                        // Rebuilds the DTO from the grid cells by column name. Each column named
                        // here must exist in the grid's data, and the date and number columns must
                        // convert.
                        _myCheckDto = new AutomaliCheckInDTO
                        {
                            CheckId = Convert.ToInt32(AutomaliCheckInList.DvDataGridView.GetRowCellValue(iRow, "CheckId")),
                            RowId = Convert.ToInt32(AutomaliCheckInList.DvDataGridView.GetRowCellValue(iRow, "RowId")),
                            BankId = Convert.ToInt32(AutomaliCheckInList.DvDataGridView.GetRowCellValue(iRow, "BankId")),
                            BackNumber = Convert.ToInt32(AutomaliCheckInList.DvDataGridView.GetRowCellValue(iRow, "BackNumber")),
                            SodoorDate = Convert.ToDateTime(AutomaliCheckInList.DvDataGridView.GetRowCellValue(iRow, "SodoorDate")),
                            BranchName = Convert.ToString(AutomaliCheckInList.DvDataGridView.GetRowCellValue(iRow, "BranchName")),
                            BranchNumber = Convert.ToString(AutomaliCheckInList.DvDataGridView.GetRowCellValue(iRow, "BranchNumber")),
                            AccountNumber = Convert.ToString(AutomaliCheckInList.DvDataGridView.GetRowCellValue(iRow, "AccountNumber")),
                            SarresidDate = Convert.ToDateTime(AutomaliCheckInList.DvDataGridView.GetRowCellValue(iRow, "SarresidDate")),
                            Price = Convert.ToDecimal(AutomaliCheckInList.DvDataGridView.GetRowCellValue(iRow, "Price")),
                            CheckNumber = Convert.ToString(AutomaliCheckInList.DvDataGridView.GetRowCellValue(iRow, "CheckNumber")),
                            Comment = Convert.ToString(AutomaliCheckInList.DvDataGridView.GetRowCellValue(iRow, "Comment")),
                            ShenasehSayyad = Convert.ToString(AutomaliCheckInList.DvDataGridView.GetRowCellValue(iRow, "ShenasehSayyad")),
                            SahebCheckName = Convert.ToString(AutomaliCheckInList.DvDataGridView.GetRowCellValue(iRow, "SahebCheckName")),
                            SahebCheckMobile = Convert.ToString(AutomaliCheckInList.DvDataGridView.GetRowCellValue(iRow, "SahebCheckMobile")),
                            SahebCheckNationCode = Convert.ToString(AutomaliCheckInList.DvDataGridView.GetRowCellValue(iRow, "SahebCheckNationCode")),
                            SahebCheckType = Convert.ToInt32(AutomaliCheckInList.DvDataGridView.GetRowCellValue(iRow, "SahebCheckType"))
                        };

                        string errorMessage = "";
                        // Only cheques with a database id are checked. Rows created in this form
                        // have CheckId 0 and are loaded without a lookup.
                        if (_myCheckDto.CheckId > 0)
                        {
                            // The cheque is re-read from the database. If it no longer exists, a
                            // message is shown and the handler returns without loading, leaving
                            // the previous values in the editors.
                            var chequeEntity = m_CheckDA.GetByIdByDapper(_myCheckDto.CheckId);
                            if (chequeEntity == null)
                            {
                                XtraMessageBox.Show(this, @"چک مورد نظر توسط کاربر دیگری حذف شده است ", @"خطای شبکه ");
                                return;
                            }

                            // Settlement documents are checked in a fixed order: collection,
                            // return, spend, then deposit. The first id above 0 decides the
                            // message, so a cheque with several documents reports only the first.
                            if (chequeEntity.VosoolSanadId > 0)
                                errorMessage = "چک وصول شده قابل اصلاح نمی باشد ";
                            else if (chequeEntity.BargashtSanadId > 0)
                                errorMessage = "چک برگشتی  قابل اصلاح نمی باشد ";
                            else if (chequeEntity.KharjSanadId > 0)
                                errorMessage = "چک خرج شده قابل اصلاح نمی باشد ";
                            else if (chequeEntity.BeHesabKhabandanSanadId > 0)
                                errorMessage = "چک به حساب خوابانده شده قابل اصلاح نمی باشد ";
                        }

                        // An empty message means the cheque is still editable, and its values go
                        // into the editors.
                        if (errorMessage == "")
                        {
                            FillForm(_myCheckDto);
                        }
                        else
                        {
                            // A settled cheque cannot be edited here, so after the message the
                            // form closes.
                            XtraMessageBox.Show(errorMessage);
                            Close();
                        }

                    }
                }

            }
        }

        /// <summary>
        /// Same steps as the Last handler, but the grid focus moves to the next row. The DTO is
        /// filled by plain assignments instead of an object initializer.
        /// </summary>
        protected override void barButtonItem_Next_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (AutomaliCheckInList.DvDataGridView.RowCount > 0)
            {
                _NewMode = false;
                AutomaliCheckInList.DvDataGridView.MoveNext();
                int iRow = AutomaliCheckInList.DvDataGridView.FocusedRowHandle;

                if (iRow != System.Int32.MinValue && iRow != -2147483646)
                {
                    if (AutomaliCheckInList.DvDataGridView.IsDataRow(iRow))
                    {
                        // A new DTO each time, so values from the previously loaded row cannot
                        // remain in any field.
                        _myCheckDto = new AutomaliCheckInDTO();
                        _myCheckDto.CheckId = Convert.ToInt32(AutomaliCheckInList.DvDataGridView.GetRowCellValue(iRow, "CheckId"));
                        _myCheckDto.RowId = Convert.ToInt32(AutomaliCheckInList.DvDataGridView.GetRowCellValue(iRow, "RowId"));
                        _myCheckDto.BankId = Convert.ToInt32(AutomaliCheckInList.DvDataGridView.GetRowCellValue(iRow, "BankId"));
                        _myCheckDto.BackNumber = Convert.ToInt32(AutomaliCheckInList.DvDataGridView.GetRowCellValue(iRow, "BackNumber"));
                        _myCheckDto.SodoorDate = Convert.ToDateTime(AutomaliCheckInList.DvDataGridView.GetRowCellValue(iRow, "SodoorDate"));
                        _myCheckDto.BranchName = Convert.ToString(AutomaliCheckInList.DvDataGridView.GetRowCellValue(iRow, "BranchName"));
                        _myCheckDto.BranchNumber = Convert.ToString(AutomaliCheckInList.DvDataGridView.GetRowCellValue(iRow, "BranchNumber"));
                        _myCheckDto.AccountNumber = Convert.ToString(AutomaliCheckInList.DvDataGridView.GetRowCellValue(iRow, "AccountNumber"));
                        _myCheckDto.SarresidDate = Convert.ToDateTime(AutomaliCheckInList.DvDataGridView.GetRowCellValue(iRow, "SarresidDate"));
                        _myCheckDto.Price = Convert.ToDecimal(AutomaliCheckInList.DvDataGridView.GetRowCellValue(iRow, "Price"));
                        _myCheckDto.CheckNumber = Convert.ToString(AutomaliCheckInList.DvDataGridView.GetRowCellValue(iRow, "CheckNumber"));
                        _myCheckDto.Comment = Convert.ToString(AutomaliCheckInList.DvDataGridView.GetRowCellValue(iRow, "Comment"));
                        _myCheckDto.ShenasehSayyad = Convert.ToString(AutomaliCheckInList.DvDataGridView.GetRowCellValue(iRow, "ShenasehSayyad"));
                        _myCheckDto.SahebCheckName = Convert.ToString(AutomaliCheckInList.DvDataGridView.GetRowCellValue(iRow, "SahebCheckName"));
                        _myCheckDto.SahebCheckMobile = Convert.ToString(AutomaliCheckInList.DvDataGridView.GetRowCellValue(iRow, "SahebCheckMobile"));
                        _myCheckDto.SahebCheckNationCode = Convert.ToString(AutomaliCheckInList.DvDataGridView.GetRowCellValue(iRow, "SahebCheckNationCode"));
                        _myCheckDto.SahebCheckType = Convert.ToInt32(AutomaliCheckInList.DvDataGridView.GetRowCellValue(iRow, "SahebCheckType"));

                        // The same deleted-cheque and settlement checks as in the Last handler
                        // decide whether the row is loaded or the form closes.
                        string errorMessage = "";
                        if (_myCheckDto.CheckId > 0)
                        {
                            var chequeEntity = m_CheckDA.GetByIdByDapper(_myCheckDto.CheckId);
                            if (chequeEntity == null)
                            {
                                XtraMessageBox.Show(this, @"چک مورد نظر توسط کاربر دیگری حذف شده است ", @"خطای شبکه ");
                                return;
                            }

                            if (chequeEntity.VosoolSanadId > 0)
                                errorMessage = "چک وصول شده قابل اصلاح نمی باشد ";
                            else if (chequeEntity.BargashtSanadId > 0)
                                errorMessage = "چک برگشتی  قابل اصلاح نمی باشد ";
                            else if (chequeEntity.KharjSanadId > 0)
                                errorMessage = "چک خرج شده قابل اصلاح نمی باشد ";
                            else if (chequeEntity.BeHesabKhabandanSanadId > 0)
                                errorMessage = "چک به حساب خوابانده شده قابل اصلاح نمی باشد ";

                        }

                        if (errorMessage == "")
                        {
                            FillForm(_myCheckDto);
                        }
                        else
                        {
                            XtraMessageBox.Show(errorMessage);
                            Close();
                        }

                    }
                }

            }
        }

        /// <summary>
        /// Same steps as the Last handler, but the grid focus moves to the previous row.
        /// </summary>
        protected override void barButtonItem_Previous_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (AutomaliCheckInList.DvDataGridView.RowCount > 0)
            {
                _NewMode = false;
                AutomaliCheckInList.DvDataGridView.MovePrev();
                int iRow = AutomaliCheckInList.DvDataGridView.FocusedRowHandle;

                if (iRow != System.Int32.MinValue && iRow != -2147483646)
                {
                    if (AutomaliCheckInList.DvDataGridView.IsDataRow(iRow))
                    {
                        _myCheckDto = new AutomaliCheckInDTO();
                        _myCheckDto.CheckId = Convert.ToInt32(AutomaliCheckInList.DvDataGridView.GetRowCellValue(iRow, "CheckId"));
                        _myCheckDto.RowId = Convert.ToInt32(AutomaliCheckInList.DvDataGridView.GetRowCellValue(iRow, "RowId"));
                        _myCheckDto.BankId = Convert.ToInt32(AutomaliCheckInList.DvDataGridView.GetRowCellValue(iRow, "BankId"));
                        _myCheckDto.BackNumber = Convert.ToInt32(AutomaliCheckInList.DvDataGridView.GetRowCellValue(iRow, "BackNumber"));
                        _myCheckDto.SodoorDate = Convert.ToDateTime(AutomaliCheckInList.DvDataGridView.GetRowCellValue(iRow, "SodoorDate"));
                        _myCheckDto.BranchName = Convert.ToString(AutomaliCheckInList.DvDataGridView.GetRowCellValue(iRow, "BranchName"));
                        _myCheckDto.BranchNumber = Convert.ToString(AutomaliCheckInList.DvDataGridView.GetRowCellValue(iRow, "BranchNumber"));
                        _myCheckDto.AccountNumber = Convert.ToString(AutomaliCheckInList.DvDataGridView.GetRowCellValue(iRow, "AccountNumber"));
                        _myCheckDto.SarresidDate = Convert.ToDateTime(AutomaliCheckInList.DvDataGridView.GetRowCellValue(iRow, "SarresidDate"));
                        _myCheckDto.Price = Convert.ToDecimal(AutomaliCheckInList.DvDataGridView.GetRowCellValue(iRow, "Price"));
                        _myCheckDto.CheckNumber = Convert.ToString(AutomaliCheckInList.DvDataGridView.GetRowCellValue(iRow, "CheckNumber"));
                        _myCheckDto.Comment = Convert.ToString(AutomaliCheckInList.DvDataGridView.GetRowCellValue(iRow, "Comment"));
                        _myCheckDto.ShenasehSayyad = Convert.ToString(AutomaliCheckInList.DvDataGridView.GetRowCellValue(iRow, "ShenasehSayyad"));
                        _myCheckDto.SahebCheckName = Convert.ToString(AutomaliCheckInList.DvDataGridView.GetRowCellValue(iRow, "SahebCheckName"));
                        _myCheckDto.SahebCheckMobile = Convert.ToString(AutomaliCheckInList.DvDataGridView.GetRowCellValue(iRow, "SahebCheckMobile"));
                        _myCheckDto.SahebCheckNationCode = Convert.ToString(AutomaliCheckInList.DvDataGridView.GetRowCellValue(iRow, "SahebCheckNationCode"));
                        _myCheckDto.SahebCheckType = Convert.ToInt32(AutomaliCheckInList.DvDataGridView.GetRowCellValue(iRow, "SahebCheckType"));

                        string errorMessage = "";
                        if (_myCheckDto.CheckId > 0)
                        {
                            var chequeEntity = m_CheckDA.GetByIdByDapper(_myCheckDto.CheckId);
                            if (chequeEntity == null)
                            {
                                XtraMessageBox.Show(this, @"چک مورد نظر توسط کاربر دیگری حذف شده است ", @"خطای شبکه ");
                                return;
                            }

                            if (chequeEntity.VosoolSanadId > 0)
                                errorMessage = "چک وصول شده قابل اصلاح نمی باشد ";
                            else if (chequeEntity.BargashtSanadId > 0)
                                errorMessage = "چک برگشتی  قابل اصلاح نمی باشد ";
                            else if (chequeEntity.KharjSanadId > 0)
                                errorMessage = "چک خرج شده قابل اصلاح نمی باشد ";
                            else if (chequeEntity.BeHesabKhabandanSanadId > 0)
                                errorMessage = "چک به حساب خوابانده شده قابل اصلاح نمی باشد ";

                        }

                        if (errorMessage == "")
                        {
                            FillForm(_myCheckDto);
                        }
                        else
                        {
                            XtraMessageBox.Show(errorMessage);
                            Close();
                        }

                    }
                }

            }
        }

        /// <summary>
        /// Same steps as the Last handler, but the grid focus moves to the first row.
        /// </summary>
        protected override void barButtonItem_First_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (AutomaliCheckInList.DvDataGridView.RowCount > 0)
            {
                _NewMode = false;
                AutomaliCheckInList.DvDataGridView.MoveFirst();
                int iRow = AutomaliCheckInList.DvDataGridView.FocusedRowHandle;

                if (iRow != System.Int32.MinValue && iRow != -2147483646)
                {
                    if (AutomaliCheckInList.DvDataGridView.IsDataRow(iRow))
                    {
                        _myCheckDto = new AutomaliCheckInDTO();
                        _myCheckDto.CheckId = Convert.ToInt32(AutomaliCheckInList.DvDataGridView.GetRowCellValue(iRow, "CheckId"));
                        _myCheckDto.RowId = Convert.ToInt32(AutomaliCheckInList.DvDataGridView.GetRowCellValue(iRow, "RowId"));
                        _myCheckDto.BankId = Convert.ToInt32(AutomaliCheckInList.DvDataGridView.GetRowCellValue(iRow, "BankId"));
                        _myCheckDto.BackNumber = Convert.ToInt32(AutomaliCheckInList.DvDataGridView.GetRowCellValue(iRow, "BackNumber"));
                        _myCheckDto.SodoorDate = Convert.ToDateTime(AutomaliCheckInList.DvDataGridView.GetRowCellValue(iRow, "SodoorDate"));
                        _myCheckDto.BranchName = Convert.ToString(AutomaliCheckInList.DvDataGridView.GetRowCellValue(iRow, "BranchName"));
                        _myCheckDto.BranchNumber = Convert.ToString(AutomaliCheckInList.DvDataGridView.GetRowCellValue(iRow, "BranchNumber"));
                        _myCheckDto.AccountNumber = Convert.ToString(AutomaliCheckInList.DvDataGridView.GetRowCellValue(iRow, "AccountNumber"));
                        _myCheckDto.SarresidDate = Convert.ToDateTime(AutomaliCheckInList.DvDataGridView.GetRowCellValue(iRow, "SarresidDate"));
                        _myCheckDto.Price = Convert.ToDecimal(AutomaliCheckInList.DvDataGridView.GetRowCellValue(iRow, "Price"));
                        _myCheckDto.CheckNumber = Convert.ToString(AutomaliCheckInList.DvDataGridView.GetRowCellValue(iRow, "CheckNumber"));
                        _myCheckDto.Comment = Convert.ToString(AutomaliCheckInList.DvDataGridView.GetRowCellValue(iRow, "Comment"));
                        _myCheckDto.ShenasehSayyad = Convert.ToString(AutomaliCheckInList.DvDataGridView.GetRowCellValue(iRow, "ShenasehSayyad"));
                        _myCheckDto.SahebCheckName = Convert.ToString(AutomaliCheckInList.DvDataGridView.GetRowCellValue(iRow, "SahebCheckName"));
                        _myCheckDto.SahebCheckMobile = Convert.ToString(AutomaliCheckInList.DvDataGridView.GetRowCellValue(iRow, "SahebCheckMobile"));
                        _myCheckDto.SahebCheckNationCode = Convert.ToString(AutomaliCheckInList.DvDataGridView.GetRowCellValue(iRow, "SahebCheckNationCode"));
                        _myCheckDto.SahebCheckType = Convert.ToInt32(AutomaliCheckInList.DvDataGridView.GetRowCellValue(iRow, "SahebCheckType"));

                        string errorMessage = "";
                        if (_myCheckDto.CheckId > 0)
                        {
                            var chequeEntity = m_CheckDA.GetByIdByDapper(_myCheckDto.CheckId);
                            if (chequeEntity == null)
                            {
                                XtraMessageBox.Show(this, @"چک مورد نظر توسط کاربر دیگری حذف شده است ", @"خطای شبکه ");
                                return;
                            }

                            if (chequeEntity.VosoolSanadId > 0)
                                errorMessage = "چک وصول شده قابل اصلاح نمی باشد ";
                            else if (chequeEntity.BargashtSanadId > 0)
                                errorMessage = "چک برگشتی  قابل اصلاح نمی باشد ";
                            else if (chequeEntity.KharjSanadId > 0)
                                errorMessage = "چک خرج شده قابل اصلاح نمی باشد ";
                            else if (chequeEntity.BeHesabKhabandanSanadId > 0)
                                errorMessage = "چک به حساب خوابانده شده قابل اصلاح نمی باشد ";

                        }

                        if (errorMessage == "")
                        {
                            FillForm(_myCheckDto);
                        }
                        else
                        {
                            XtraMessageBox.Show(errorMessage);
                            Close();
                        }
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// Shows the customer's history in a modal form. It does nothing when the form was opened
        /// with customer id 0.
        /// </summary>
        private void simpleButton_Sabegheh_Click(object sender, EventArgs e)
        {
            if (_CustomerId == 0)
            {
                return;
            }

            // The customer entity is loaded from the database each time the button is clicked, so
            // the history form gets current data.
            var myForm = new CustomerSabeghehForm(m_CustomerDA.GetByIdByDapper(_CustomerId));
            myForm.ShowDialog();
        }

        /// <summary>
        /// The account number accepts only digits, backspace (char 8) and '/'. Every other key is
        /// marked handled and discarded.
        /// </summary>
        private void textEdit_AccountNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '/')
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Enter on the bank lookup moves to the back number when the drop-down is closed. When the
        /// drop-down is open, Enter is left to the lookup for choosing a row.
        /// </summary>
        private void lookUpEdit_BankName_KeyDown(object sender, KeyEventArgs e)
        {
            if (!(sender is LookUpEdit lookUpEdit))
                return;

            // Setting Handled keeps the lookup from processing the same Enter press after focus
            // has moved.
            if (e.KeyCode == Keys.Return && !lookUpEdit.IsPopupOpen)
            {

                textEdit_BackNumber.Focus();
                e.Handled = true;

            }
        }

        /// <summary>
        /// Together with the handlers below, makes Enter go through description, owner name,
        /// mobile, national code and owner type, and then to the confirm button. The editors at the
        /// top of the form rely on EnterMoveNextControl instead.
        /// </summary>
        private void textEdit_Description_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                textEdit_SahebCheckName.Select();
            }
        }

        /// <summary>
        /// Removes the Sayyad id error only once exactly 16 trimmed characters are present; shorter
        /// input leaves the mark until the next save check.
        /// </summary>
        private void textEdit_ShenasehSayyad_EditValueChanged(object sender, EventArgs e)
        {
            if (Convert.ToString(textEdit_ShenasehSayyad.EditValue).Trim() != "" && Convert.ToString(textEdit_ShenasehSayyad.EditValue).Trim().Length == 16)
            {
                dxErrorProvider1.SetError(textEdit_ShenasehSayyad, "");
            }
        }

		/// <summary>
		/// The Sayyad id accepts only digits and backspace (char 8).
		/// </summary>
		private void textEdit_ShenasehSayyad_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (!Char.IsNumber(e.KeyChar) && e.KeyChar != 8)
			{
				e.Handled = true;
			}
        }

        /// <summary>
        /// Lets the user pick a browser in a modal selector and then opens the Sayyad inquiry page
        /// with it.
        /// </summary>
        private void simpleButton_EstelaamSayyad_Click(object sender, EventArgs e)
        {
            string url = @"https://www.cbi.ir/EstelamSayad/19689.aspx";

            // The selector is shown before launching. Its SelectedIE_Index picks the launch
            // command, and any unexpected index uses the same command as index 0.
            var myFrm = new SelectBrowserForm();
            myFrm.ShowDialog();

            try
            {
                // Index 0 and the default build a URI-scheme string for Process.Start. Indices 1
                // and 2 pass the page address as an argument to a browser executable started by
                // name.
                switch (myFrm.SelectedIE_Index)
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
            catch (Exception exception)
            {
                // A browser that cannot be started throws, for example when the executable is not
                // found. The exception message is shown to the user instead of ending the click
                // handler with an error.
                XtraMessageBox.Show(this,exception.Message);
            }
        }

		/// <summary>
		/// Enter on the owner name moves to the owner's mobile.
		/// </summary>
		private void textEdit_SahebCheckName_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				textEdit_SahebCheckMobile.Select();
			}
		}

		/// <summary>
		/// The mobile accepts only digits and backspace (char 8); the designer limits it to 11
		/// characters.
		/// </summary>
		private void textEdit_SahebCheckMobile_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (!Char.IsNumber(e.KeyChar) && e.KeyChar != 8)
			{
				e.Handled = true;
			}
        }

        /// <summary>
        /// The national code accepts only digits and backspace (char 8), up to the designer's 11
        /// characters.
        /// </summary>
        private void textEdit_SahebCheckNationCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Enter on the owner type moves focus to the confirm button, so one more Enter saves.
        /// </summary>
        private void comboBoxEdit_SahebCheckType_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                simpleButton_Taeed.Select();
            }
        }

        /// <summary>
        /// Enter on the national code moves to the owner-type combo.
        /// </summary>
        private void textEdit_SahebCheckNationCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                comboBoxEdit_SahebCheckType.Select();
            }
        }

        /// <summary>
        /// Changes the national-code label to match the owner type. Only the Hoghoghi index gets
        /// the second label text; any other index shows the first.
        /// </summary>
        private void comboBoxEdit_SahebCheckType_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch ((EnumCheckSahebTypes) comboBoxEdit_SahebCheckType.SelectedIndex)
            {
                case EnumCheckSahebTypes.Hagheghi:
                    labelControl_SahebCheckNationCode.Text = @"کد ملی صاحب چک :";
                    break;
                case EnumCheckSahebTypes.Hoghoghi:
                    labelControl_SahebCheckNationCode.Text = @"شناسه ملی صاحب چک :";
                    break;
                default:
                    labelControl_SahebCheckNationCode.Text = @"کد ملی صاحب چک :";
                    break;
            }
        }

		/// <summary>
		/// Clears the account error as soon as there is non-blank text. None of these
		/// EditValueChanged handlers ever set an error; only the save handlers do.
		/// </summary>
		private void textEdit_AccountNumber_EditValueChanged(object sender, EventArgs e)
		{
			if (Convert.ToString(textEdit_AccountNumber.EditValue).Trim() != "")
			{
				dxErrorProvider1.SetError(textEdit_AccountNumber, "");
			}
		}

		/// <summary>
		/// Clears the bank error once any bank is selected.
		/// </summary>
		private void lookUpEdit_BankName_EditValueChanged(object sender, EventArgs e)
		{
			if (lookUpEdit_BankName.EditValue != null)
			{
				dxErrorProvider1.SetError(lookUpEdit_BankName, "");
			}
		}

		/// <summary>
		/// Clears the check number error once non-blank text is present.
		/// </summary>
		private void textEdit_CheckNumber_EditValueChanged(object sender, EventArgs e)
		{
			if (Convert.ToString(textEdit_CheckNumber.EditValue).Trim() != "")
			{
				dxErrorProvider1.SetError(textEdit_CheckNumber, "");
			}
		}

		/// <summary>
		/// Clears the owner-name error only when the name is forced and no longer blank.
		/// </summary>
		private void textEdit_SahebCheckName_EditValueChanged(object sender, EventArgs e)
		{
			if (ForceEnterSahebCheckName && Convert.ToString(textEdit_SahebCheckName.EditValue).Trim() != "")
			{
				dxErrorProvider1.SetError(textEdit_SahebCheckName, "");
			}
		}

		/// <summary>
		/// Clears the mobile error only when the value passes all three save rules: not blank, 11
		/// characters, and starting with "09". Partial input keeps the mark.
		/// </summary>
		private void textEdit_SahebCheckMobile_EditValueChanged(object sender, EventArgs e)
		{
            if (ForceEnterSahebCheckMobile && Convert.ToString(textEdit_SahebCheckMobile.EditValue).Trim() != "" && Convert.ToString(textEdit_SahebCheckMobile.EditValue).Trim().Length == 11 && Convert.ToString(textEdit_SahebCheckMobile.EditValue).Trim().Substring(0, 2) == "09")
            {
                dxErrorProvider1.SetError(textEdit_SahebCheckMobile, "");
            }
        }

        /// <summary>
        /// Clears the national-code error only once the code passes the validator for the currently
        /// selected owner type. Changing the combo alone does not re-check the code.
        /// </summary>
        private void textEdit_SahebCheckNationCode_EditValueChanged(object sender, EventArgs e)
        {
            if (Convert.ToString(textEdit_SahebCheckNationCode.EditValue).Trim() != "")
            {
                if ((EnumCheckSahebTypes)comboBoxEdit_SahebCheckType.SelectedIndex == EnumCheckSahebTypes.Hagheghi)
                {
                    //Check melli
                    if (m_CommonDA.Check_NationCode(Convert.ToString(textEdit_SahebCheckNationCode.EditValue).Trim()))
                    {
                        dxErrorProvider1.SetError(textEdit_SahebCheckNationCode, "");
                    }
                }
                else
                {
                    //shenase meli
                    if (m_CommonDA.Check_ShenasehMelli(Convert.ToString(textEdit_SahebCheckNationCode.EditValue).Trim()))
                    {
                        dxErrorProvider1.SetError(textEdit_SahebCheckNationCode, "");
                    }
                }
            }
        }

		/// <summary>
		/// Enter on the mobile moves to the owner's national code.
		/// </summary>
		private void textEdit_SahebCheckMobile_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				textEdit_SahebCheckNationCode.Select();
			}
		}

    }

}
