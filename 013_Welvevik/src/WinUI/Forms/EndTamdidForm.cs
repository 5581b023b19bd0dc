/*
 * Tells the user that support has lapsed by the given number of days, and shows the serial,
 * today's date and any recorded "LastUpdateChance" settings. The constructor fills all of this in.
 * The confirm button trims the typed activation code into the public _FaalsaziCode field and sets
 * _Error when the code is blank. FormClosing reads _Error to keep the form open, and the cancel
 * button clears it. Preview builds the consent letter report from the serial, today's Shamsi date
 * and the date one year after SplashForm._TolidDate.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;

namespace Welvevik.WinUI.Forms
{
    #region << EndTamdidForm >>
    public partial class EndTamdidForm : MySimpleBaseFixedForm
    {

        #region << Parametrs >>
        // پارمتر های ورودی این فرم
        public string _FaalsaziCode;
        private int _day;

        // پارمترهای داخلی این فرم

        private bool _Error;

        /// داده های خارج از فرم
        private CommonDA m_CommonDA;
        private SoftwareSettingDA m_SoftwareSettingDA;

        #endregion << Parametrs >>

        #region << Constructors >>
        public EndTamdidForm(int day)
        {
            InitializeComponent();

            m_CommonDA = new CommonDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();

            _day = day;
            textEdit_Serial.EditValue = SplashForm._Serial;
            dateEdit_ThisDate.EditValue = DateTime.Now;

            // Today's Shamsi date string, used below to hide any chance that was recorded today.
            string tajdid = m_CommonDA.MiladiToShamsi(DateTime.Now);

            memoEdit__Note.EditValue =
                "کاربر گرامی :  به دلیل اتمام تاریخ پشتیبانی ، " + day + " روز از تمدید پشتیبانی نرم افزار گذشته است .چنانچه قصد ادامه تمدید پشتیبانی از طرف شرکت آریا سامانه را دارید ، می توانید با اعلام شماره سریال نرم افزارتان و پرداخت هزینه تمدید پشتیبانی ، نرم افرارتان را بروزرسانی نمایید و از خدمات رایگان یکساله دیگر برخوردار شوید ولی چنانچه تمایل به دریافت خدمات از شرکت آریا سامانه را ندارید ، لطفا رضایت نامه کتبی را چاپ نموده و آنرا مهر و امضاء نموده و به شرکت آریا سامانه ارسال نمایید پس از اعلام کتبی رضایت نامه ، کد فعال سازی دائمی را از شرکت دریافت نموده و در محل مذکور وارد نمایید ";

            Text = "فرم رضایت نامه جهت ابطال پشتیبانی نرم افزار  - به شماره سریال : " + SplashForm._Serial;

            //آخرین تاریخ بروز درسانی تمدید رو می خواند
            labelControl_LastUpdateChance1.Visible = false;
            labelControl_LastUpdateChance2.Visible = false;
            labelControl_LastUpdateChance3.Visible = false;

            string str1 = m_SoftwareSettingDA.GetStringByName("LastUpdateChance1");
            string str22 = m_SoftwareSettingDA.GetStringByName("LastUpdateChance2");
            string str3 = m_SoftwareSettingDA.GetStringByName("LastUpdateChance3");

            // A label is shown only when its setting is non-empty and differs from today's Shamsi
            // string; an empty or same-day setting leaves it hidden.
            if (str1 != "" && str1 != tajdid)
            {
                labelControl_LastUpdateChance1.Visible = true;
                labelControl_LastUpdateChance1.Text = "در تاریخ " + str1 + " مهلت اول استفاده شد";
            }
            if (str22 != "" && str22 != tajdid)
            {
                labelControl_LastUpdateChance2.Visible = true;
                labelControl_LastUpdateChance2.Text = "در تاریخ " + str22 + " مهلت دوم استفاده شد";
            }
            if (str3 != "" && str3 != tajdid)
            {
                labelControl_LastUpdateChance3.Visible = true;
                labelControl_LastUpdateChance3.Text = "در تاریخ " + str3 + " مهلت سوم استفاده شد";
            }

        }
        #endregion << Constructors >>

        #region << Event Handle >>
        private void EndTamdidForm_Load(object sender, EventArgs e)
        {
            // This matches only when "TopMost" occurs after the first character of
            // SplashForm._Kit.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {//آیا این پیام باید رو سایر پنجره های نرم افزار نمایش داده شود یا خیر
                TopMost = true;
            }

        }

        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            // Clears the flag left by an earlier blank attempt before checking again.
            _Error = false;

            _FaalsaziCode = "";

            _FaalsaziCode = Convert.ToString(textEdit_FaalsaziCode.EditValue).Trim();

            // A blank or whitespace-only code sets _Error, so FormClosing cancels any close that
            // follows this click.
            if (_FaalsaziCode == "")
            {
                _Error = true;
                XtraMessageBox.Show(this, "لطفا کد فعال سازی را وارد نمایید");
                return;
            }

        }

        private void EndTamdidForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The close is blocked exactly while _Error is true.
            e.Cancel = _Error;
        }

        private void textEdit_FaalsaziCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits (Char.IsNumber also accepts non-Latin digits), '.', '/' and backspace
            // (code 8) are let through; any other key is swallowed.
            if (e.KeyChar != '.' && e.KeyChar != '/' && !Char.IsNumber(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }
        #endregion << Event Handle >>

        private void simpleButton_Enseraf_Click(object sender, EventArgs e)
        {
            // Resetting _Error lets the form close even after a rejected blank code.
            _Error = false;
        
        }

        private void simpleButton_Preview_Click(object sender, EventArgs e)
        {
            string tajdid = m_CommonDA.MiladiToShamsi(DateTime.Now);

            // The expiry date is the production date, converted to Gregorian, plus one year, then
            // converted back to Shamsi.
            DateTime dt = m_CommonDA.ShamsiToMiladi(SplashForm._TolidDate).AddYears(1);
            string tajdid1 = m_CommonDA.MiladiToShamsi(dt);



            stiReport_RezayatNameh.ReportName = Text;
            

            try
            {
                // The report is compiled first so that the variable assignments below go to the
                // compiled report before Render.
                stiReport_RezayatNameh.Compile();
                stiReport_RezayatNameh["Serial"] = SplashForm._Serial;
                stiReport_RezayatNameh["RequestDate"] = tajdid;
                stiReport_RezayatNameh["EnghezaDate"] = tajdid1;
                stiReport_RezayatNameh.Render();
                stiReport_RezayatNameh.Dictionary.Synchronize();
                
                stiReport_RezayatNameh.Show();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
                // If _Error is still true from an earlier blank-code attempt, FormClosing cancels
                // this Close.
                Close();
            }
        }

    }
    #endregion << EndTamdidForm >>

}
