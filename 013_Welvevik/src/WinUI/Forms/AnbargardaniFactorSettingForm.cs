/*
 * Four stored settings are read by name into four radio groups when the form is built, and are
 * written back under the same names when the confirm button is clicked. Each stored number is used
 * directly as the selected item index.
 */
using Welvevik.MODEL.DA;
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class AnbargardaniFactorSettingForm : MySimpleBaseFixedForm
    {
        /// <summary>
        /// Shared by the constructor, which reads the settings, and the click handler, which writes
        /// them.
        /// </summary>
        SoftwareSettingDA m_SoftwareSettingDA;
        public AnbargardaniFactorSettingForm()
        {
            InitializeComponent();
            this.Text = "تنظیمات ثبت فاکتور بعد از تایید انبارگردانی ";
            m_SoftwareSettingDA = new SoftwareSettingDA();
            // Each value becomes a zero-based item index, so the designer's item order must match
            // the stored numbering. A stored 1 selects the second item. The two price groups order
            // their items differently.
            var kambood = m_SoftwareSettingDA.GetIdByName("FactorTypeKamboodAfterAnbargardani");
            var mazad = m_SoftwareSettingDA.GetIdByName("FactorTypeMazadAfterAnbargardani");
            var salePriceType = m_SoftwareSettingDA.GetIdByName("SalePriceTypeAfterInvoiceFAnbargardani");
            var PriceType = m_SoftwareSettingDA.GetIdByName("PriceTypeAfterInvoiceKAnbargardani");
            radioGroup_FactorTypeKambood.SelectedIndex = kambood;
            radioGroup_FactorTypeMazad.SelectedIndex = mazad;
            radioGroup_SalePriceTypeAfterInvoiceFAnbargardani.SelectedIndex = salePriceType;
            radioGroup_PriceTypeAfterInvoiceKAnbargardani.SelectedIndex = PriceType;
        }
        private void AnbargardaniFactorSettingForm_Load(object sender, EventArgs e)
        {
            // Because the test is > 0, a match at position 0 does not set TopMost.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                TopMost = true;
            }
        }
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            // Each setting is saved under the same name it was read from.
            m_SoftwareSettingDA.UpdateId("FactorTypeKamboodAfterAnbargardani", radioGroup_FactorTypeKambood.SelectedIndex);
            m_SoftwareSettingDA.UpdateId("FactorTypeMazadAfterAnbargardani", radioGroup_FactorTypeMazad.SelectedIndex);
            m_SoftwareSettingDA.UpdateId("SalePriceTypeAfterInvoiceFAnbargardani", radioGroup_SalePriceTypeAfterInvoiceFAnbargardani.SelectedIndex);
            m_SoftwareSettingDA.UpdateId("PriceTypeAfterInvoiceKAnbargardani", radioGroup_PriceTypeAfterInvoiceKAnbargardani.SelectedIndex);
        }
    }
}
