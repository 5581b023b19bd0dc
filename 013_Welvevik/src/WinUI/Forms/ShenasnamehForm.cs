/*
 * Fills the form's labels from static values held by HomePageForm and SplashForm. It shows the tag
 * code as-is, an edition name picked from that code, the serial, a support expiry date one year
 * after the production date, and the last update date. The Load handler can also keep the form on
 * top.
 */
using Welvevik.MODEL.DA;
using System;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class ShenasnamehForm : MySimpleBasedFixedNoButtonForm
    {
        CommonDA m_CommonDA;
        #region Special Methods
        public ShenasnamehForm()
        {
            InitializeComponent();

            m_CommonDA = new CommonDA();

            this.Text = "شناسنامه نرم افزار";

            labelControl_CodeValue.Text = HomePageForm.TAG_CODE;

            string no_skheh = "";
            // A code not listed here falls to default and leaves the edition label empty,
            // replacing the designer's placeholder text.
            switch (HomePageForm.TAG_CODE)
            {
                case "10":
                    no_skheh = "پایه";
                    break;
                case "11":
                    no_skheh = "فروشگاهی - شرکتی  ساده";
                    break;
                case "12":
                    no_skheh = "فروشگاهی - شرکتی  متوسط";
                    break;
                case "13":
                    no_skheh = "فروشگاهی - شرکتی  پیشرفته";
                    break;
                case "19":
                    no_skheh = "فروشگاهی - شرکتی  شبکه";
                    break;
                case "21":
                    no_skheh = "تولیدی - رستورانی  ساده";
                    break;
                case "22":
                    no_skheh = "تولیدی - رستورانی  متوسط";
                    break;
                case "23":
                    no_skheh = "تولیدی - رستورانی  پیشرفته";
                    break;
                case "29":
                    no_skheh = "تولیدی - رستورانی  شبکه";
                    break;
                default:
                    break;
            }
            labelControl_NoskhehValue.Text = no_skheh;

            labelControl_SerialValue.Text = SplashForm._Serial;

            // with no production date (as HomePageForm_Load's support check) there is no expiry to show
            if (SplashForm._TolidDate != "")
            {
                // The Shamsi date is converted to Gregorian so DateTime.AddYears can do the year
                // arithmetic, and the result is converted back for display; a Gregorian 29
                // February becomes 28 February.
                DateTime tolidDateMiladi = m_CommonDA.ShamsiToMiladi(SplashForm._TolidDate); 
                DateTime enghezaDateMiladi = tolidDateMiladi.AddYears(1);
                labelControl_EnghezaDate.Text = m_CommonDA.MiladiToShamsi(enghezaDateMiladi);
            }

            // When _TolidDate is empty, the expiry label keeps its designer text "13".
            labelControl_LastUpdateDate.Text = SplashForm._LastUpdateDate;
        }
        #endregion

        #region Form Event Handler
        private void ShenasnamehForm_Load(object sender, EventArgs e)
        {
            // The ordinal comparison makes the "TopMost" match in _Kit case-sensitive.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
                this.TopMost = true;
        }
        #endregion
    }
}
