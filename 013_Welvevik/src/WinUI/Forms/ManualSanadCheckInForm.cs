/*
 * A data-entry form for received cheques that are kept in the in-memory list
 * ManualSanadCheckInList.MyManualSanadCheckInDtos, whose grid it refreshes after each save. The
 * DataSet-only constructor opens it in new mode with defaults. The DTO constructor opens it in
 * edit mode and loads that entry into the editors. The confirm and Enseraf handlers run the same
 * checks: required fields, and a price equal to the chosen Sarfasl row's BedBes. They then append
 * a new entry (RowId = count + 1) or overwrite the entry at RowId - 1. Confirm then clears the
 * form for the next cheque, while Enseraf closes it. The First, Previous, Next and Last buttons
 * move the list's grid focus, copy the focused row into _myCheckDto, and close the form if a
 * stored cheque was deleted or is locked.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DTO;
using Welvevik.WinUI.Forms;
using Welvevik.WinUI.List;

namespace Welvevik.WinUI.Forms
{
    public partial class ManualSanadCheckInForm : MyNavigatedBasedForm
    {
        /// <summary>
        /// Data-access helpers used by this form. They supply the bank list, the amount-in-words
        /// text, the money unit label and the boolean software settings.
        /// </summary>
        private readonly BanksDA m_BanksDA;
        private readonly CommonDA m_CommonDA;
        private readonly InvoicePrintSettingDA m_InvoicePrintSettingDA;
        private readonly SoftwareSettingDA m_SoftwareSettingDA;


        /// <summary>
        /// Set by the validation block of the confirm and Enseraf handlers; any failed check sets
        /// it to true, and nothing is saved or closed while it is true.
        /// </summary>
        private bool _Error;
        /// <summary>
        /// True means a confirm appends a new entry to the shared list; false means it overwrites
        /// the entry whose index is _myCheckDto.RowId - 1. Navigation sets it to false, and
        /// ClearForm sets it back to true.
        /// </summary>
        private bool _NewMode;
        /// <summary>
        /// Settings cached from m_SoftwareSettingDA. ClearForm reads them again each time it runs,
        /// so a change to either setting takes effect at the next clear.
        /// </summary>
        private bool AutoIncSarresidDate, AddCheckIn;
        /// <summary>
        /// The entry being edited. It comes from the second constructor or is rebuilt from the
        /// focused grid row by each navigation button. Its RowId locates the list slot to
        /// overwrite.
        /// </summary>
        ManualSanadCheckInDTO _myCheckDto;
        CheckDA m_CheckDA;
        /// <summary>
        /// Caller-supplied DataSet; the form expects a "Sarfasl" table with SarfaslId, SarfaslName,
        /// SarfaslCode and BedBes columns.
        /// </summary>
        DataSet myds;

        /// <summary>
        /// New-mode constructor: binds both lookups, puts default values in every editor and
        /// focuses the issue date.
        /// </summary>
        public ManualSanadCheckInForm(DataSet _myds)
        {
            InitializeComponent();
            this.m_BanksDA = new BanksDA();
            this.m_CommonDA = new CommonDA();
            this.m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            this.m_SoftwareSettingDA = new SoftwareSettingDA();
            this.m_CheckDA = new CheckDA();

            _NewMode = true;
            Text = "دریافت چک";
            myds = _myds;
            
            // The Sarfasl lookup shows SarfaslName but stores SarfaslId as its EditValue, which
            // later becomes SarfaslSourceId on the saved entry.
            this.lookUpEdit_SarfaslName.Properties.DataSource = myds.Tables["Sarfasl"];
            this.lookUpEdit_SarfaslName.Properties.DisplayMember = "SarfaslName";
            this.lookUpEdit_SarfaslName.Properties.ValueMember = "SarfaslId";
            // Preselects the first Sarfasl row so the BedBes comparison on confirm has a row to
            // read. With an empty table the lookup stays null and the compared amount falls back
            // to 0.
            if (myds.Tables["Sarfasl"].Rows.Count > 0) this.lookUpEdit_SarfaslName.EditValue = myds.Tables["Sarfasl"].Rows[0]["SarfaslId"];

            // Both dates start at the current moment; the due date is later advanced by ClearForm
            // when AutoIncSarresidDate is on.
            dateEdit_SodoorDate.EditValue = DateTime.Now;
            dateEdit_SarresidDate.EditValue = DateTime.Now;
            // Loads every bank, using an empty filter, as DTOs; the lookup stores BankId and shows
            // BankName.
            var banks = m_BanksDA.FindDTOByDapper("");
            this.lookUpEdit_BankName.Properties.DataSource = banks;
            this.lookUpEdit_BankName.Properties.DisplayMember = "BankName";
            this.lookUpEdit_BankName.Properties.ValueMember = "BankId";
            if (banks.Count > 0)
            {
                lookUpEdit_BankName.EditValue = banks[0].BankId;
            }

            // Writes the initial price, "0", out in words and appends the unit named by the
            // "UnitMali" setting, so the label matches before any typing.
            labelControl_PriceToText.Text = m_CommonDA.GetFigures(textEdit_Price.EditValue.ToString()) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " ";
            // Starts the back number at 0 so ClearForm's increment, when enabled, has a numeric
            // base.
            textEdit_BackNumber.EditValue = 0;
            AutoIncSarresidDate = m_SoftwareSettingDA.GetBoolByName("AutoIncSarresidDate");
            AddCheckIn = m_SoftwareSettingDA.GetBoolByName("AddCheckIn");

            // Gives the issue date the initial focus so entry begins at the first tab stop.
            dateEdit_SodoorDate.Select();
        }
        /// <summary>
        /// Edit-mode constructor. It leaves _NewMode false so confirm overwrites the entry at
        /// myCheckDto.RowId - 1. Dates and other editors get no defaults here because FillForm
        /// supplies them.
        /// </summary>
        public ManualSanadCheckInForm(ManualSanadCheckInDTO myCheckDto, DataSet _myds)
        {

            InitializeComponent();
            this.m_BanksDA = new BanksDA();
            this.m_CommonDA = new CommonDA();
            this.m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            this.m_SoftwareSettingDA = new SoftwareSettingDA();
            this.m_CheckDA = new CheckDA();
            _NewMode = false;
            _myCheckDto = myCheckDto;
            Text = "دریافت چک";
            myds = _myds;

            this.lookUpEdit_SarfaslName.Properties.DataSource = myds.Tables["Sarfasl"];
            this.lookUpEdit_SarfaslName.Properties.DisplayMember = "SarfaslName";
            this.lookUpEdit_SarfaslName.Properties.ValueMember = "SarfaslId";
            this.lookUpEdit_SarfaslName.EditValue = _myCheckDto.SarfaslSourceId;

            // The bank list must be bound before FillForm sets BankId, otherwise the lookup would
            // have no row to resolve the id to a name.
            var banks = m_BanksDA.FindDTOByDapper("");
            this.lookUpEdit_BankName.Properties.DataSource = banks;
            this.lookUpEdit_BankName.Properties.DisplayMember = "BankName";
            this.lookUpEdit_BankName.Properties.ValueMember = "BankId";
            
            AutoIncSarresidDate = m_SoftwareSettingDA.GetBoolByName("AutoIncSarresidDate");
            AddCheckIn = m_SoftwareSettingDA.GetBoolByName("AddCheckIn");

            // Copies every field of the passed entry into the editors.
            FillForm(_myCheckDto);

        }

        /// <summary>
        /// Copies an entry's fields into the editors. The Sarfasl value is read from the
        /// _myCheckDto field, so callers assign _myCheckDto before calling this method, as the
        /// second constructor and the navigation handlers do.
        /// </summary>
        private void FillForm(ManualSanadCheckInDTO myCheckDto)
        {
            this.lookUpEdit_SarfaslName.EditValue = _myCheckDto.SarfaslSourceId;
            dateEdit_SodoorDate.EditValue = myCheckDto.SodoorDate;
            dateEdit_SarresidDate.EditValue = myCheckDto.SarresidDate;
            lookUpEdit_BankName.EditValue = myCheckDto.BankId;
            textEdit_BackNumber.EditValue = myCheckDto.BackNumber;
            textEdit_BranchName.Text = myCheckDto.BranchName;
            textEdit_BranchNumber.Text = myCheckDto.BranchNumber;
            textEdit_AccountNumber.Text = myCheckDto.AccountNumber;
            textEdit_Price.EditValue = myCheckDto.Price;
            textEdit_CheckNumber.Text = myCheckDto.CheckNumber;
            textEdit_Description.Text = myCheckDto.Comment;
        }

        /// <summary>
        /// Prepares the form for the next cheque after a confirm. It switches back to new mode and
        /// optionally advances the due date by one month, the cheque number and the back number. It
        /// then resets the price to 0 and empties the description. The issue date, bank, branch and
        /// account fields are kept, so a run of cheques from one book needs fewer keystrokes.
        /// </summary>
        private void ClearForm()
        {
            _NewMode = true;
            AutoIncSarresidDate = m_SoftwareSettingDA.GetBoolByName("AutoIncSarresidDate");
            AddCheckIn = m_SoftwareSettingDA.GetBoolByName("AddCheckIn");
            if (AutoIncSarresidDate)
            {
                // Works on the displayed date text. It assumes the text is laid out as four year
                // digits, a separator, two month digits, a separator and two day digits, because
                // the fixed offsets 0, 5 and 8 below depend on it.
                string tarikh = dateEdit_SarresidDate.Text;
                string Saal = tarikh.Substring(0, 4);
                string Mah = tarikh.Substring(5, 2);
                string Rooz = tarikh.Substring(8, 2);
                // The twelfth month rolls over to month 01 of the next year; the day part is
                // carried over as it is.
                if (Mah == "12")
                {
                    Saal = Convert.ToString(Convert.ToInt32(Saal) + 1);
                    Mah = "01";
                }
                else
                {
                    // Any other month is incremented and re-padded, so "05" becomes 5 + 1 = 6,
                    // then "6", then "06", which keeps the two-digit layout the offsets rely on.
                    Mah = Convert.ToString(Convert.ToInt32(Mah) + 1);
                    if (Mah.Length == 1)
                    {
                        Mah = "0" + Mah;
                    }
                }
                // Example: month 03 day 15 becomes month 04 day 15, and the same day is reused
                // whenever the new month accepts it.
                string NewDateShamsi = Saal + "/" + Mah + "/" + Rooz;
                // Only a string that ShamsiDateIsTrue accepts is converted with ShamsiToMiladi and
                // written back; otherwise one of the fallbacks below is tried.
                if (m_CommonDA.ShamsiDateIsTrue(NewDateShamsi))
                {
                    dateEdit_SarresidDate.EditValue = m_CommonDA.ShamsiToMiladi(NewDateShamsi);
                }
                else if (Mah == "12" && Rooz == "30")
                {
                    // Reached when the original month was 11, so Mah is now "12", and day 30 was
                    // rejected in month 12. Day 29 is tried instead: month 11 day 30 becomes month
                    // 12 day 30, then month 12 day 29.
                    NewDateShamsi = Saal + "/" + Mah + "/29";
                    if (m_CommonDA.ShamsiDateIsTrue(NewDateShamsi))
                    {
                        dateEdit_SarresidDate.EditValue = m_CommonDA.ShamsiToMiladi(NewDateShamsi);
                    }
                    else
                    {
                        // If day 29 is rejected too, the user is told the due date cannot be
                        // increased, and the editor keeps its old date.
                        XtraMessageBox.Show(this, "تاریخ سررسید قابل افزایش نمی باشد");
                    }
                }
                else if (Rooz == "31")
                {
                    // A day 31 that the new month rejects is lowered to day 30; for example, month
                    // 06 day 31 becomes month 07 day 31, then month 07 day 30.
                    NewDateShamsi = Saal + "/" + Mah + "/30";
                    if (m_CommonDA.ShamsiDateIsTrue(NewDateShamsi))
                    {
                        dateEdit_SarresidDate.EditValue = m_CommonDA.ShamsiToMiladi(NewDateShamsi);
                    }
                    else if (Rooz == "30")
                    {
                        NewDateShamsi = Saal + "/" + Mah + "/29";
                        if (m_CommonDA.ShamsiDateIsTrue(NewDateShamsi))
                        {
                            dateEdit_SarresidDate.EditValue = m_CommonDA.ShamsiToMiladi(NewDateShamsi);
                        }
                        else
                        {
                            XtraMessageBox.Show(this, "تاریخ سررسید قابل افزایش نمی باشد");
                        }
                    }
                }
            }

            // With AddCheckIn on, the next cheque number is the previous one plus one, as a number
            // rather than as text.
            if (AddCheckIn)
            {
                try
                {
                    // For example, "1000" becomes 1000 + 1 = "1001". InvariantCulture keeps any
                    // decimal point as '.' whatever the machine's culture is.
                    textEdit_CheckNumber.EditValue = Convert.ToString(Convert.ToDecimal(textEdit_CheckNumber.EditValue) + 1, CultureInfo.InvariantCulture);
                }
                catch (Exception)
                {
                    // Text that does not parse as a decimal, such as an empty string or letters,
                    // throws here, and the number is simply cleared.
                    textEdit_CheckNumber.EditValue = "";
                }
            }
            else
            {
                // With the setting off, every new cheque starts with an empty number, which the
                // next confirm rejects until one is typed.
                textEdit_CheckNumber.EditValue = "";
            }
            try
            {
                // The setting is read on every clear; when it is on, a back number of 5 becomes 6.
                if (m_SoftwareSettingDA.GetBoolByName("AutoAddCheckBackNumer"))
                {
                    textEdit_BackNumber.EditValue = Convert.ToInt32(textEdit_BackNumber.EditValue) + 1;
                }
            }
            catch (Exception)
            {
                // Any failure, whether in the settings read or in the conversion, resets the back
                // number to 0.
                textEdit_BackNumber.EditValue = 0;
            }

            // Setting the price fires textEdit_Price_EditValueChanged, so the amount-in-words
            // label is reset along with it.
            textEdit_Price.EditValue = 0;
            textEdit_Description.EditValue = "";
            
        }

        #region وقتی لیست بانک ها باز شد
        /// <summary>
        /// Runs each time the bank list opens. PopulateColumns rebuilds the columns from the bound
        /// bank DTOs, so the id column is hidden and the name column captioned again every time.
        /// </summary>
        private void lookUpEdit_BankName_QueryPopUp(object sender, CancelEventArgs e)
        {
            LookUpEdit edit = sender as LookUpEdit;
            if (edit != null)
            {
                edit.Properties.PopulateColumns();
                edit.Properties.Columns["BankId"].Visible = false;
                edit.Properties.Columns["BankName"].Caption = "نام بانک";

            }
        }
        #endregion

        #region وقتی روی لیست بانک ها کیبورد را فشار دادیم
        /// <summary>
        /// Handler wired by the designer; it does nothing to the key.
        /// </summary>
        private void lookUpEdit_BankName_KeyPress(object sender, KeyPressEventArgs e)
        {

        }
        #endregion

        #region وقتی روی دکمه ی بانک کلیک کردیم
        /// <summary>
        /// Opens the bank dialog only while the lookup is enabled, so a disabled lookup cannot be
        /// changed through the button.
        /// </summary>
        private void simpleButton_BankName_Click(object sender, EventArgs e)
        {
            if (lookUpEdit_BankName.Enabled)
            {
                BankButtonClick();
            }
        }
        #endregion

        #region متد دکمه ی بانک
        /// <summary>
        /// Shows BankList with true as its argument, then reloads the whole bank list in either
        /// case, because the dialog may have added or edited banks. On OK it selects the bank the
        /// dialog returns in Bank_Data, and on any other result it falls back to the first bank.
        /// </summary>
        private void BankButtonClick()
        {
            BankList frm = new BankList(true);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                var banks = m_BanksDA.FindDTOByDapper("");
                this.lookUpEdit_BankName.Properties.DataSource = banks;
                this.lookUpEdit_BankName.Properties.DisplayMember = "BankName";
                this.lookUpEdit_BankName.Properties.ValueMember = "BankId";
                if (banks.Count > 0)
                {
                    // The returned BankId is set only when the reloaded list is non-empty; if the
                    // list is empty, the previous selection is kept.
                    lookUpEdit_BankName.EditValue = frm.Bank_Data.BankId;
                }

            }
            else
            {
                var banks = m_BanksDA.FindDTOByDapper("");
                this.lookUpEdit_BankName.Properties.DataSource = banks;
                this.lookUpEdit_BankName.Properties.DisplayMember = "BankName";
                this.lookUpEdit_BankName.Properties.ValueMember = "BankId";
                if (banks.Count > 0)
                {
                    lookUpEdit_BankName.EditValue = banks[0].BankId;
                }
            }

        }
        #endregion

        #region دکمه ی تایید
        /// <summary>
        /// Validates the entry, saves it into the shared list, refreshes the grid and clears the
        /// form so another cheque can be entered without closing it.
        /// </summary>
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            _Error = false;

            #region بررسی های خطا
            // Each check below flags its editor through dxErrorProvider1 and then continues, so
            // all missing fields are marked in one pass rather than only the first.
            if (textEdit_AccountNumber.Text.Trim() == "")
            {
                dxErrorProvider1.SetError(textEdit_AccountNumber, "لطفا شماره حساب را وارد کنید");
                _Error = true;
            }
            if (lookUpEdit_BankName.EditValue == null)
            {
                dxErrorProvider1.SetError(lookUpEdit_BankName, "لطفا نام بانک را وارد کنید");
                _Error = true;
            }
            if (textEdit_CheckNumber.Text.Trim() == "")
            {
                dxErrorProvider1.SetError(textEdit_CheckNumber, "لطفا شماره چک را وارد کنید");
                _Error = true;
            }
            // A price of 0 counts as missing; the '-' filter on the price editor keeps the amount
            // from being typed negative.
            if (Convert.ToDecimal(textEdit_Price.EditValue) == 0)
            {
                dxErrorProvider1.SetError(textEdit_Price, "لطفا مبلغ را وارد کنید");
                _Error = true;
            }

            decimal mablagh = 0;

            // The amount to match is the BedBes column of the Sarfasl row behind the lookup's
            // current selection. With no selection it stays 0, and any non-zero price then fails
            // the comparison below.
            System.Data.DataRowView dr = lookUpEdit_SarfaslName.GetSelectedDataRow() as System.Data.DataRowView;
            if (dr != null)
            {
                mablagh = Convert.ToDecimal(dr["BedBes"]);
            }

            // The price must equal BedBes exactly: a BedBes of 5,000,000 accepts only a price of
            // 5,000,000, and 4,999,999 shows the mismatch message and blocks the save.
            if (mablagh != Convert.ToDecimal(textEdit_Price.EditValue))
            {
                _Error = true;
                XtraMessageBox.Show(this, "مبلغ وارد شده برای چک با مبلغ بدهکاری سرفصل برابر نمی باشد");
            }
            #endregion

            #region اگه حالت بدون خطا بود
            if (!_Error)
            {
                // اگه حالت ثبت تازه است
                if (_NewMode)
                {
                    // New entries get CheckId 0, meaning no stored cheque; the navigation handlers
                    // only query the database for CheckId greater than 0.
                    ManualSanadCheckInDTO myCheckDto = new ManualSanadCheckInDTO();
                    myCheckDto.SarfaslSourceId = Convert.ToInt32(lookUpEdit_SarfaslName.EditValue);
                    // RowId is the 1-based position the entry will occupy, so with 3 entries
                    // already in the list the new one gets 4. Edit mode relies on this when it
                    // indexes the list with RowId - 1.
                    myCheckDto.RowId = ManualSanadCheckInList.MyManualSanadCheckInDtos.Count + 1;
                    myCheckDto.CheckId = 0;

                    myCheckDto.BankId = Convert.ToInt32(lookUpEdit_BankName.EditValue);
                    // The bank name is taken from the lookup's display text so the grid can show
                    // it without another lookup.
                    myCheckDto.BankName = Convert.ToString(lookUpEdit_BankName.Text);

                    myCheckDto.BackNumber = Convert.ToInt32(textEdit_BackNumber.EditValue);

                    myCheckDto.SodoorDate = Convert.ToDateTime(dateEdit_SodoorDate.EditValue);
                    myCheckDto.BranchName = textEdit_BranchName.Text;
                    myCheckDto.BranchNumber = textEdit_BranchNumber.Text;
                    myCheckDto.AccountNumber = textEdit_AccountNumber.Text;
                    myCheckDto.SarresidDate = Convert.ToDateTime(dateEdit_SarresidDate.EditValue);

                    myCheckDto.Price = Convert.ToDecimal(textEdit_Price.EditValue);

                    myCheckDto.CheckNumber = textEdit_CheckNumber.Text;
                    myCheckDto.Comment = textEdit_Description.Text;

                    ManualSanadCheckInList.MyManualSanadCheckInDtos.Add(myCheckDto);
                }
                // اگه حالت ویرایش هست
                else
                {
                    // Edit mode writes every field into the existing list object at index RowId -
                    // 1, which for RowId 4 is index 3. The entry keeps its RowId and its original
                    // CheckId.
                    ManualSanadCheckInList.MyManualSanadCheckInDtos[_myCheckDto.RowId - 1].CheckId = _myCheckDto.CheckId;

                    ManualSanadCheckInList.MyManualSanadCheckInDtos[_myCheckDto.RowId - 1].BankId = Convert.ToInt32(lookUpEdit_BankName.EditValue);
                    ManualSanadCheckInList.MyManualSanadCheckInDtos[_myCheckDto.RowId - 1].BankName = Convert.ToString(lookUpEdit_BankName.Text);

                    ManualSanadCheckInList.MyManualSanadCheckInDtos[_myCheckDto.RowId - 1].BackNumber = Convert.ToInt32(textEdit_BackNumber.EditValue);

                    ManualSanadCheckInList.MyManualSanadCheckInDtos[_myCheckDto.RowId - 1].SodoorDate = Convert.ToDateTime(dateEdit_SodoorDate.EditValue);
                    ManualSanadCheckInList.MyManualSanadCheckInDtos[_myCheckDto.RowId - 1].BranchName = textEdit_BranchName.Text;
                    ManualSanadCheckInList.MyManualSanadCheckInDtos[_myCheckDto.RowId - 1].BranchNumber = textEdit_BranchNumber.Text;
                    ManualSanadCheckInList.MyManualSanadCheckInDtos[_myCheckDto.RowId - 1].AccountNumber = textEdit_AccountNumber.Text;
                    ManualSanadCheckInList.MyManualSanadCheckInDtos[_myCheckDto.RowId - 1].SarresidDate = Convert.ToDateTime(dateEdit_SarresidDate.EditValue);

                    ManualSanadCheckInList.MyManualSanadCheckInDtos[_myCheckDto.RowId - 1].Price = Convert.ToDecimal(textEdit_Price.EditValue);

                    ManualSanadCheckInList.MyManualSanadCheckInDtos[_myCheckDto.RowId - 1].CheckNumber = textEdit_CheckNumber.Text;
                    ManualSanadCheckInList.MyManualSanadCheckInDtos[_myCheckDto.RowId - 1].Comment = textEdit_Description.Text;
                    ManualSanadCheckInList.MyManualSanadCheckInDtos[_myCheckDto.RowId - 1].SarfaslSourceId = Convert.ToInt32(lookUpEdit_SarfaslName.EditValue);
                }
                // The grid is refreshed before ClearForm, and ClearForm switches back to new mode,
                // so the next confirm appends a new entry instead of overwriting the one just
                // saved.
                RefreshGrid();
                ClearForm();
                //------------------انتقال فوکوس-------------------------------
                dateEdit_SarresidDate.Select();
            }
            #endregion
        }
        #endregion

        #region متد تازه سازی جدول
        /// <summary>
        /// Rebinds the list's grid to a fresh array copy of the shared entries, so additions and
        /// edits become visible; ForceInitialize makes the grid build its view at once.
        /// </summary>
        private void RefreshGrid()
        {
            ManualSanadCheckInList.DvDataGridView.HideLoadingPanel();
            ManualSanadCheckInList.DvGridControl.DataSource = ManualSanadCheckInList.MyManualSanadCheckInDtos.ToArray();
            ManualSanadCheckInList.DvGridControl.ForceInitialize();
        }
        #endregion

        #region وقتی کلید در مبلغ فشاده شد
        /// <summary>
        /// Swallows the minus key so a negative amount cannot be typed into the price editor.
        /// </summary>
        private void textEdit_Price_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '-')
            { e.Handled = true; }
        }
        #endregion

        #region وقتی مبلغ تغییر کرد
        /// <summary>
        /// Keeps the amount-in-words label in step with the price. Exceptions are ignored, so a
        /// value that cannot be converted, for example while typing, leaves the previous label text
        /// in place.
        /// </summary>
        private void textEdit_Price_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                labelControl_PriceToText.Text = m_CommonDA.GetFigures(textEdit_Price.EditValue.ToString()) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " ";
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region دکمه ی انصراف
        /// <summary>
        /// Uses the same validation and the same add-or-overwrite logic as confirm. On success it
        /// refreshes the grid and closes the form instead of clearing it. If any check fails, the
        /// form stays open with the errors shown.
        /// </summary>
        private void simpleButton_Enseraf_Click(object sender, EventArgs e)
        {
            _Error = false;
            #region بررسی های خطا
            if (textEdit_AccountNumber.Text.Trim() == "")
            {
                dxErrorProvider1.SetError(textEdit_AccountNumber, "لطفا شماره حساب را وارد کنید");
                _Error = true;
            }
            if (lookUpEdit_BankName.EditValue == null)
            {
                dxErrorProvider1.SetError(lookUpEdit_BankName, "لطفا نام بانک را وارد کنید");
                _Error = true;
            }
            if (textEdit_CheckNumber.Text.Trim() == "")
            {
                dxErrorProvider1.SetError(textEdit_CheckNumber, "لطفا شماره چک را وارد کنید");
                _Error = true;
            }
            if (Convert.ToDecimal(textEdit_Price.EditValue) == 0)
            {
                dxErrorProvider1.SetError(textEdit_Price, "لطفا مبلغ را وارد کنید");
                _Error = true;
            }

            decimal mablagh = 0;

            System.Data.DataRowView dr = lookUpEdit_SarfaslName.GetSelectedDataRow() as System.Data.DataRowView;
            if (dr != null)
            {
                mablagh = Convert.ToDecimal(dr["BedBes"]);
            }

            if (mablagh != Convert.ToDecimal(textEdit_Price.EditValue))
            {
                _Error = true;
                XtraMessageBox.Show(this, "مبلغ وارد شده برای چک با مبلغ بدهکاری سرفصل برابر نمی باشد");
            }
            #endregion

            #region اگه حالت بدون خطا بود
            if (!_Error)
            {
                // اگه حالت ثبت تازه است
                if (_NewMode)
                {
                    ManualSanadCheckInDTO myCheckDto = new ManualSanadCheckInDTO();
                    myCheckDto.SarfaslSourceId = Convert.ToInt32(lookUpEdit_SarfaslName.EditValue);
                    myCheckDto.RowId = ManualSanadCheckInList.MyManualSanadCheckInDtos.Count + 1;
                    myCheckDto.CheckId = 0;

                    myCheckDto.BankId = Convert.ToInt32(lookUpEdit_BankName.EditValue);
                    myCheckDto.BankName = Convert.ToString(lookUpEdit_BankName.Text);

                    myCheckDto.BackNumber = Convert.ToInt32(textEdit_BackNumber.EditValue);

                    myCheckDto.SodoorDate = Convert.ToDateTime(dateEdit_SodoorDate.EditValue);
                    myCheckDto.BranchName = textEdit_BranchName.Text;
                    myCheckDto.BranchNumber = textEdit_BranchNumber.Text;
                    myCheckDto.AccountNumber = textEdit_AccountNumber.Text;
                    myCheckDto.SarresidDate = Convert.ToDateTime(dateEdit_SarresidDate.EditValue);

                    myCheckDto.Price = Convert.ToDecimal(textEdit_Price.EditValue);

                    myCheckDto.CheckNumber = textEdit_CheckNumber.Text;
                    myCheckDto.Comment = textEdit_Description.Text;

                    ManualSanadCheckInList.MyManualSanadCheckInDtos.Add(myCheckDto);
                }
                // اگه حالت ویرایش هست
                else
                {
                    ManualSanadCheckInList.MyManualSanadCheckInDtos[_myCheckDto.RowId - 1].CheckId = _myCheckDto.CheckId;

                    ManualSanadCheckInList.MyManualSanadCheckInDtos[_myCheckDto.RowId - 1].BankId = Convert.ToInt32(lookUpEdit_BankName.EditValue);
                    ManualSanadCheckInList.MyManualSanadCheckInDtos[_myCheckDto.RowId - 1].BankName = Convert.ToString(lookUpEdit_BankName.Text);

                    ManualSanadCheckInList.MyManualSanadCheckInDtos[_myCheckDto.RowId - 1].BackNumber = Convert.ToInt32(textEdit_BackNumber.EditValue);

                    ManualSanadCheckInList.MyManualSanadCheckInDtos[_myCheckDto.RowId - 1].SodoorDate = Convert.ToDateTime(dateEdit_SodoorDate.EditValue);
                    ManualSanadCheckInList.MyManualSanadCheckInDtos[_myCheckDto.RowId - 1].BranchName = textEdit_BranchName.Text;
                    ManualSanadCheckInList.MyManualSanadCheckInDtos[_myCheckDto.RowId - 1].BranchNumber = textEdit_BranchNumber.Text;
                    ManualSanadCheckInList.MyManualSanadCheckInDtos[_myCheckDto.RowId - 1].AccountNumber = textEdit_AccountNumber.Text;
                    ManualSanadCheckInList.MyManualSanadCheckInDtos[_myCheckDto.RowId - 1].SarresidDate = Convert.ToDateTime(dateEdit_SarresidDate.EditValue);

                    ManualSanadCheckInList.MyManualSanadCheckInDtos[_myCheckDto.RowId - 1].Price = Convert.ToDecimal(textEdit_Price.EditValue);

                    ManualSanadCheckInList.MyManualSanadCheckInDtos[_myCheckDto.RowId - 1].CheckNumber = textEdit_CheckNumber.Text;
                    ManualSanadCheckInList.MyManualSanadCheckInDtos[_myCheckDto.RowId - 1].Comment = textEdit_Description.Text;
                    ManualSanadCheckInList.MyManualSanadCheckInDtos[_myCheckDto.RowId - 1].SarfaslSourceId = Convert.ToInt32(lookUpEdit_SarfaslName.EditValue);
                }

                //-----------------------------بستن فرم-----------------
                RefreshGrid();
                // Closing after the refresh leaves the grid already showing the saved entry.
                Close();
            }
            #endregion
        }
        #endregion

        #region موقع فراخوانی فرم
        /// <summary>
        /// Copies the window caption into the title bar item. The form becomes TopMost only when
        /// "TopMost" occurs in SplashForm._Kit after its first character, because a match at index
        /// 0 fails the greater-than-zero test.
        /// </summary>
        private void ManualSanadCheckInForm_Load(object sender, EventArgs e)
        {
            barStaticItem_TitleText.Caption = Text;
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                TopMost = true;
            }
        }
        #endregion

        #region دکمه ی آخر
        /// <summary>
        /// Moves the list's grid to its last row and loads that row into the form for editing. Edit
        /// mode is switched on before the move, even if the focused handle later turns out not to
        /// be a data row.
        /// </summary>
        protected override void barButtonItem_Last_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ManualSanadCheckInList.DvDataGridView.RowCount > 0)
            {
                _NewMode = false;
                ManualSanadCheckInList.DvDataGridView.MoveLast();
                var rowHandle = ManualSanadCheckInList.DvDataGridView.FocusedRowHandle;
                // Invalid handles, the auto-filter row and group rows are skipped; only a real
                // data row is copied.
                if (rowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle)
                {
                    if (rowHandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
                    {
                        if (ManualSanadCheckInList.DvDataGridView.IsDataRow(rowHandle))
                        {

                            // A fresh DTO is built from the grid cells by column name, so those
                            // column names must match the DTO properties the grid is bound to.
                            _myCheckDto = new ManualSanadCheckInDTO();
                            _myCheckDto.SarfaslSourceId = Convert.ToInt32(ManualSanadCheckInList.DvDataGridView.GetRowCellValue(rowHandle, "SarfaslSourceId"));
                            _myCheckDto.CheckId = Convert.ToInt32(ManualSanadCheckInList.DvDataGridView.GetRowCellValue(rowHandle, "CheckId"));
                            _myCheckDto.RowId = Convert.ToInt32(ManualSanadCheckInList.DvDataGridView.GetRowCellValue(rowHandle, "RowId"));
                            _myCheckDto.BankId = Convert.ToInt32(ManualSanadCheckInList.DvDataGridView.GetRowCellValue(rowHandle, "BankId"));
                            _myCheckDto.BackNumber = Convert.ToInt32(ManualSanadCheckInList.DvDataGridView.GetRowCellValue(rowHandle, "BackNumber"));
                            _myCheckDto.SodoorDate = Convert.ToDateTime(ManualSanadCheckInList.DvDataGridView.GetRowCellValue(rowHandle, "SodoorDate"));
                            _myCheckDto.BranchName = Convert.ToString(ManualSanadCheckInList.DvDataGridView.GetRowCellValue(rowHandle, "BranchName"));
                            _myCheckDto.BranchNumber = Convert.ToString(ManualSanadCheckInList.DvDataGridView.GetRowCellValue(rowHandle, "BranchNumber"));
                            _myCheckDto.AccountNumber = Convert.ToString(ManualSanadCheckInList.DvDataGridView.GetRowCellValue(rowHandle, "AccountNumber"));
                            _myCheckDto.SarresidDate = Convert.ToDateTime(ManualSanadCheckInList.DvDataGridView.GetRowCellValue(rowHandle, "SarresidDate"));
                            _myCheckDto.Price = Convert.ToDecimal(ManualSanadCheckInList.DvDataGridView.GetRowCellValue(rowHandle, "Price"));
                            _myCheckDto.CheckNumber = Convert.ToString(ManualSanadCheckInList.DvDataGridView.GetRowCellValue(rowHandle, "CheckNumber"));
                            _myCheckDto.Comment = Convert.ToString(ManualSanadCheckInList.DvDataGridView.GetRowCellValue(rowHandle, "Comment"));

                            // An empty message means the cheque may be edited. Entries with
                            // CheckId 0 exist only in the list and always pass.
                            string message = "";
                            if (_myCheckDto.CheckId > 0)
                            {
                                var checkDataList = m_CheckDA.GetByIdByDapper(_myCheckDto.CheckId);

                                // If no record is returned, the cheque was deleted by someone
                                // else. The form closes instead of showing that cheque.
                                if (checkDataList == null)
                                {
                                    XtraMessageBox.Show(this, "چک مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                    this.Close();
                                    return;
                                }
                                
                                // The first non-zero document id wins, checked in this order:
                                // Vosool, Bargasht, Kharj, then BeHesabKhabandan. Any linked
                                // document makes the cheque read-only, and the form closes.
                                if (checkDataList.VosoolSanadId > 0)
                                {
                                    message = "چک وصول شده قابل اصلاح نمی باشد ";
                                }
                                else if (checkDataList.BargashtSanadId > 0)
                                {
                                    message = "چک برگشتی  قابل اصلاح نمی باشد ";
                                }
                                else if (checkDataList.KharjSanadId > 0)
                                {
                                    message = "چک خرج شده قابل اصلاح نمی باشد ";
                                }
                                else if (checkDataList.BeHesabKhabandanSanadId > 0)
                                {
                                    message = "چک به حساب خوابانده شده قابل اصلاح نمی باشد ";
                                }
                                
                            }

                            // Only a cheque without a blocking document is loaded into the
                            // editors; otherwise the reason is shown and the form is closed.
                            if (message == "")
                            {
                                FillForm(_myCheckDto);
                            }
                            else
                            {
                                XtraMessageBox.Show(message);
                                this.Close();
                            }

                        }

                    }

                }
            }

        }
        #endregion

        #region دکمه ی قبلی
        /// <summary>
        /// Same flow as the Last button, but it moves the grid focus one row back before reading
        /// the focused row.
        /// </summary>
        protected override void barButtonItem_Previous_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ManualSanadCheckInList.DvDataGridView.RowCount > 0)
            {
                _NewMode = false;
                ManualSanadCheckInList.DvDataGridView.MovePrev();
                var rowHandle = ManualSanadCheckInList.DvDataGridView.FocusedRowHandle;
                if (rowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle)
                {
                    if (rowHandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
                    {
                        if (ManualSanadCheckInList.DvDataGridView.IsDataRow(rowHandle))
                        {

                            _myCheckDto = new ManualSanadCheckInDTO();
                            _myCheckDto.SarfaslSourceId = Convert.ToInt32(ManualSanadCheckInList.DvDataGridView.GetRowCellValue(rowHandle, "SarfaslSourceId"));
                            _myCheckDto.CheckId = Convert.ToInt32(ManualSanadCheckInList.DvDataGridView.GetRowCellValue(rowHandle, "CheckId"));
                            _myCheckDto.RowId = Convert.ToInt32(ManualSanadCheckInList.DvDataGridView.GetRowCellValue(rowHandle, "RowId"));
                            _myCheckDto.BankId = Convert.ToInt32(ManualSanadCheckInList.DvDataGridView.GetRowCellValue(rowHandle, "BankId"));
                            _myCheckDto.BackNumber = Convert.ToInt32(ManualSanadCheckInList.DvDataGridView.GetRowCellValue(rowHandle, "BackNumber"));
                            _myCheckDto.SodoorDate = Convert.ToDateTime(ManualSanadCheckInList.DvDataGridView.GetRowCellValue(rowHandle, "SodoorDate"));
                            _myCheckDto.BranchName = Convert.ToString(ManualSanadCheckInList.DvDataGridView.GetRowCellValue(rowHandle, "BranchName"));
                            _myCheckDto.BranchNumber = Convert.ToString(ManualSanadCheckInList.DvDataGridView.GetRowCellValue(rowHandle, "BranchNumber"));
                            _myCheckDto.AccountNumber = Convert.ToString(ManualSanadCheckInList.DvDataGridView.GetRowCellValue(rowHandle, "AccountNumber"));
                            _myCheckDto.SarresidDate = Convert.ToDateTime(ManualSanadCheckInList.DvDataGridView.GetRowCellValue(rowHandle, "SarresidDate"));
                            _myCheckDto.Price = Convert.ToDecimal(ManualSanadCheckInList.DvDataGridView.GetRowCellValue(rowHandle, "Price"));
                            _myCheckDto.CheckNumber = Convert.ToString(ManualSanadCheckInList.DvDataGridView.GetRowCellValue(rowHandle, "CheckNumber"));
                            _myCheckDto.Comment = Convert.ToString(ManualSanadCheckInList.DvDataGridView.GetRowCellValue(rowHandle, "Comment"));

                            string message = "";
                            if (_myCheckDto.CheckId > 0)
                            {
                                // Looks up the stored cheque so its current state is checked, not
                                // the copy held in the grid.
                                var checkDataList = m_CheckDA.GetByIdByDapper(_myCheckDto.CheckId);

                                if (checkDataList == null)
                                {
                                    // A null result ends the navigation: the form shows the
                                    // deleted-cheque message and closes, and the method returns so
                                    // nothing else runs on the closed form.
                                    XtraMessageBox.Show(this, "چک مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                    this.Close();
                                    return;
                                }
                                
                                if (checkDataList.VosoolSanadId > 0)
                                {
                                    message = "چک وصول شده قابل اصلاح نمی باشد ";
                                }
                                else if (checkDataList.BargashtSanadId > 0)
                                {
                                    message = "چک برگشتی  قابل اصلاح نمی باشد ";
                                }
                                else if (checkDataList.KharjSanadId > 0)
                                {
                                    message = "چک خرج شده قابل اصلاح نمی باشد ";
                                }
                                else if (checkDataList.BeHesabKhabandanSanadId > 0)
                                {
                                    message = "چک به حساب خوابانده شده قابل اصلاح نمی باشد ";
                                }
                                
                            }

                            if (message == "")
                            {
                                FillForm(_myCheckDto);
                            }
                            else
                            {
                                XtraMessageBox.Show(message);
                                this.Close();
                            }
                        }

                    }

                }
            }

        }
        #endregion

        #region دکمه ی اول
        /// <summary>
        /// Same flow as the Last button, but it jumps the grid focus to the first row.
        /// </summary>
        protected override void barButtonItem_First_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ManualSanadCheckInList.DvDataGridView.RowCount > 0)
            {
                _NewMode = false;
                ManualSanadCheckInList.DvDataGridView.MoveFirst();
                var rowHandle = ManualSanadCheckInList.DvDataGridView.FocusedRowHandle;
                if (rowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle)
                {
                    if (rowHandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
                    {
                        if (ManualSanadCheckInList.DvDataGridView.IsDataRow(rowHandle))
                        {

                            _myCheckDto = new ManualSanadCheckInDTO();
                            _myCheckDto.SarfaslSourceId = Convert.ToInt32(ManualSanadCheckInList.DvDataGridView.GetRowCellValue(rowHandle, "SarfaslSourceId"));
                            _myCheckDto.CheckId = Convert.ToInt32(ManualSanadCheckInList.DvDataGridView.GetRowCellValue(rowHandle, "CheckId"));
                            _myCheckDto.RowId = Convert.ToInt32(ManualSanadCheckInList.DvDataGridView.GetRowCellValue(rowHandle, "RowId"));
                            _myCheckDto.BankId = Convert.ToInt32(ManualSanadCheckInList.DvDataGridView.GetRowCellValue(rowHandle, "BankId"));
                            _myCheckDto.BackNumber = Convert.ToInt32(ManualSanadCheckInList.DvDataGridView.GetRowCellValue(rowHandle, "BackNumber"));
                            _myCheckDto.SodoorDate = Convert.ToDateTime(ManualSanadCheckInList.DvDataGridView.GetRowCellValue(rowHandle, "SodoorDate"));
                            _myCheckDto.BranchName = Convert.ToString(ManualSanadCheckInList.DvDataGridView.GetRowCellValue(rowHandle, "BranchName"));
                            _myCheckDto.BranchNumber = Convert.ToString(ManualSanadCheckInList.DvDataGridView.GetRowCellValue(rowHandle, "BranchNumber"));
                            _myCheckDto.AccountNumber = Convert.ToString(ManualSanadCheckInList.DvDataGridView.GetRowCellValue(rowHandle, "AccountNumber"));
                            _myCheckDto.SarresidDate = Convert.ToDateTime(ManualSanadCheckInList.DvDataGridView.GetRowCellValue(rowHandle, "SarresidDate"));
                            _myCheckDto.Price = Convert.ToDecimal(ManualSanadCheckInList.DvDataGridView.GetRowCellValue(rowHandle, "Price"));
                            _myCheckDto.CheckNumber = Convert.ToString(ManualSanadCheckInList.DvDataGridView.GetRowCellValue(rowHandle, "CheckNumber"));
                            _myCheckDto.Comment = Convert.ToString(ManualSanadCheckInList.DvDataGridView.GetRowCellValue(rowHandle, "Comment"));

                            string message = "";
                            if (_myCheckDto.CheckId > 0)
                            {
                                var checkDataList = m_CheckDA.GetByIdByDapper(_myCheckDto.CheckId);

                                if (checkDataList == null)
                                {
                                    XtraMessageBox.Show(this, "چک مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                    this.Close();
                                    return;
                                }
                                
                                if (checkDataList.VosoolSanadId > 0)
                                {
                                    message = "چک وصول شده قابل اصلاح نمی باشد ";
                                }
                                else if (checkDataList.BargashtSanadId > 0)
                                {
                                    message = "چک برگشتی  قابل اصلاح نمی باشد ";
                                }
                                else if (checkDataList.KharjSanadId > 0)
                                {
                                    message = "چک خرج شده قابل اصلاح نمی باشد ";
                                }
                                else if (checkDataList.BeHesabKhabandanSanadId > 0)
                                {
                                    message = "چک به حساب خوابانده شده قابل اصلاح نمی باشد ";
                                }
                                
                            }

                            if (message == "")
                            {
                                FillForm(_myCheckDto);
                            }
                            else
                            {
                                XtraMessageBox.Show(message);
                                this.Close();
                            }
                        }

                    }

                }
            }

        }
        #endregion

        #region وقتی لیست نام سرفصل باز شد
        /// <summary>
        /// Rebuilds the Sarfasl dropdown columns from the bound table on each opening, hides the id
        /// column and captions the code, name and BedBes columns. The handler expects all four
        /// columns to exist in the table.
        /// </summary>
        private void lookUpEdit_SarfaslName_QueryPopUp(object sender, CancelEventArgs e)
        {
            LookUpEdit edit = sender as LookUpEdit;
            if (edit != null)
            {
                edit.Properties.PopulateColumns();
                edit.Properties.Columns["SarfaslId"].Visible = false;
                edit.Properties.Columns["SarfaslCode"].Caption = "کد سرفصل";
                edit.Properties.Columns["SarfaslName"].Caption = "نام سرفصل";
                edit.Properties.Columns["BedBes"].Caption = "مبلغ";
            }
        }
        #endregion

        /// <summary>
        /// Allows only numeric characters, Backspace and '/' in the account number. char.IsNumber
        /// also accepts non-ASCII digits, not only 0 to 9.
        /// </summary>
        private void textEdit_AccountNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != (char)Keys.Back && e.KeyChar != '/')
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Enter on a closed bank list skips ahead to the back number. While the popup is open,
        /// Enter is left to the lookup so it can pick the highlighted bank.
        /// </summary>
        private void lookUpEdit_BankName_KeyDown(object sender, KeyEventArgs e)
        {
            LookUpEdit edit = sender as LookUpEdit;
            if (e.KeyCode == Keys.Enter && !edit.IsPopupOpen)
            {
                textEdit_BackNumber.Focus();
                e.Handled = true;
            }
        }

        #region دکمه ی بعدی
        /// <summary>
        /// Same flow as the Last button, but it moves the grid focus one row forward before reading
        /// the focused row.
        /// </summary>
        protected override void barButtonItem_Next_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ManualSanadCheckInList.DvDataGridView.RowCount > 0)
            {
                _NewMode = false;
                ManualSanadCheckInList.DvDataGridView.MoveNext();
                var rowHandle = ManualSanadCheckInList.DvDataGridView.FocusedRowHandle;
                if (rowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle)
                {
                    if (rowHandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
                    {
                        if (ManualSanadCheckInList.DvDataGridView.IsDataRow(rowHandle))
                        {

                            _myCheckDto = new ManualSanadCheckInDTO();
                            _myCheckDto.SarfaslSourceId = Convert.ToInt32(ManualSanadCheckInList.DvDataGridView.GetRowCellValue(rowHandle, "SarfaslSourceId"));
                            _myCheckDto.CheckId = Convert.ToInt32(ManualSanadCheckInList.DvDataGridView.GetRowCellValue(rowHandle, "CheckId"));
                            _myCheckDto.RowId = Convert.ToInt32(ManualSanadCheckInList.DvDataGridView.GetRowCellValue(rowHandle, "RowId"));
                            _myCheckDto.BankId = Convert.ToInt32(ManualSanadCheckInList.DvDataGridView.GetRowCellValue(rowHandle, "BankId"));
                            _myCheckDto.BackNumber = Convert.ToInt32(ManualSanadCheckInList.DvDataGridView.GetRowCellValue(rowHandle, "BackNumber"));
                            _myCheckDto.SodoorDate = Convert.ToDateTime(ManualSanadCheckInList.DvDataGridView.GetRowCellValue(rowHandle, "SodoorDate"));
                            _myCheckDto.BranchName = Convert.ToString(ManualSanadCheckInList.DvDataGridView.GetRowCellValue(rowHandle, "BranchName"));
                            _myCheckDto.BranchNumber = Convert.ToString(ManualSanadCheckInList.DvDataGridView.GetRowCellValue(rowHandle, "BranchNumber"));
                            _myCheckDto.AccountNumber = Convert.ToString(ManualSanadCheckInList.DvDataGridView.GetRowCellValue(rowHandle, "AccountNumber"));
                            _myCheckDto.SarresidDate = Convert.ToDateTime(ManualSanadCheckInList.DvDataGridView.GetRowCellValue(rowHandle, "SarresidDate"));
                            _myCheckDto.Price = Convert.ToDecimal(ManualSanadCheckInList.DvDataGridView.GetRowCellValue(rowHandle, "Price"));
                            _myCheckDto.CheckNumber = Convert.ToString(ManualSanadCheckInList.DvDataGridView.GetRowCellValue(rowHandle, "CheckNumber"));
                            _myCheckDto.Comment = Convert.ToString(ManualSanadCheckInList.DvDataGridView.GetRowCellValue(rowHandle, "Comment"));

                            string message = "";
                            // Only cheques already stored, with CheckId above 0, are checked
                            // against the database for deletion or a blocking document.
                            if (_myCheckDto.CheckId > 0)
                            {
                                var checkDataList = m_CheckDA.GetByIdByDapper(_myCheckDto.CheckId);

                                if (checkDataList == null)
                                {
                                    XtraMessageBox.Show(this, "چک مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                    this.Close();
                                    return;
                                }
                                
                                if (checkDataList.VosoolSanadId > 0)
                                {
                                    message = "چک وصول شده قابل اصلاح نمی باشد ";
                                }
                                else if (checkDataList.BargashtSanadId > 0)
                                {
                                    message = "چک برگشتی  قابل اصلاح نمی باشد ";
                                }
                                else if (checkDataList.KharjSanadId > 0)
                                {
                                    message = "چک خرج شده قابل اصلاح نمی باشد ";
                                }
                                else if (checkDataList.BeHesabKhabandanSanadId > 0)
                                {
                                    message = "چک به حساب خوابانده شده قابل اصلاح نمی باشد ";
                                }
                                
                            }

                            // A blank message means no document blocks editing, so the entry is
                            // shown and a later confirm overwrites it at RowId - 1.
                            if (message == "")
                            {
                                FillForm(_myCheckDto);
                            }
                            else
                            {
                                XtraMessageBox.Show(message);
                                this.Close();
                            }

                        }

                    }

                }
            }

        }
        #endregion

    }
}
