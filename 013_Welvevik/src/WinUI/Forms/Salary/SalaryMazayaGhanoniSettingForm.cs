/*
 * Loads payroll settings from the software settings store into a DevExpress edit form and limits
 * what can be typed into its fields. The constructor builds the controls and creates the two
 * data-access objects. It then reads each setting by a name string and puts the value into the
 * TextEdit whose field name carries the same suffix. Amount settings and the thirty numbered table
 * entries go in as raw decimals. The rate settings and two others are first turned into strings
 * and passed through CommonDA.FixedMyNumber_Dot. Each KeyPress handler discards keys other than
 * digits and backspace, and the rate handlers also let a period through.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Welvevik.WinUI.Forms.Salary
{
    public partial class SalaryMazayaGhanoniSettingForm : Welvevik.WinUI.Forms.MySimpleBasedSizableForm
    {

        /// <summary>
        /// Source of every value shown in the form. Each read goes through GetDecimalByName with a
        /// setting name, so those name strings must match the stored settings exactly.
        /// </summary>
        Welvevik.MODEL.DA.SoftwareSettingDA m_SoftwareSettingDA;
        /// <summary>
        /// Used only to pass the string form of some decimals through FixedMyNumber_Dot before they
        /// are shown.
        /// </summary>
        Welvevik.MODEL.DA.CommonDA m_CommonDA;

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The amount fields declared from here (Bon, Maskan, Olad, Aelehmandi, Sayer) receive
        /// their stored decimals unchanged. Their KeyPress handlers accept digits and backspace
        /// only.
        /// </summary>
        private GroupControl groupControl_MazayaGhanoni;
        private LabelControl labelControl_HagheSayer;
        private TextEdit textEdit_HagheSayer;
        private LabelControl labelControl_HagheAelehmandi;
        private TextEdit textEdit_HagheAelehmandi;
        private LabelControl labelControl_HagheOlad;
        private TextEdit textEdit_HagheOlad;
        private LabelControl labelControl_HagheMaskan;
        private TextEdit textEdit_HagheMaskan;
        private LabelControl labelControl_HagheBon;
        private TextEdit textEdit_HagheBon;
        private GroupControl groupControl1;
        /// <summary>
        /// The Nerkh fields declared from here on are filled from strings returned by
        /// FixedMyNumber_Dot. Their handlers also accept a period, so a value such as 1.5 can be
        /// typed.
        /// </summary>
        private LabelControl labelControl_NerkhEydipadash;
        private TextEdit textEdit_NerkhEydipadash;
        private LabelControl labelControl_NerkhMamooriyat;
        private LabelControl labelControl_NerkhNobatkari;
        private TextEdit textEdit_NerkhNobatkari;
        private LabelControl labelControl_NerkhShabkari;
        private LabelControl labelControl_NerkhEzafehKari;
        private LabelControl labelControl_NerkhSayer;
        private TextEdit textEdit_NerkhSayer;
        private LabelControl labelControl_NerkhShift3;
        private TextEdit textEdit_NerkhShift3;
        private LabelControl labelControl_NerkhShift2;
        private TextEdit textEdit_NerkhShift2;
        private LabelControl labelControl_NerkhShift1;
        private TextEdit textEdit_NerkhShift1;
        private TextEdit textEdit_NerkhEzafehKari;
        private TextEdit textEdit_NerkhShabkari;
        private TextEdit textEdit_NerkhMamooriyat;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private GroupControl groupControl_PayehSanavaatTable;
        /// <summary>
        /// Thirty label and edit pairs with suffixes LessThan1 to LessThan30. The constructor fills
        /// each one from the setting of the same PayehSanavaatLessThanN name, as a plain decimal
        /// with no formatting call.
        /// </summary>
        private LabelControl labelControl_PayehSanavaatLessThan30;
        private TextEdit textEdit_PayehSanavaatLessThan30;
        private LabelControl labelControl_PayehSanavaatLessThan29;
        private TextEdit textEdit_PayehSanavaatLessThan29;
        private LabelControl labelControl_PayehSanavaatLessThan28;
        private TextEdit textEdit_PayehSanavaatLessThan28;
        private LabelControl labelControl_PayehSanavaatLessThan27;
        private TextEdit textEdit_PayehSanavaatLessThan27;
        private LabelControl labelControl_PayehSanavaatLessThan26;
        private TextEdit textEdit_PayehSanavaatLessThan26;
        private LabelControl labelControl_PayehSanavaatLessThan25;
        private TextEdit textEdit_PayehSanavaatLessThan25;
        private LabelControl labelControl_PayehSanavaatLessThan24;
        private TextEdit textEdit_PayehSanavaatLessThan24;
        private LabelControl labelControl_PayehSanavaatLessThan23;
        private TextEdit textEdit_PayehSanavaatLessThan23;
        private LabelControl labelControl_PayehSanavaatLessThan22;
        private TextEdit textEdit_PayehSanavaatLessThan22;
        private LabelControl labelControl_PayehSanavaatLessThan21;
        private TextEdit textEdit_PayehSanavaatLessThan21;
        private LabelControl labelControl_PayehSanavaatLessThan20;
        private TextEdit textEdit_PayehSanavaatLessThan20;
        private LabelControl labelControl_PayehSanavaatLessThan19;
        private TextEdit textEdit_PayehSanavaatLessThan19;
        private LabelControl labelControl_PayehSanavaatLessThan18;
        private TextEdit textEdit_PayehSanavaatLessThan18;
        private LabelControl labelControl_PayehSanavaatLessThan17;
        private TextEdit textEdit_PayehSanavaatLessThan17;
        private LabelControl labelControl_PayehSanavaatLessThan16;
        private TextEdit textEdit_PayehSanavaatLessThan16;
        private LabelControl labelControl_PayehSanavaatLessThan15;
        private TextEdit textEdit_PayehSanavaatLessThan15;
        private LabelControl labelControl_PayehSanavaatLessThan14;
        private TextEdit textEdit_PayehSanavaatLessThan14;
        private LabelControl labelControl_PayehSanavaatLessThan13;
        private TextEdit textEdit_PayehSanavaatLessThan13;
        private LabelControl labelControl_PayehSanavaatLessThan12;
        private TextEdit textEdit_PayehSanavaatLessThan12;
        private LabelControl labelControl_PayehSanavaatLessThan11;
        private TextEdit textEdit_PayehSanavaatLessThan11;
        private LabelControl labelControl_PayehSanavaatLessThan10;
        private TextEdit textEdit_PayehSanavaatLessThan10;
        private LabelControl labelControl_PayehSanavaatLessThan9;
        private TextEdit textEdit_PayehSanavaatLessThan9;
        private LabelControl labelControl_PayehSanavaatLessThan8;
        private TextEdit textEdit_PayehSanavaatLessThan8;
        private LabelControl labelControl_PayehSanavaatLessThan7;
        private TextEdit textEdit_PayehSanavaatLessThan7;
        private LabelControl labelControl_PayehSanavaatLessThan6;
        private TextEdit textEdit_PayehSanavaatLessThan6;
        private LabelControl labelControl_PayehSanavaatLessThan5;
        private TextEdit textEdit_PayehSanavaatLessThan5;
        private LabelControl labelControl_PayehSanavaatLessThan4;
        private TextEdit textEdit_PayehSanavaatLessThan4;
        private LabelControl labelControl_PayehSanavaatLessThan3;
        private TextEdit textEdit_PayehSanavaatLessThan3;
        private LabelControl labelControl_PayehSanavaatLessThan2;
        private TextEdit textEdit_PayehSanavaatLessThan2;
        private LabelControl labelControl_PayehSanavaatLessThan1;
        private TextEdit textEdit_PayehSanavaatLessThan1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private GroupControl groupControl2;
        /// <summary>
        /// These last two edits are read at the end of the constructor, through the same
        /// FixedMyNumber_Dot path as the rates.
        /// </summary>
        private LabelControl labelControl_PriceOfOneSahmOfSandogh;
        private TextEdit textEdit_PriceOfOneSahmOfSandogh;
        private LabelControl labelControl_HagheBimehTakmili;
        private TextEdit textEdit_HagheBimehTakmili;

        /// <summary>
        /// Fills every edit from stored settings as soon as the form is constructed, so the values
        /// are in place before the form is first shown.
        /// </summary>
        public SalaryMazayaGhanoniSettingForm()
        {
            // The constructor uses the TextEdit fields directly below, and nothing else in this
            // class assigns them. Moving this call later would make the first EditValue assignment
            // hit a null field.
            InitializeComponent();
            // Both data-access objects must exist before the first read below, since every value
            // passes through one or both of them.
            m_SoftwareSettingDA = new Welvevik.MODEL.DA.SoftwareSettingDA();
            m_CommonDA = new Welvevik.MODEL.DA.CommonDA();
            // Assigned after InitializeComponent, so this title replaces any Text value set there.
            this.Text = "مزایای قانونی حقوق و دستمزد";

            // Amount settings are assigned as decimals, so the editor receives a number rather
            // than a string.
            decimal hagheBon = m_SoftwareSettingDA.GetDecimalByName("HagheBon");
            textEdit_HagheBon.EditValue = hagheBon;
            decimal hagheMaskan = m_SoftwareSettingDA.GetDecimalByName("HagheMaskan");
            textEdit_HagheMaskan.EditValue = hagheMaskan;
            decimal hagheOlad = m_SoftwareSettingDA.GetDecimalByName("HagheOlad");
            textEdit_HagheOlad.EditValue = hagheOlad;
            decimal hagheAelehmandi = m_SoftwareSettingDA.GetDecimalByName("HagheAelehmandi");
            textEdit_HagheAelehmandi.EditValue = hagheAelehmandi;
            decimal hagheSayer = m_SoftwareSettingDA.GetDecimalByName("HagheSayer");
            textEdit_HagheSayer.EditValue = hagheSayer;

            decimal nerkhEzafehKari = m_SoftwareSettingDA.GetDecimalByName("NerkhEzafehKari");
            // decimal.ToString() follows the current thread culture and keeps the stored scale.
            // For example, 1.50m becomes "1.50", or "1,50" under a culture with a comma separator.
            // FixedMyNumber_Dot receives that string, and whatever it returns becomes EditValue.
            textEdit_NerkhEzafehKari.EditValue = m_CommonDA.FixedMyNumber_Dot(nerkhEzafehKari.ToString());

            decimal nerkhSabkari = m_SoftwareSettingDA.GetDecimalByName("NerkhShabkari");
            textEdit_NerkhShabkari.EditValue = m_CommonDA.FixedMyNumber_Dot(nerkhSabkari.ToString());

            decimal nerkhNobatkari = m_SoftwareSettingDA.GetDecimalByName("NerkhNobatkari");
            textEdit_NerkhNobatkari.EditValue = m_CommonDA.FixedMyNumber_Dot(nerkhNobatkari.ToString());

            decimal nerkhMamooriyat = m_SoftwareSettingDA.GetDecimalByName("NerkhMamooriyat");
            textEdit_NerkhMamooriyat.EditValue = m_CommonDA.FixedMyNumber_Dot(nerkhMamooriyat.ToString());

            decimal nerkhEydipadash = m_SoftwareSettingDA.GetDecimalByName("NerkhEydipadash");
            textEdit_NerkhEydipadash.EditValue = m_CommonDA.FixedMyNumber_Dot(nerkhEydipadash.ToString());

            // The three shift rates are handled exactly like the other rates: a decimal is read,
            // turned into a string, and passed through FixedMyNumber_Dot.
            decimal nerkhShift1 = m_SoftwareSettingDA.GetDecimalByName("NerkhShift1");
            textEdit_NerkhShift1.EditValue = m_CommonDA.FixedMyNumber_Dot(nerkhShift1.ToString());
            decimal nerkhShift2 = m_SoftwareSettingDA.GetDecimalByName("NerkhShift2");
            textEdit_NerkhShift2.EditValue = m_CommonDA.FixedMyNumber_Dot(nerkhShift2.ToString());
            decimal nerkhShift3 = m_SoftwareSettingDA.GetDecimalByName("NerkhShift3");
            textEdit_NerkhShift3.EditValue = m_CommonDA.FixedMyNumber_Dot(nerkhShift3.ToString());

            decimal nerkhSayer = m_SoftwareSettingDA.GetDecimalByName("NerkhSayer");
            textEdit_NerkhSayer.EditValue = m_CommonDA.FixedMyNumber_Dot(nerkhSayer.ToString());

            // One read and one assignment per table entry, from 1 up to 30. Adding an entry means
            // adding a field, a stored setting with the matching name, and a pair of lines here.
            decimal payehSanavaatLessThan1 = m_SoftwareSettingDA.GetDecimalByName("PayehSanavaatLessThan1");
            textEdit_PayehSanavaatLessThan1.EditValue = payehSanavaatLessThan1;
            decimal payehSanavaatLessThan2 = m_SoftwareSettingDA.GetDecimalByName("PayehSanavaatLessThan2");
            textEdit_PayehSanavaatLessThan2.EditValue = payehSanavaatLessThan2;
            decimal payehSanavaatLessThan3 = m_SoftwareSettingDA.GetDecimalByName("PayehSanavaatLessThan3");
            textEdit_PayehSanavaatLessThan3.EditValue = payehSanavaatLessThan3;
            decimal payehSanavaatLessThan4 = m_SoftwareSettingDA.GetDecimalByName("PayehSanavaatLessThan4");
            textEdit_PayehSanavaatLessThan4.EditValue = payehSanavaatLessThan4;
            decimal payehSanavaatLessThan5 = m_SoftwareSettingDA.GetDecimalByName("PayehSanavaatLessThan5");
            textEdit_PayehSanavaatLessThan5.EditValue = payehSanavaatLessThan5;
            decimal payehSanavaatLessThan6 = m_SoftwareSettingDA.GetDecimalByName("PayehSanavaatLessThan6");
            textEdit_PayehSanavaatLessThan6.EditValue = payehSanavaatLessThan6;
            decimal payehSanavaatLessThan7 = m_SoftwareSettingDA.GetDecimalByName("PayehSanavaatLessThan7");
            textEdit_PayehSanavaatLessThan7.EditValue = payehSanavaatLessThan7;
            decimal payehSanavaatLessThan8 = m_SoftwareSettingDA.GetDecimalByName("PayehSanavaatLessThan8");
            textEdit_PayehSanavaatLessThan8.EditValue = payehSanavaatLessThan8;
            decimal payehSanavaatLessThan9 = m_SoftwareSettingDA.GetDecimalByName("PayehSanavaatLessThan9");
            textEdit_PayehSanavaatLessThan9.EditValue = payehSanavaatLessThan9;
            decimal payehSanavaatLessThan10 = m_SoftwareSettingDA.GetDecimalByName("PayehSanavaatLessThan10");
            textEdit_PayehSanavaatLessThan10.EditValue = payehSanavaatLessThan10;
            decimal payehSanavaatLessThan11 = m_SoftwareSettingDA.GetDecimalByName("PayehSanavaatLessThan11");
            textEdit_PayehSanavaatLessThan11.EditValue = payehSanavaatLessThan11;
            decimal payehSanavaatLessThan12 = m_SoftwareSettingDA.GetDecimalByName("PayehSanavaatLessThan12");
            textEdit_PayehSanavaatLessThan12.EditValue = payehSanavaatLessThan12;
            decimal payehSanavaatLessThan13 = m_SoftwareSettingDA.GetDecimalByName("PayehSanavaatLessThan13");
            textEdit_PayehSanavaatLessThan13.EditValue = payehSanavaatLessThan13;
            decimal payehSanavaatLessThan14 = m_SoftwareSettingDA.GetDecimalByName("PayehSanavaatLessThan14");
            textEdit_PayehSanavaatLessThan14.EditValue = payehSanavaatLessThan14;
            decimal payehSanavaatLessThan15 = m_SoftwareSettingDA.GetDecimalByName("PayehSanavaatLessThan15");
            textEdit_PayehSanavaatLessThan15.EditValue = payehSanavaatLessThan15;
            decimal payehSanavaatLessThan16 = m_SoftwareSettingDA.GetDecimalByName("PayehSanavaatLessThan16");
            textEdit_PayehSanavaatLessThan16.EditValue = payehSanavaatLessThan16;
            decimal payehSanavaatLessThan17 = m_SoftwareSettingDA.GetDecimalByName("PayehSanavaatLessThan17");
            textEdit_PayehSanavaatLessThan17.EditValue = payehSanavaatLessThan17;
            decimal payehSanavaatLessThan18 = m_SoftwareSettingDA.GetDecimalByName("PayehSanavaatLessThan18");
            textEdit_PayehSanavaatLessThan18.EditValue = payehSanavaatLessThan18;
            decimal payehSanavaatLessThan19 = m_SoftwareSettingDA.GetDecimalByName("PayehSanavaatLessThan19");
            textEdit_PayehSanavaatLessThan19.EditValue = payehSanavaatLessThan19;
            decimal payehSanavaatLessThan20 = m_SoftwareSettingDA.GetDecimalByName("PayehSanavaatLessThan20");
            textEdit_PayehSanavaatLessThan20.EditValue = payehSanavaatLessThan20;
            decimal payehSanavaatLessThan21 = m_SoftwareSettingDA.GetDecimalByName("PayehSanavaatLessThan21");
            textEdit_PayehSanavaatLessThan21.EditValue = payehSanavaatLessThan21;
            decimal payehSanavaatLessThan22 = m_SoftwareSettingDA.GetDecimalByName("PayehSanavaatLessThan22");
            textEdit_PayehSanavaatLessThan22.EditValue = payehSanavaatLessThan22;
            decimal payehSanavaatLessThan23 = m_SoftwareSettingDA.GetDecimalByName("PayehSanavaatLessThan23");
            textEdit_PayehSanavaatLessThan23.EditValue = payehSanavaatLessThan23;
            decimal payehSanavaatLessThan24 = m_SoftwareSettingDA.GetDecimalByName("PayehSanavaatLessThan24");
            textEdit_PayehSanavaatLessThan24.EditValue = payehSanavaatLessThan24;
            decimal payehSanavaatLessThan25 = m_SoftwareSettingDA.GetDecimalByName("PayehSanavaatLessThan25");
            textEdit_PayehSanavaatLessThan25.EditValue = payehSanavaatLessThan25;
            decimal payehSanavaatLessThan26 = m_SoftwareSettingDA.GetDecimalByName("PayehSanavaatLessThan26");
            textEdit_PayehSanavaatLessThan26.EditValue = payehSanavaatLessThan26;
            decimal payehSanavaatLessThan27 = m_SoftwareSettingDA.GetDecimalByName("PayehSanavaatLessThan27");
            textEdit_PayehSanavaatLessThan27.EditValue = payehSanavaatLessThan27;
            decimal payehSanavaatLessThan28 = m_SoftwareSettingDA.GetDecimalByName("PayehSanavaatLessThan28");
            textEdit_PayehSanavaatLessThan28.EditValue = payehSanavaatLessThan28;
            decimal payehSanavaatLessThan29 = m_SoftwareSettingDA.GetDecimalByName("PayehSanavaatLessThan29");
            textEdit_PayehSanavaatLessThan29.EditValue = payehSanavaatLessThan29;
            decimal payehSanavaatLessThan30 = m_SoftwareSettingDA.GetDecimalByName("PayehSanavaatLessThan30");
            textEdit_PayehSanavaatLessThan30.EditValue = payehSanavaatLessThan30;

            // Goes through the string path like the rates, although this field's own KeyPress
            // handler accepts only digits and backspace.
            decimal hagheBimehTakmili = m_SoftwareSettingDA.GetDecimalByName("HagheBimehTakmili");
            textEdit_HagheBimehTakmili.EditValue = m_CommonDA.FixedMyNumber_Dot(hagheBimehTakmili.ToString());

            // The price setting is read and displayed the same way as the line above.
            decimal priceOfOneSahmOfSandogh = m_SoftwareSettingDA.GetDecimalByName("PriceOfOneSahmOfSandogh");
            textEdit_PriceOfOneSahmOfSandogh.EditValue = m_CommonDA.FixedMyNumber_Dot(priceOfOneSahmOfSandogh.ToString());



            // Makes the first amount field the active control, so keyboard input starts there when
            // the form opens.
            textEdit_HagheBon.Select();
        }

        private void SalaryMazayaGhanoniSettingForm_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// When attached to an edit's KeyPress event, lets through digits, the period and
        /// backspace, and swallows every other character by marking the event handled.
        /// </summary>
        private void textEdit_NerkhEzafehKari_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 46 is the ASCII period and 8 is backspace. Typing "a" fails all three
            // tests, so Handled becomes true and the key is dropped. Typing "." or "7" makes the
            // condition false, so the key reaches the editor. char.IsNumber also accepts non-Latin
            // digits such as Persian ones.
            if ((e.KeyChar != (char)46) && (!char.IsNumber(e.KeyChar)) && ((short)(e.KeyChar) != 8))
                e.Handled = true;
        }

        /// <summary>
        /// Integer-only filter. Unlike the rate handlers there is no period test, so "12.5" can be
        /// typed only as "125".
        /// </summary>
        private void textEdit_HagheBon_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The key is dropped unless it is a numeric character or backspace. A period, minus
            // sign or space sets Handled to true.
            if ((!char.IsNumber(e.KeyChar)) && ((short)(e.KeyChar) != 8))
                e.Handled = true;
        }

        /// <summary>
        /// Same integer-only rule as the Bon handler, applied to the Maskan amount.
        /// </summary>
        private void textEdit_HagheMaskan_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((!char.IsNumber(e.KeyChar)) && ((short)(e.KeyChar) != 8))
                e.Handled = true;
        }

        /// <summary>
        /// Same integer-only rule, applied to the Olad amount.
        /// </summary>
        private void textEdit_HagheOlad_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((!char.IsNumber(e.KeyChar)) && ((short)(e.KeyChar) != 8))
                e.Handled = true;
        }

        /// <summary>
        /// Same integer-only rule, applied to the Aelehmandi amount.
        /// </summary>
        private void textEdit_HagheAelehmandi_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((!char.IsNumber(e.KeyChar)) && ((short)(e.KeyChar) != 8))
                e.Handled = true;
        }

        /// <summary>
        /// Same integer-only rule, applied to the Sayer amount.
        /// </summary>
        private void textEdit_HagheSayer_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((!char.IsNumber(e.KeyChar)) && ((short)(e.KeyChar) != 8))
                e.Handled = true;
        }

        /// <summary>
        /// Rate filter: digits, period and backspace pass, and everything else is swallowed.
        /// </summary>
        private void textEdit_NerkhShabkari_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar != (char)46) && (!char.IsNumber(e.KeyChar)) && ((short)(e.KeyChar) != 8))
                e.Handled = true;
        }

        /// <summary>
        /// Rate filter with the same three accepted key kinds, for the Nobatkari rate.
        /// </summary>
        private void textEdit_NerkhNobatkari_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar != (char)46) && (!char.IsNumber(e.KeyChar)) && ((short)(e.KeyChar) != 8))
                e.Handled = true;
        }

        /// <summary>
        /// Rate filter for the Mamooriyat rate. The period (46) is accepted here, unlike in the
        /// amount handlers.
        /// </summary>
        private void textEdit_NerkhMamooriyat_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar != (char)46) && (!char.IsNumber(e.KeyChar)) && ((short)(e.KeyChar) != 8))
                e.Handled = true;
        }

        /// <summary>
        /// Rate filter for the Eydipadash rate, identical in logic to the other rate handlers.
        /// </summary>
        private void textEdit_NerkhEydipadash_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar != (char)46) && (!char.IsNumber(e.KeyChar)) && ((short)(e.KeyChar) != 8))
                e.Handled = true;
        }

        /// <summary>
        /// Digits and backspace only. The period is not accepted here, even though this value is
        /// displayed through FixedMyNumber_Dot.
        /// </summary>
        private void textEdit_HagheBimehTakmili_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((!char.IsNumber(e.KeyChar)) && ((short)(e.KeyChar) != 8))
                e.Handled = true;
        }

        /// <summary>
        /// Rate filter for the first shift rate. The three shift handlers share the same test.
        /// </summary>
        private void textEdit_NerkhShift1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar != (char)46) && (!char.IsNumber(e.KeyChar)) && ((short)(e.KeyChar) != 8))
                e.Handled = true;
        }

        /// <summary>
        /// Rate filter for the second shift rate.
        /// </summary>
        private void textEdit_NerkhShift2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar != (char)46) && (!char.IsNumber(e.KeyChar)) && ((short)(e.KeyChar) != 8))
                e.Handled = true;
        }

        /// <summary>
        /// Rate filter for the third shift rate.
        /// </summary>
        private void textEdit_NerkhShift3_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar != (char)46) && (!char.IsNumber(e.KeyChar)) && ((short)(e.KeyChar) != 8))
                e.Handled = true;
        }

        /// <summary>
        /// Rate filter for the Sayer rate, the last handler here. It keeps the same digit, period
        /// and backspace rule.
        /// </summary>
        private void textEdit_NerkhSayer_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar != (char)46) && (!char.IsNumber(e.KeyChar)) && ((short)(e.KeyChar) != 8))
                e.Handled = true;
        }


    }
}
