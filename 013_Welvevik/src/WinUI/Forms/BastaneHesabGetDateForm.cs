/*
 * Gathers the options for closing a fiscal period: an inventory valuation method, a flag to skip
 * one balance check, and an optional end date. The OK handler copies the controls into the public
 * fields and, when a date is chosen, checks it against the date of sanad 1. A failed check sets
 * _ERROR, which FormClosing turns into a cancelled close. Choosing a radio item shows or hides the
 * date editor.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
// ReSharper disable IdentifierTypo
// ReSharper disable InconsistentNaming

namespace Welvevik.WinUI.Forms
{
    public partial class BastaneHesabGetDateForm : MySimpleBaseFixedForm
    {
        //------------------------------------------------------------------

        #region Variable

        private readonly CommonDA m_CommonDA;

        private readonly SanadDA m_SanadDA;

        private bool _ERROR;

        #endregion

        //------------------------------------------------------------------

        #region public Variable

        public int _SelectedOfMojodi;
        /// <summary>
        /// True only when the second radio item (index 1) was chosen at OK; otherwise _EndDate is
        /// left as it was.
        /// </summary>
        public bool _BastaneHesabWithDate;
        public bool _DontCheckKhalafMahiat;
        public DateTime _EndDate;

        #endregion

        //------------------------------------------------------------------

        #region Constructor

        public BastaneHesabGetDateForm()
        {
            InitializeComponent();
            m_CommonDA = new CommonDA();
            m_SanadDA = new SanadDA();
            Text = "بستن حساب";
            // The combo text editor is disabled, so _SelectedOfMojodi is an item index: 0, 1 or 2
            // in the item order.
            comboBoxEdit_EndMojodi.SelectedIndex = 0;
            // Today goes through both converters and the result seeds the date editor.
            var ShamsiToday = m_CommonDA.MiladiToShamsi(DateTime.Now);
            var MiladiToday = m_CommonDA.ShamsiToMiladi(ShamsiToday);
            dateEdit_Mosavi.EditValue = MiladiToday;
            memoEdit_Note.EditValue = "کاربر گرامی : \n" +
                                      "در این فرم ، این امکان برای شما فراهم شده است تا سال مالی خود را بر اساس تاریخ دلخواه خود ببندید \n\n" +
                                      "نکته : \n" +
                                      "اسناد تاریخ انتهایی نیز جهت بستن سال مالی ، در نظر گرفته می شود ";
            // Hidden until radio index 1 is chosen; see radioGroup_Date_SelectedIndexChanged.
            dateEdit_Mosavi.Visible = false;
            _DontCheckKhalafMahiat = false;
        }

        #endregion

        #region Load

        private void BastaneHesabGetDateForm_Load(object sender, EventArgs e)
        {
            // TopMost is set only when the kit string contains "TopMost" at an index above 0.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                TopMost = true;
            }
         
        }
        #endregion

        //------------------------------------------------------------------

        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            _ERROR = false;
            _SelectedOfMojodi = comboBoxEdit_EndMojodi.SelectedIndex;
            _DontCheckKhalafMahiat = checkEdit_DontCheckKhalafMahiat.Checked;
            _BastaneHesabWithDate = radioGroup_Date.SelectedIndex == 1;
            if (_BastaneHesabWithDate)
            {
                // Parses the editor's displayed text, not its EditValue, through ShamsiToMiladi.
                _EndDate = m_CommonDA.ShamsiToMiladi(dateEdit_Mosavi.Text);
                DateTime dt = m_SanadDA.GetSanadDateBySanadId(1);
                // The end date must be strictly later; one equal to sanad 1's date also fails, so
                // the form stays open.
                if (_EndDate <= dt)
                {
                    _ERROR = true;
                    XtraMessageBox.Show(this, "کاربر گرامی : تاریخ بستن سال مالی باید بزرگتر از تاریخ سند افتتاحیه باشد");
                }
            }
        }

        private void radioGroup_Date_SelectedIndexChanged(object sender, EventArgs e)
        {
            dateEdit_Mosavi.Visible = radioGroup_Date.SelectedIndex == 1;
            if (radioGroup_Date.SelectedIndex == 1)
                dateEdit_Mosavi.Select();
        }

        private void BastaneHesabGetDateForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Returning a false result from the OK click leaves _ERROR set, so the dialog stays
            // open; the flag is then cleared, so a later close is not blocked by it.
            e.Cancel = _ERROR;
            _ERROR = false;
        }

        private void simpleButton_Enseraf_Click(object sender, EventArgs e)
        {
            // Clears any flag left by an earlier failed OK, so FormClosing does not cancel the
            // close that follows.
            _ERROR = false;
        }
    }
}
