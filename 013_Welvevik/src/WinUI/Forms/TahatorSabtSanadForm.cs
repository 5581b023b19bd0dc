/*
 * Builds an accounting voucher (SanadDATA) from the four signed sums on a TaxAdvantageDATA record,
 * balances it with one line against a default customer read from software settings, and saves it.
 * The constructor chooses new or edit mode from the record's IsTahator flag and TahatorSanadId,
 * loads or creates the voucher, and fills the read-only period fields. simpleButton_Taeed_Click
 * then validates the voucher date and rebuilds every detail line. After a balance check it either
 * inserts the voucher and links its id back to the tax record, or updates the existing voucher
 * with checks against concurrent deletion or change, before closing the form.
 */
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using System;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class TahatorSabtSanadForm : MySimpleBaseFixedForm
    {
        CommonDA m_CommonDA;
        SoftwareSettingDA m_SoftwareSettingDA;
        CustomerDA m_CustomerDA;
        /// <summary>
        /// The tax-period record passed to the constructor; its sums, account codes and dates drive
        /// every detail line, and in new mode it is updated with the inserted voucher id.
        /// </summary>
        TaxAdvantageDATA MyTaxAdvantageData;
        SarfaslDA m_SarfaslDA;
        SanadDA m_SanadDA;
        /// <summary>
        /// Customer whose Bed/Bes account codes receive the balancing line; loaded once in the
        /// constructor and read again on each confirm.
        /// </summary>
        CustomerData DefaultCustomerForTahator;
        TaxAdvantageDA m_TaxAdvantageDA;

        /// <summary>
        /// True when no voucher is linked yet, so confirm inserts; false when an existing voucher
        /// is loaded, so confirm updates it.
        /// </summary>
        bool _NewMode;
        /// <summary>
        /// Voucher being built; in edit mode it keeps the loaded SanadId and numbers, which the
        /// update and renumbering steps rely on.
        /// </summary>
        SanadDATA TahatorSanad;

        public TahatorSabtSanadForm(TaxAdvantageDATA TaxAdvantageData)
        {
            InitializeComponent();

            m_CommonDA = new CommonDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_CustomerDA = new CustomerDA();
            m_SarfaslDA = new SarfaslDA();
            m_SanadDA = new SanadDA();
            m_TaxAdvantageDA = new TaxAdvantageDA();

            MyTaxAdvantageData = TaxAdvantageData;

            // Edit mode needs both the flag and a positive id; a record flagged IsTahator with id
            // 0 falls through to new mode.
            if (MyTaxAdvantageData.IsTahator == true && MyTaxAdvantageData.TahatorSanadId > 0)
            {
                this.Text = "اصلاح تهاتر";

                _NewMode = false;
                TahatorSanad = m_SanadDA.GetById(MyTaxAdvantageData.TahatorSanadId);
                // Stored detail lines are dropped because confirm regenerates all of them from the
                // tax record.
                TahatorSanad.SanadDetails.Clear();
                // Edit mode starts from the stored voucher date, while new mode defaults to the
                // period's ToDate, which is also the earliest date confirm accepts.
                dateEdit_TahatorSanadDate.EditValue = TahatorSanad.SanadDate;
            }
            else
            {
                this.Text = "ثبت تهاتر";

                _NewMode = true;
                TahatorSanad = new SanadDATA();
                dateEdit_TahatorSanadDate.EditValue = MyTaxAdvantageData.ToDate;
            }

            spinEdit_AmalkardYear.Value = MyTaxAdvantageData.YearAmalkard;

            textEdit_Doreh.EditValue = MyTaxAdvantageData.NumberDoreh;

            dateEdit_FromDate.EditValue = MyTaxAdvantageData.FromDate;
            dateEdit_ToDate.EditValue = MyTaxAdvantageData.ToDate;


            // The setting is looked up by name to get a customer id; that customer's full name is
            // shown and its account codes are used for the balancing line on every confirm.
            int DefaultCustomerIdForTahator = m_SoftwareSettingDA.GetIdByName("DefaultCustomerIdForTahator");
            DefaultCustomerForTahator = m_CustomerDA.GetByIdByDapper(DefaultCustomerIdForTahator);
            textEdit_TahatorCustomerName.EditValue = DefaultCustomerForTahator.FullName;


            // Focus goes to the voucher date, the only editor the designer leaves writable.
            dateEdit_TahatorSanadDate.Select();
        }

        private void TahatorSabtSanadForm_Load(object sender, EventArgs e)
        {
            // Sets TopMost when "TopMost" is found in SplashForm._Kit at an index above zero.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0) this.TopMost = true;
        }

        #region ---------   Taeed / Enseraf   ---------
        /// <summary>
        /// Runs the whole save: date check, header fields, detail lines, balance check, then insert
        /// or update. Every early return leaves the form open with nothing saved; reaching the end
        /// closes it.
        /// </summary>
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            // The editor text is taken as a Shamsi date and converted to DateTime before any
            // comparison.
            DateTime TahatorSanadDate = m_CommonDA.ShamsiToMiladi(dateEdit_TahatorSanadDate.Text);
            DateTime ToDate = MyTaxAdvantageData.ToDate;

            // A voucher dated before the period's ToDate is rejected. Example: ToDate 2024-03-20
            // with an entered date of 2024-03-19 shows the warning and stops.
            if (TahatorSanadDate < ToDate)
            {
                XtraMessageBox.Show("کاربر گرامی :\n\nتاریخ ثبت سند تهاتر از تاریخ محاسبه مالیات و عوارض ارزش افزوده کوچکتر است  \nلطفا اصلاح فرمایید", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }


            TahatorSanad.SanadDate = TahatorSanadDate;
            TahatorSanad.SanadTime = m_CommonDA.CurrentTimeLong();

            TahatorSanad.UserId = HomePageForm.CurrentUser_Data.UserId;

            // Header fields are set to fixed values on each save, so edit mode overwrites whatever
            // the loaded voucher held.
            TahatorSanad.StatusId = 1;
            TahatorSanad.SaveFromAuto = false;
            TahatorSanad.SaveFromInvoice = false;
            TahatorSanad.End_Save = false;
            TahatorSanad.SanadType = 0;

            // The header comment is built from the period number, the year and the two dates as
            // shown in the editors, so it follows their display format.
            TahatorSanad.Comment = "تهاتر دوره مالیاتی " + MyTaxAdvantageData.NumberDoreh.ToString() + " ، سال " + MyTaxAdvantageData.YearAmalkard.ToString()
                                 + " و بازه زمانی " + dateEdit_FromDate.Text + " تا " + dateEdit_ToDate.Text;

            decimal BedTahator = 0;
            decimal BesTahator = 0;

            // Clearing here makes repeated clicks, for example after a rejected date, rebuild the
            // lines instead of appending to them.
            TahatorSanad.SanadDetails.Clear();

            // Each of the four blocks below follows the same rule: a positive sum goes to Bes, a
            // negative one goes to Bed as its absolute value, and a zero sum leaves the line built
            // but never added.
            SanadDetailDATA SanadDetailData = new SanadDetailDATA();
            string MaliatSarfaslKhtazeniForooshCode = MyTaxAdvantageData.ForooshMaliatSarfasl;
            // Account codes come from the Sarfasl looked up by the code stored on the tax record;
            // the lookup runs even when the sum is zero.
            SarfaslDATA MaliatSarfaslKhtazeniForooshData = m_SarfaslDA.GetSarfaslByCode(MaliatSarfaslKhtazeniForooshCode);
            SanadDetailData.Col_Code = MaliatSarfaslKhtazeniForooshData.Col_Code;
            SanadDetailData.Moien_Code = MaliatSarfaslKhtazeniForooshData.Moien_Code;
            SanadDetailData.Tafzili_Code = MaliatSarfaslKhtazeniForooshData.Tafzili_Code;
            if (MyTaxAdvantageData.SumMaliatLandevani > 0)
            {
                SanadDetailData.Bed = 0;
                SanadDetailData.Bes = MyTaxAdvantageData.SumMaliatLandevani;
                BesTahator += SanadDetailData.Bes;
            }
            else if (MyTaxAdvantageData.SumMaliatLandevani < 0)
            {
                SanadDetailData.Bed = Math.Abs(MyTaxAdvantageData.SumMaliatLandevani);
                SanadDetailData.Bes = 0;
                BedTahator += SanadDetailData.Bed;
            }
            SanadDetailData.CommentLine = "تهاتر پیش دریافت مالیات ارزش افزوده دوره مالیاتی " + MyTaxAdvantageData.NumberDoreh.ToString() + " ، سال " + MyTaxAdvantageData.YearAmalkard.ToString()
                                         + " و بازه زمانی " + dateEdit_FromDate.Text + " تا " + dateEdit_ToDate.Text;
            // Lines are added only for a non-zero sum, so a voucher can have anywhere from zero to
            // four of these lines.
            if (MyTaxAdvantageData.SumMaliatLandevani != 0) TahatorSanad.SanadDetails.Add(SanadDetailData);


            SanadDetailData = new SanadDetailDATA();
            string AvarezSarfaslKhtazeniForooshCode = MyTaxAdvantageData.ForooshAvarezSarfasl;
            SarfaslDATA AvarezSarfaslKhtazeniForooshData = m_SarfaslDA.GetSarfaslByCode(AvarezSarfaslKhtazeniForooshCode);
            SanadDetailData.Col_Code = AvarezSarfaslKhtazeniForooshData.Col_Code;
            SanadDetailData.Moien_Code = AvarezSarfaslKhtazeniForooshData.Moien_Code;
            SanadDetailData.Tafzili_Code = AvarezSarfaslKhtazeniForooshData.Tafzili_Code;
            if (MyTaxAdvantageData.SumAvarezLandevani > 0)
            {
                SanadDetailData.Bed = 0;
                SanadDetailData.Bes = MyTaxAdvantageData.SumAvarezLandevani;
                BesTahator += SanadDetailData.Bes;
            }
            else if (MyTaxAdvantageData.SumAvarezLandevani < 0)
            {
                SanadDetailData.Bed = Math.Abs(MyTaxAdvantageData.SumAvarezLandevani);
                SanadDetailData.Bes = 0;
                BedTahator += SanadDetailData.Bed;
            }
            SanadDetailData.CommentLine = "تهاتر پیش دریافت عوارض ارزش افزوده دوره مالیاتی " + MyTaxAdvantageData.NumberDoreh.ToString() + " ، سال " + MyTaxAdvantageData.YearAmalkard.ToString()
                                         + " و بازه زمانی " + dateEdit_FromDate.Text + " تا " + dateEdit_ToDate.Text;
            if (MyTaxAdvantageData.SumAvarezLandevani != 0) TahatorSanad.SanadDetails.Add(SanadDetailData);


            SanadDetailData = new SanadDetailDATA();
            string MaliatSarfaslKhridCode = MyTaxAdvantageData.KharidMaliatSarfasl;
            SarfaslDATA MaliatSarfaslKhridData = m_SarfaslDA.GetSarfaslByCode(MaliatSarfaslKhridCode);
            SanadDetailData.Col_Code = MaliatSarfaslKhridData.Col_Code;
            SanadDetailData.Moien_Code = MaliatSarfaslKhridData.Moien_Code;
            SanadDetailData.Tafzili_Code = MaliatSarfaslKhridData.Tafzili_Code;
            if (MyTaxAdvantageData.SumMaliatPishPardakhti > 0)
            {
                SanadDetailData.Bed = 0;
                SanadDetailData.Bes = MyTaxAdvantageData.SumMaliatPishPardakhti;
                BesTahator += SanadDetailData.Bes;
            }
            else if (MyTaxAdvantageData.SumMaliatPishPardakhti < 0)
            {
                SanadDetailData.Bed = Math.Abs(MyTaxAdvantageData.SumMaliatPishPardakhti);
                SanadDetailData.Bes = 0;
                BedTahator += SanadDetailData.Bed;
            }
            SanadDetailData.CommentLine = "تهاتر پیش پرداخت مالیات ارزش افزوده دوره مالیاتی " + MyTaxAdvantageData.NumberDoreh.ToString() + " ، سال " + MyTaxAdvantageData.YearAmalkard.ToString()
                                         + " و بازه زمانی " + dateEdit_FromDate.Text + " تا " + dateEdit_ToDate.Text;
            if (MyTaxAdvantageData.SumMaliatPishPardakhti != 0) TahatorSanad.SanadDetails.Add(SanadDetailData);


            SanadDetailData = new SanadDetailDATA();
            string AvarezSarfaslKhridCode = MyTaxAdvantageData.KharidAvarezSarfasl;
            SarfaslDATA AvarezSarfaslKhridData = m_SarfaslDA.GetSarfaslByCode(AvarezSarfaslKhridCode);
            SanadDetailData.Col_Code = AvarezSarfaslKhridData.Col_Code;
            SanadDetailData.Moien_Code = AvarezSarfaslKhridData.Moien_Code;
            SanadDetailData.Tafzili_Code = AvarezSarfaslKhridData.Tafzili_Code;
            if (MyTaxAdvantageData.SumAvarezPishPardakhti > 0)
            {
                SanadDetailData.Bed = 0;
                SanadDetailData.Bes = MyTaxAdvantageData.SumAvarezPishPardakhti;
                BesTahator += SanadDetailData.Bes;
            }
            else if (MyTaxAdvantageData.SumAvarezPishPardakhti < 0)
            {
                SanadDetailData.Bed = Math.Abs(MyTaxAdvantageData.SumAvarezPishPardakhti);
                SanadDetailData.Bes = 0;
                BedTahator += SanadDetailData.Bed;
            }
            SanadDetailData.CommentLine = "تهاتر پیش پرداخت عوارض ارزش افزوده دوره مالیاتی " + MyTaxAdvantageData.NumberDoreh.ToString() + " ، سال " + MyTaxAdvantageData.YearAmalkard.ToString()
                                         + " و بازه زمانی " + dateEdit_FromDate.Text + " تا " + dateEdit_ToDate.Text;
            if (MyTaxAdvantageData.SumAvarezPishPardakhti != 0) TahatorSanad.SanadDetails.Add(SanadDetailData);


            // A positive difference means debits exceed credits, so the balancing line goes to
            // Bes, and a negative one puts it on Bed. Example: SumMaliatLandevani 1000 gives Bes
            // 1000, and SumMaliatPishPardakhti -300 gives Bed 300. SumTahator is then -700, so the
            // customer line gets Bed 700 and both totals reach 1000.
            decimal SumTahator = BedTahator - BesTahator;

            SanadDetailData = new SanadDetailDATA();
            // On credit it prefers the customer's Bes codes and falls back to the Bed codes when
            // Col_Code_Bes is empty. On debit, or for zero, the preference is reversed.
            if (SumTahator > 0)
            {
                if (DefaultCustomerForTahator.Col_Code_Bes != "")
                {
                    SanadDetailData.Col_Code = DefaultCustomerForTahator.Col_Code_Bes;
                    SanadDetailData.Moien_Code = DefaultCustomerForTahator.Moien_Code_Bes;
                    SanadDetailData.Tafzili_Code = DefaultCustomerForTahator.Tafzili_Code_Bes;
                }
                else
                {
                    SanadDetailData.Col_Code = DefaultCustomerForTahator.Col_Code_Bed;
                    SanadDetailData.Moien_Code = DefaultCustomerForTahator.Moien_Code_Bed;
                    SanadDetailData.Tafzili_Code = DefaultCustomerForTahator.Tafzili_Code_Bed;
                }
            }
            else
            {
                if (DefaultCustomerForTahator.Col_Code_Bed != "")
                {
                    SanadDetailData.Col_Code = DefaultCustomerForTahator.Col_Code_Bed;
                    SanadDetailData.Moien_Code = DefaultCustomerForTahator.Moien_Code_Bed;
                    SanadDetailData.Tafzili_Code = DefaultCustomerForTahator.Tafzili_Code_Bed;
                }
                else
                {
                    SanadDetailData.Col_Code = DefaultCustomerForTahator.Col_Code_Bes;
                    SanadDetailData.Moien_Code = DefaultCustomerForTahator.Moien_Code_Bes;
                    SanadDetailData.Tafzili_Code = DefaultCustomerForTahator.Tafzili_Code_Bes;
                }
            }
            if (SumTahator < 0)
            {
                SanadDetailData.Bed = Math.Abs(SumTahator);
                SanadDetailData.Bes = 0;
                BedTahator += SanadDetailData.Bed;
            }
            else if (SumTahator > 0)
            {
                SanadDetailData.Bed = 0;
                SanadDetailData.Bes = SumTahator;
                BesTahator += SanadDetailData.Bes;
            }
            SanadDetailData.CommentLine = "تهاتر دوره مالیاتی " + MyTaxAdvantageData.NumberDoreh.ToString() + " ، سال " + MyTaxAdvantageData.YearAmalkard.ToString()
                                         + " و بازه زمانی " + dateEdit_FromDate.Text + " تا " + dateEdit_ToDate.Text;
            // With SumTahator zero the lines already balance, so no customer line is added.
            if (SumTahator != 0) TahatorSanad.SanadDetails.Add(SanadDetailData);


            // Final check that both totals match before anything is written.
            if (BedTahator != BesTahator)
            {
                XtraMessageBox.Show("کاربر گرامی :\n\nسند تراز نمی باشد", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }


            if (_NewMode == true)
            {
                int SanadNumber1 = 0;
                int SanadNumber2 = 0;
                // The numbering call fills SanadNumber1 and SanadNumber2 for the voucher date. A
                // SanadNumber1 of 0 stops the save with nothing inserted and the form left open.
                m_SanadDA.Calc_Sanad1_Sanad2_ForNew(TahatorSanad.SanadDate, ref SanadNumber1, ref SanadNumber2);
                TahatorSanad.SanadNumber1 = SanadNumber1;
                TahatorSanad.SanadNumber2 = SanadNumber2;
                if (TahatorSanad.SanadNumber1 == 0) return;


                int Id = m_SanadDA.Insert(TahatorSanad);
                // Only a positive id links the record: IsTahator and TahatorSanadId are set on the
                // caller's object and persisted, so reopening this form for the same record enters
                // edit mode.
                if (Id > 0)
                {
                    MyTaxAdvantageData.IsTahator = true;
                    MyTaxAdvantageData.TahatorSanadId = Id;
                    m_TaxAdvantageDA.UpdateTahatorSanad(MyTaxAdvantageData);


                    string SanadNumberCompelete = "";
                    // The displayed number is SanadNumber1 alone when SanadNumber2 is 0, otherwise
                    // "SanadNumber1/SanadNumber2", for example "125/3".
                    if (TahatorSanad.SanadNumber2 == 0)
                    {
                        SanadNumberCompelete = TahatorSanad.SanadNumber1.ToString();
                        new SabtSanadForm(Id, SanadNumberCompelete).ShowDialog();
                    }
                    else
                    {
                        SanadNumberCompelete = TahatorSanad.SanadNumber1.ToString() + "/" + TahatorSanad.SanadNumber2.ToString();
                        new SabtSanadForm(Id, SanadNumberCompelete).ShowDialog();
                    }
                }
            }
            else
            {
                // The voucher is reread from the database to find out whether it was deleted since
                // the form opened.
                SanadDATA DBTahatorSanad = m_SanadDA.GetById(TahatorSanad.SanadId);
                if (DBTahatorSanad == null)
                {
                    XtraMessageBox.Show(this, "سند مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return;
                }


                // Renumbering and the permanent-voucher check run only when the date changed. An
                // unchanged date keeps the loaded numbers.
                if (DBTahatorSanad.SanadDate != TahatorSanad.SanadDate)
                {
                    bool _IsPermament = false;
                    // DateOfFirstDaemiSanad returns a date and sets _IsPermament by ref. An
                    // earlier new date shows a message, and otherwise a true flag stops the save
                    // without one.
                    if (TahatorSanad.SanadDate < m_SanadDA.DateOfFirstDaemiSanad(ref _IsPermament))
                    {
                        XtraMessageBox.Show(this, "شما در این تاریخ نمیتوانید سند دیگری وارد کنید ، \n چون اسناد وارده بعد از این تاریخ قطعی شده اند. ");
                        return;
                    }
                    else if (_IsPermament == true) return;


                    TahatorSanad.SanadDate = m_CommonDA.ShamsiToMiladi(dateEdit_TahatorSanadDate.Text);
                    TahatorSanad.SanadTime = m_CommonDA.CurrentTimeLong();


                    int SanadNumber1 = TahatorSanad.SanadNumber1;
                    int SanadNumber2 = TahatorSanad.SanadNumber2;
                    // The edit numbering receives both the new and the stored date, along with the
                    // current numbers by ref, and writes the recalculated numbers back.
                    m_SanadDA.Calc_Sanad1_Sanad2_ForEdit(TahatorSanad.SanadDate, DBTahatorSanad.SanadDate, ref SanadNumber1, ref SanadNumber2);
                    TahatorSanad.SanadNumber1 = SanadNumber1;
                    TahatorSanad.SanadNumber2 = SanadNumber2;
                }
                if (TahatorSanad.SanadNumber1 == 0) return;


                int OutParameter = 0;
                // OutParameter reports the outcome: -1 means the voucher was deleted, and any
                // other non-zero value means another user changed it. After either message the
                // form still closes below.
                m_SanadDA.Update(TahatorSanad, out OutParameter);
                if (OutParameter == -1) XtraMessageBox.Show(this, "سند مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                else if (OutParameter != 0) XtraMessageBox.Show(this, "سند مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح سند ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
            }

            // Reached after a successful insert or update, after an insert that returned no
            // positive id, and after the update conflict messages.
            this.Close();
        }
        #endregion
    }
}
