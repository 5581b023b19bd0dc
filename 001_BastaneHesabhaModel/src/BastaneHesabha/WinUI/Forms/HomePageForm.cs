/*
 * Runs the year-end closing of an accounting database. A constructor gathers the period totals,
 * plus the expense, income and partner lists from the old database. Load fills the closing and
 * opening document dates, and the close button validates the input, creates the archive, then
 * posts both documents through Enteghal or EnteghalWithDate. _EndDate set to "-1" means today's
 * dates, an enforced check against the latest document date, and Enteghal; any other value fills
 * the closing date from _EndDate and goes to EnteghalWithDate. If posting fails, the archive just
 * created is removed. Whenever the closing date changes, the opening date is reset to the day
 * after it.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Data.SqlClient;


namespace BastaneHesabha.WinUI.Forms
{
    public partial class HomePageForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Data-access helpers, created in both constructors before any event handler can use them.
        /// </summary>
        Welvevik.MODEL.DA.CommonDA m_CommonDA;
        BastaneHesabha.Model.DA.SarfaslDA m_SarfaslDA;
        BastaneHesabha.Model.DA.SanadDA m_SanadDA;
        BastaneHesabha.Model.DA.DataBaseDA m_DataBaseDA;

        bool _NetWork = false;
        /// <summary>
        /// Period totals, taken as given and passed unchanged to Enteghal or EnteghalWithDate; none
        /// of them is recomputed on this form.
        /// </summary>
        decimal _FirstdorhMojodi = 0;
        decimal _EndDorehMojodi = 0;
        decimal _Forosh = 0;
        decimal _BargashtazForosh = 0;
        decimal _DiscountOfForosh = 0;
        decimal _Kharid = 0;
        decimal _BargashtazKharid = 0;
        decimal _DiscountOfKharid = 0;
        decimal _TotalOfHazineh = 0;
        decimal _TotalodDaramad = 0;
        /// <summary>
        /// "-1" selects the current-date path in Load and the click handler; any other value must
        /// parse with Convert.ToDateTime in Load.
        /// </summary>
        string _EndDate = "";
        /// <summary>
        /// Two-dimensional lists read once from the old database in the constructor and handed on
        /// at posting time.
        /// </summary>
        string[,] _myhazineList;
        string[,] _myDaramadList;
        string[,] _JariShoraka;

        /// <summary>
        /// Static, so every instance shares it, and each constructor overwrites it with the
        /// connection string from its DataBaseDA.
        /// </summary>
        public static string _ConSTR = "";


        /// <summary>
        /// Parameterless constructor: same setup as the other one, but with the old database name,
        /// every total and the end date fixed in code.
        /// </summary>
        public HomePageForm()
        {
            InitializeComponent();

            // DataBaseDA is built first because _ConSTR is read from it on the next lines.
            m_DataBaseDA = new BastaneHesabha.Model.DA.DataBaseDA(_NetWork);
            _NetWork = false;
            _ConSTR = m_DataBaseDA.ConStr;
            m_CommonDA = new Welvevik.MODEL.DA.CommonDA();
            m_SanadDA = new BastaneHesabha.Model.DA.SanadDA();
            m_SarfaslDA = new BastaneHesabha.Model.DA.SarfaslDA();


            this.Text = "بستن حسابها";
            string _OldDataBaseName = "welvevik5";
            textEdit_OldDataBaseName.EditValue = _OldDataBaseName;
            // The read-only prefix box shows the old database name followed by an underscore.
            textEdit_NewDBPreName.EditValue = _OldDataBaseName + "_";

            _FirstdorhMojodi = 169392454587;
            _EndDorehMojodi = 45941160960;
            _Forosh = 994108745747;
            _BargashtazForosh = 0;
            _DiscountOfForosh = 204302;
            _Kharid = 941943792879;
            _BargashtazKharid = 8595461525;
            _DiscountOfKharid = 17836351;
            _TotalOfHazineh = 36126233224;
            _TotalodDaramad = 46022883;

            // Not "-1", so Load and the click handler take the EnteghalWithDate path.
            _EndDate = "2025/03/20";

            //گرفتن هزینه و درآمدها از سال مالی قبل 

            _myhazineList = m_SarfaslDA.GetHazinehList(_OldDataBaseName);
            // All three lists come from the same old database name shown in the read-only text
            // box.
            _myDaramadList = m_SarfaslDA.GetDaramadList(_OldDataBaseName);
            _JariShoraka = m_SarfaslDA.GetJariShorakaList(_OldDataBaseName);
        }


        /// <summary>
        /// Every numeric argument arrives as a string; Convert.ToDecimal turns null into 0 and
        /// throws FormatException on text it can't parse in the current culture, which stops
        /// construction.
        /// </summary>
        public HomePageForm(string OldDataBaseName, string FirstdorhMojodi, string EndDorehMojodi, string Forosh, string BargashtazForosh, string DiscountOfForosh, string Kharid, string BargashtazKharid, string DiscountOfKharid, string TotalOfHazineh, string TotalodDaramad, string EndDate)
        {
            InitializeComponent();
            this.Text = "بستن حسابها";

            m_DataBaseDA = new BastaneHesabha.Model.DA.DataBaseDA(_NetWork);
            _NetWork = false;
            _ConSTR = m_DataBaseDA.ConStr;
            m_CommonDA = new Welvevik.MODEL.DA.CommonDA();
            m_SarfaslDA = new BastaneHesabha.Model.DA.SarfaslDA();
            m_SanadDA = new BastaneHesabha.Model.DA.SanadDA();

            textEdit_OldDataBaseName.EditValue = OldDataBaseName;
            textEdit_NewDBPreName.EditValue = OldDataBaseName + "_";


            _FirstdorhMojodi = Convert.ToDecimal(FirstdorhMojodi);
            _EndDorehMojodi = Convert.ToDecimal(EndDorehMojodi);
            _Forosh = Convert.ToDecimal(Forosh);
            _BargashtazForosh = Convert.ToDecimal(BargashtazForosh);
            _DiscountOfForosh = Convert.ToDecimal(DiscountOfForosh);
            _Kharid = Convert.ToDecimal(Kharid);
            _BargashtazKharid = Convert.ToDecimal(BargashtazKharid);
            _DiscountOfKharid = Convert.ToDecimal(DiscountOfKharid);
            _TotalOfHazineh = Convert.ToDecimal(TotalOfHazineh);
            _TotalodDaramad = Convert.ToDecimal(TotalodDaramad);
            // Pass "-1" to use today and tomorrow as the closing and opening dates; otherwise Load
            // hands this string to Convert.ToDateTime.
            _EndDate = EndDate;


            //گرفتن هزینه و درآمدها از سال مالی قبل 

            _myhazineList = m_SarfaslDA.GetHazinehList(OldDataBaseName);
            _myDaramadList = m_SarfaslDA.GetDaramadList(OldDataBaseName);
            _JariShoraka = m_SarfaslDA.GetJariShorakaList(OldDataBaseName);
        }


        /// <summary>
        /// Setting the closing date raises dateEdit_EkhtetamiyehDate_EditValueChanged, which
        /// already moves the opening date; the assignments here then run after it and decide the
        /// final value.
        /// </summary>
        private void HomePageForm_Load(object sender, EventArgs e)
        {
            labelControl_Wait.Visible = false;

            if (_EndDate == "-1")
            {
                dateEdit_EkhtetamiyehDate.EditValue = DateTime.Now;
                // This includes the current time of day, unlike the handler's value, because it
                // replaces what the handler just set.
                dateEdit_EftetahiyehDate.EditValue = DateTime.Now.AddDays(1);
            }
            else
            {
                dateEdit_EkhtetamiyehDate.EditValue = Convert.ToDateTime(_EndDate);
                // Reads the editor's displayed text rather than EditValue, matching how the change
                // handler derives the opening date.
                DateTime todaymiladi1 = m_CommonDA.ShamsiToMiladi(dateEdit_EkhtetamiyehDate.Text);
                dateEdit_EftetahiyehDate.EditValue = todaymiladi1.AddDays(1);
            }
        }


        private void simpleButton_Enseraf_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void simpleButton_BastaneHesab_Click(object sender, EventArgs e)
        {
            // Convert.ToString of a null EditValue gives "", so a null title is also rejected
            // here, before any database work.
            if (Convert.ToString(textEdit_OldOnvan.EditValue).Trim() == "")
            {
                dxErrorProvider1.SetError(textEdit_OldOnvan, "لطفا عنوان سال مالی را وارد نمائید");
                return;
            }

            // Taken from the old database named in the read-only box, not from the connection in
            // _ConSTR.
            DateTime _MaxSanadDate = m_SanadDA.GetMaxSanadDate(Convert.ToString(textEdit_OldDataBaseName.EditValue));

            // Only the "-1" path stops on an early closing date; with an explicit _EndDate a
            // closing date before the latest document still proceeds.
            if (m_CommonDA.ShamsiToMiladi(dateEdit_EkhtetamiyehDate.Text) < _MaxSanadDate)
            {
                if (_EndDate == "-1")
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("کاربر گرامی : \n\n" +
                                                               " لطفا تاریخ سند اختتامیه را اصلاح نمایید \n" +
                                                               " زیرا بزرگترین تاریخ اسناد صادر شده سال جاری\n\n" +
                                                               "" + m_CommonDA.MiladiToShamsi(_MaxSanadDate) + "\n\n" +
                                                               "می باشد . ",
                                                               " ", MessageBoxButtons.OK,
                                                               MessageBoxIcon.Error,
                                                               MessageBoxDefaultButton.Button1);
                    return;
                }
            }
            // Answering No closes the form without creating or posting anything.
            if (DevExpress.XtraEditors.XtraMessageBox.Show("گاربر گرامی : \n" +
                                                            " با توجه به حجم اطلاعات و سرعت کامپیوتر شما ، و مقدار پردازش لازم جهت بستن حساب ، لطفا تا پایان عملیات منتظر بمانید .\n\n" +
                                                            " آیا از ادامه عملیات مطمئن هستید ؟ ",
                                                            " ", MessageBoxButtons.YesNo,
                                                            MessageBoxIcon.Question,
                                                            MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                labelControl_Wait.Visible = true;
                // Forces the wait label to paint now, since the calls below run on the UI thread
                // and block repainting until they return.
                labelControl_Wait.Update();

                string strError;

                // The archive is created under the given title before any entries are posted. If
                // this fails, strError is shown and the form closes with nothing posted.
                if (m_DataBaseDA.CreateOldDB(Convert.ToString(textEdit_OldDataBaseName.EditValue).Trim(), Convert.ToString(textEdit_OldOnvan.EditValue).Trim(), out strError))
                {

                    if (_EndDate == "-1")
                    {

                        // Argument order is opening date, opening general and line comments,
                        // closing date, closing general and line comments, then the ten totals and
                        // the three lists; both dates are converted back to text with
                        // MiladiToShamsi.
                        if (!m_DataBaseDA.Enteghal(Convert.ToString(textEdit_OldDataBaseName.EditValue).Trim(), Convert.ToString(textEdit_OldOnvan.EditValue).Trim(), m_CommonDA.MiladiToShamsi(Convert.ToDateTime(dateEdit_EftetahiyehDate.EditValue)), Convert.ToString(textEdit_EftetahiyehComment.EditValue).Trim(), Convert.ToString(textEdit_EftetahiyehCommentLine.EditValue).Trim(), m_CommonDA.MiladiToShamsi(Convert.ToDateTime(dateEdit_EkhtetamiyehDate.EditValue)), Convert.ToString(textEdit_EkhtetamiyehComment.EditValue).Trim(), Convert.ToString(textEdit_EkhtetamiyehCommentLine.EditValue).Trim(), _FirstdorhMojodi, _EndDorehMojodi, _Forosh, _BargashtazForosh, _DiscountOfForosh, _Kharid, _BargashtazKharid, _DiscountOfKharid, _TotalOfHazineh, _TotalodDaramad, _myhazineList, _myDaramadList, _JariShoraka))
                        {
                            // Removes the archive made by CreateOldDB above, using the same
                            // trimmed name and title; no message is shown and the form closes at
                            // the end of the branch.
                            m_DataBaseDA.DeleteOldDB(Convert.ToString(textEdit_OldDataBaseName.EditValue).Trim(), Convert.ToString(textEdit_OldOnvan.EditValue).Trim());
                        }

                        else
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("عملیات بستن حسابها ، با موفقیت انجام شد ");
                            DevExpress.XtraEditors.XtraMessageBox.Show("کاربر گرامی \n" +
                                        " بانک اطلاعاتی مربوط به سال مالی قبل در پوشه OldYear در مسیر نصب نرم افزار انتقال می یابد .\n" +
                                        "لذا در هنگام تعویض ویندوز و یا انتقال نرم افزار به کامپیوتر دیگر ، پوشه OldYear را نیز در نصب جدید در مسیر نصب نرم افزار کپی نمایید \n\n" +
                                        " در نگهداری پوشه OldYear نهایت دقت را داشته باشید چراکه حاوی اطلاعات سال مالی قبل شما می باشد . ",
                                        " ", MessageBoxButtons.OK,
                                        MessageBoxIcon.Information,
                                        MessageBoxDefaultButton.Button1);
                        }
                    }
                    else
                    {
                        // Same arguments as Enteghal, with _EndDate inserted after the totals.
                        if (!m_DataBaseDA.EnteghalWithDate(Convert.ToString(textEdit_OldDataBaseName.EditValue).Trim(), Convert.ToString(textEdit_OldOnvan.EditValue).Trim(), m_CommonDA.MiladiToShamsi(Convert.ToDateTime(dateEdit_EftetahiyehDate.EditValue)), Convert.ToString(textEdit_EftetahiyehComment.EditValue).Trim(), Convert.ToString(textEdit_EftetahiyehCommentLine.EditValue).Trim(), m_CommonDA.MiladiToShamsi(Convert.ToDateTime(dateEdit_EkhtetamiyehDate.EditValue)), Convert.ToString(textEdit_EkhtetamiyehComment.EditValue).Trim(), Convert.ToString(textEdit_EkhtetamiyehCommentLine.EditValue).Trim(), _FirstdorhMojodi, _EndDorehMojodi, _Forosh, _BargashtazForosh, _DiscountOfForosh, _Kharid, _BargashtazKharid, _DiscountOfKharid, _TotalOfHazineh, _TotalodDaramad, _EndDate, _myhazineList, _myDaramadList, _JariShoraka))
                        {
                            m_DataBaseDA.DeleteOldDB(Convert.ToString(textEdit_OldDataBaseName.EditValue).Trim(), Convert.ToString(textEdit_OldOnvan.EditValue).Trim());
                        }
                        else
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("عملیات بستن حسابها ، با موفقیت انجام شد ");
                            DevExpress.XtraEditors.XtraMessageBox.Show("کاربر گرامی \n" +
                                        " بانک اطلاعاتی مربوط به سال مالی قبل در پوشه OldYear در مسیر نصب نرم افزار انتقال می یابد .\n" +
                                        "لذا در هنگام تعویض ویندوز و یا انتقال نرم افزار به کامپیوتر دیگر ، پوشه OldYear را نیز در نصب جدید در مسیر نصب نرم افزار کپی نمایید \n\n" +
                                        " در نگهداری پوشه OldYear نهایت دقت را داشته باشید چراکه حاوی اطلاعات سال مالی قبل شما می باشد . ",
                                        " ", MessageBoxButtons.OK,
                                        MessageBoxIcon.Information,
                                        MessageBoxDefaultButton.Button1);
                        }
                    }

                    // Reached after success or rollback alike, so the form closes either way once
                    // CreateOldDB has succeeded.
                    this.Close();
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(strError);
                    this.Close();
                }
            }

            else
            {
                this.Close();
            }
        }

        private void textEdit_OldOnvan_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets through characters that char.IsNumber accepts plus backspace (code 8); every
            // other key is discarded by marking it handled.
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != (char)8)
            {
                e.Handled = true;
            }
        }

        private void textEdit_OldOnvan_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Keeps the opening date one day after the closing date; if the displayed text can't be
        /// converted, the exception message is shown and the opening date keeps its earlier value.
        /// </summary>
        private void dateEdit_EkhtetamiyehDate_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                DateTime todaymiladi1 = m_CommonDA.ShamsiToMiladi(dateEdit_EkhtetamiyehDate.Text);
                dateEdit_EftetahiyehDate.EditValue = todaymiladi1.AddDays(1);
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }


    }
}
