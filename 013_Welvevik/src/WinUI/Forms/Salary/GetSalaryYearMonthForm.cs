/*
 * Lets the user pick a Shamsi year and month for a salary list and proposes a name for it. The
 * constructor converts today's date to Shamsi, puts the year in a read-only box and selects the
 * month in the combo. Changing the month rebuilds the name from the month and year. The confirm
 * button copies the controls into the public fields, which the caller reads afterwards.
 */
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using System;

namespace Welvevik.WinUI.Forms.Salary
{
    public partial class GetSalaryYearMonthForm : MySimpleBaseFixedForm
    {
        /// <summary>
        /// Used only by the constructor, to convert today's date to a Shamsi string.
        /// </summary>
        CommonDA m_CommonDA;

        /// <summary>
        /// سال شمسی انتخاب شده
        /// </summary>
        public int SalaryShamsiYear;
        /// <summary>
        /// ماه شمسی انتخاب شده
        /// </summary>
        public int SalaryShamsiMonth;
        /// <summary>
        /// نام لیست حقوق
        /// </summary>
        public string SalaryName;
        #region "Constructor"
        public GetSalaryYearMonthForm()
        {
            InitializeComponent();

            m_CommonDA = new MODEL.DA.CommonDA();
            //------------------------------------
            this.Text = "ثبت سال و ماه شمسی لیست حقوق";
            //------------------------------------
            string DateNow = m_CommonDA.MiladiToShamsi(DateTime.Now);
            // Assumes the converted string holds a four-digit year in characters 0–3 and a
            // two-digit month in characters 5–6; another layout makes Substring or ToInt32 throw.
            int CurrentYear = Convert.ToInt32(DateNow.Substring(0, 4));
            // Must be set before the month is selected, because selecting the month fills the name
            // from this year value.
            textEdit_SalaryShamsiYear.EditValue = CurrentYear;
            int CurrentMonth = Convert.ToInt32(DateNow.Substring(5, 2));
            // Month 7 gives index 6. Changing the index runs the SelectedIndexChanged handler, so
            // the name box is filled before the user touches anything.
            comboBoxEdit_SalaryShamsiMonth.SelectedIndex = CurrentMonth - 1;
        }
        #endregion
        #region "eventHandler"
        private void GetSalaryYearMonthForm_Load(object sender, EventArgs e)
        {
        }
        private void comboBoxEdit_SalaryShamsiMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Indexes 0 to 11 match the twelve combo items in order; each case appends the year
            // box's current value to the text for its month.
            switch (comboBoxEdit_SalaryShamsiMonth.SelectedIndex)
            {
                case 0:
                    textEdit_SalaryName.EditValue = "لیست حقوق و مزایای فروردین ماه " + textEdit_SalaryShamsiYear.EditValue;
                    break;
                case 1:
                    textEdit_SalaryName.EditValue = "لیست حقوق و مزایای اردیبهشت ماه " + textEdit_SalaryShamsiYear.EditValue;
                    break;
                case 2:
                    textEdit_SalaryName.EditValue = "لیست حقوق و مزایای خرداد ماه " + textEdit_SalaryShamsiYear.EditValue;
                    break;
                case 3:
                    textEdit_SalaryName.EditValue = "لیست حقوق و مزایای تیر ماه " + textEdit_SalaryShamsiYear.EditValue;
                    break;
                case 4:
                    textEdit_SalaryName.EditValue = "لیست حقوق و مزایای مرداد ماه " + textEdit_SalaryShamsiYear.EditValue;
                    break;
                case 5:
                    textEdit_SalaryName.EditValue = "لیست حقوق و مزایای شهریور ماه " + textEdit_SalaryShamsiYear.EditValue;
                    break;
                case 6:
                    textEdit_SalaryName.EditValue = "لیست حقوق و مزایای مهر ماه " + textEdit_SalaryShamsiYear.EditValue;
                    break;
                case 7:
                    textEdit_SalaryName.EditValue = "لیست حقوق و مزایای آبان ماه " + textEdit_SalaryShamsiYear.EditValue;
                    break;
                case 8:
                    textEdit_SalaryName.EditValue = "لیست حقوق و مزایای آذر ماه " + textEdit_SalaryShamsiYear.EditValue;
                    break;
                case 9:
                    textEdit_SalaryName.EditValue = "لیست حقوق و مزایای دی ماه " + textEdit_SalaryShamsiYear.EditValue;
                    break;
                case 10:
                    textEdit_SalaryName.EditValue = "لیست حقوق و مزایای بهمن ماه " + textEdit_SalaryShamsiYear.EditValue;
                    break;
                case 11:
                    textEdit_SalaryName.EditValue = "لیست حقوق و مزایای اسفند ماه " + textEdit_SalaryShamsiYear.EditValue;
                    break;
                // With no selection (index -1), the name is left as it was.
                default:
                    break;
            }
        }
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            //بارگذاری متغیرهای عمومی از روی کنترل های روی فرم
            SalaryName = Convert.ToString(textEdit_SalaryName.EditValue);
            // The year box is read-only, so this is the year set in the constructor.
            SalaryShamsiYear = Convert.ToInt32(textEdit_SalaryShamsiYear.EditValue);
            // Index 0 gives month 1. With no selection, index -1 gives 0.
            SalaryShamsiMonth = Convert.ToInt32(comboBoxEdit_SalaryShamsiMonth.SelectedIndex) + 1;
        }
        #endregion
    }
}
