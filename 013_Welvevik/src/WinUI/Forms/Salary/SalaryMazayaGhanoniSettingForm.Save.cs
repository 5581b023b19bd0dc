/*
 * Holds the confirm handler and helper events for a settings form that edits 46 decimal values,
 * from allowance and rate amounts to a 30-row table, and writes them to the settings store. When
 * confirm is clicked, every editor is first checked for a decimal value, and only then is each
 * value written under its own string key through m_SoftwareSettingDA.UpdateDecimal. Two KeyPress
 * handlers block non-digit typing. A group-button handler can refill the 30-row table with fixed
 * figures, but it only changes the editors, so nothing is stored until confirm runs. The class
 * also releases the designer's components on dispose.
 */
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using System;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms.Salary
{
    public partial class SalaryMazayaGhanoniSettingForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Validates all editors, then saves them one key at a time. It takes no action on the form
        /// itself, such as closing it, so the user stays on the form after saving.
        /// </summary>
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            // The array is rebuilt on each click and is walked in its listed order, so the first
            // bad editor in this order is the one reported and focused. It holds the same 46
            // editors that are written below; an editor added to the writes but not to this list
            // would not be checked before saving starts.
            foreach (BaseEdit edit in new BaseEdit[] {
                textEdit_HagheBon, textEdit_HagheMaskan, textEdit_HagheOlad, textEdit_HagheAelehmandi,
                textEdit_HagheSayer, textEdit_NerkhEzafehKari, textEdit_NerkhShabkari, textEdit_NerkhNobatkari,
                textEdit_NerkhMamooriyat, textEdit_NerkhEydipadash, textEdit_NerkhShift1, textEdit_NerkhShift2,
                textEdit_NerkhShift3, textEdit_NerkhSayer,
                textEdit_PayehSanavaatLessThan1, textEdit_PayehSanavaatLessThan2, textEdit_PayehSanavaatLessThan3,
                textEdit_PayehSanavaatLessThan4, textEdit_PayehSanavaatLessThan5, textEdit_PayehSanavaatLessThan6,
                textEdit_PayehSanavaatLessThan7, textEdit_PayehSanavaatLessThan8, textEdit_PayehSanavaatLessThan9,
                textEdit_PayehSanavaatLessThan10, textEdit_PayehSanavaatLessThan11, textEdit_PayehSanavaatLessThan12,
                textEdit_PayehSanavaatLessThan13, textEdit_PayehSanavaatLessThan14, textEdit_PayehSanavaatLessThan15,
                textEdit_PayehSanavaatLessThan16, textEdit_PayehSanavaatLessThan17, textEdit_PayehSanavaatLessThan18,
                textEdit_PayehSanavaatLessThan19, textEdit_PayehSanavaatLessThan20, textEdit_PayehSanavaatLessThan21,
                textEdit_PayehSanavaatLessThan22, textEdit_PayehSanavaatLessThan23, textEdit_PayehSanavaatLessThan24,
                textEdit_PayehSanavaatLessThan25, textEdit_PayehSanavaatLessThan26, textEdit_PayehSanavaatLessThan27,
                textEdit_PayehSanavaatLessThan28, textEdit_PayehSanavaatLessThan29, textEdit_PayehSanavaatLessThan30,
                textEdit_HagheBimehTakmili, textEdit_PriceOfOneSahmOfSandogh })
            {
                try
                {
                    // The converted value is discarded; the call only tests whether conversion
                    // succeeds, and the real conversion is repeated below.
                    Convert.ToDecimal(edit.EditValue);
                }
                catch (FormatException)
                {
                    // The message box is owned by this form, so it is modal to it, and the method
                    // does not continue until the user closes it.
                    XtraMessageBox.Show(this, "مقدار وارد شده معتبر نیست", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // Focus moves to the offending editor so the user can correct it. Returning
                    // here means no setting from this click has been written yet.
                    edit.Focus();
                    return;
                }
            }

            // Every editor is checked above before any value is written, so a value that cannot
            // be converted stops the method before anything is saved.
            // Convert.ToDecimal turns a null EditValue into 0. It throws FormatException on an
            // empty or non-numeric string and parses text with the current culture.
            decimal HagheBon = Convert.ToDecimal(textEdit_HagheBon.EditValue);
            // Each value is stored under the literal key string, not the local variable's name.
            // Wherever these settings are read back must use the same key text.
            m_SoftwareSettingDA.UpdateDecimal("HagheBon", HagheBon);

            decimal HagheMaskan = Convert.ToDecimal(textEdit_HagheMaskan.EditValue);
            m_SoftwareSettingDA.UpdateDecimal("HagheMaskan", HagheMaskan);

            decimal HagheOlad = Convert.ToDecimal(textEdit_HagheOlad.EditValue);
            m_SoftwareSettingDA.UpdateDecimal("HagheOlad", HagheOlad);

            decimal HagheAelehmandi = Convert.ToDecimal(textEdit_HagheAelehmandi.EditValue);
            m_SoftwareSettingDA.UpdateDecimal("HagheAelehmandi", HagheAelehmandi);

            decimal HagheSayer = Convert.ToDecimal(textEdit_HagheSayer.EditValue);
            m_SoftwareSettingDA.UpdateDecimal("HagheSayer", HagheSayer);

            decimal NerkhEzafehKari = Convert.ToDecimal(textEdit_NerkhEzafehKari.EditValue);
            m_SoftwareSettingDA.UpdateDecimal("NerkhEzafehKari", NerkhEzafehKari);

            // The local name differs from the key ("NerkhShabKar" versus "NerkhShabkari"). Only
            // the quoted string decides where the value is stored.
            decimal NerkhShabKar = Convert.ToDecimal(textEdit_NerkhShabkari.EditValue);
            m_SoftwareSettingDA.UpdateDecimal("NerkhShabkari", NerkhShabKar);

            decimal NerkhNobatKar = Convert.ToDecimal(textEdit_NerkhNobatkari.EditValue);
            m_SoftwareSettingDA.UpdateDecimal("NerkhNobatkari", NerkhNobatKar);

            decimal NerkhMamoriyat = Convert.ToDecimal(textEdit_NerkhMamooriyat.EditValue);
            m_SoftwareSettingDA.UpdateDecimal("NerkhMamooriyat", NerkhMamoriyat);

            decimal NerkhEydiPadash = Convert.ToDecimal(textEdit_NerkhEydipadash.EditValue);
            m_SoftwareSettingDA.UpdateDecimal("NerkhEydipadash", NerkhEydiPadash);

            decimal NerkhShift1 = Convert.ToDecimal(textEdit_NerkhShift1.EditValue);
            m_SoftwareSettingDA.UpdateDecimal("NerkhShift1", NerkhShift1);

            decimal NerkhShift2 = Convert.ToDecimal(textEdit_NerkhShift2.EditValue);
            m_SoftwareSettingDA.UpdateDecimal("NerkhShift2", NerkhShift2);

            decimal NerkhShift3 = Convert.ToDecimal(textEdit_NerkhShift3.EditValue);
            m_SoftwareSettingDA.UpdateDecimal("NerkhShift3", NerkhShift3);

            decimal NerkhSayer = Convert.ToDecimal(textEdit_NerkhSayer.EditValue);
            m_SoftwareSettingDA.UpdateDecimal("NerkhSayer", NerkhSayer);

            // The 30 table rows follow one fixed pattern: editor textEdit_PayehSanavaatLessThanN
            // is stored under key "PayehSanavaatLessThanN", for N from 1 to 30.
            decimal PayehSanavaatLessThan1 = Convert.ToDecimal(textEdit_PayehSanavaatLessThan1.EditValue);
            m_SoftwareSettingDA.UpdateDecimal("PayehSanavaatLessThan1", PayehSanavaatLessThan1);

            decimal PayehSanavaatLessThan2 = Convert.ToDecimal(textEdit_PayehSanavaatLessThan2.EditValue);
            m_SoftwareSettingDA.UpdateDecimal("PayehSanavaatLessThan2", PayehSanavaatLessThan2);

            decimal PayehSanavaatLessThan3 = Convert.ToDecimal(textEdit_PayehSanavaatLessThan3.EditValue);
            m_SoftwareSettingDA.UpdateDecimal("PayehSanavaatLessThan3", PayehSanavaatLessThan3);

            decimal PayehSanavaatLessThan4 = Convert.ToDecimal(textEdit_PayehSanavaatLessThan4.EditValue);
            m_SoftwareSettingDA.UpdateDecimal("PayehSanavaatLessThan4", PayehSanavaatLessThan4);

            decimal PayehSanavaatLessThan5 = Convert.ToDecimal(textEdit_PayehSanavaatLessThan5.EditValue);
            m_SoftwareSettingDA.UpdateDecimal("PayehSanavaatLessThan5", PayehSanavaatLessThan5);

            decimal PayehSanavaatLessThan6 = Convert.ToDecimal(textEdit_PayehSanavaatLessThan6.EditValue);
            m_SoftwareSettingDA.UpdateDecimal("PayehSanavaatLessThan6", PayehSanavaatLessThan6);

            decimal PayehSanavaatLessThan7 = Convert.ToDecimal(textEdit_PayehSanavaatLessThan7.EditValue);
            m_SoftwareSettingDA.UpdateDecimal("PayehSanavaatLessThan7", PayehSanavaatLessThan7);

            decimal PayehSanavaatLessThan8 = Convert.ToDecimal(textEdit_PayehSanavaatLessThan8.EditValue);
            m_SoftwareSettingDA.UpdateDecimal("PayehSanavaatLessThan8", PayehSanavaatLessThan8);

            decimal PayehSanavaatLessThan9 = Convert.ToDecimal(textEdit_PayehSanavaatLessThan9.EditValue);
            m_SoftwareSettingDA.UpdateDecimal("PayehSanavaatLessThan9", PayehSanavaatLessThan9);

            decimal PayehSanavaatLessThan10 = Convert.ToDecimal(textEdit_PayehSanavaatLessThan10.EditValue);
            m_SoftwareSettingDA.UpdateDecimal("PayehSanavaatLessThan10", PayehSanavaatLessThan10);

            decimal PayehSanavaatLessThan11 = Convert.ToDecimal(textEdit_PayehSanavaatLessThan11.EditValue);
            m_SoftwareSettingDA.UpdateDecimal("PayehSanavaatLessThan11", PayehSanavaatLessThan11);

            decimal PayehSanavaatLessThan12 = Convert.ToDecimal(textEdit_PayehSanavaatLessThan12.EditValue);
            m_SoftwareSettingDA.UpdateDecimal("PayehSanavaatLessThan12", PayehSanavaatLessThan12);

            decimal PayehSanavaatLessThan13 = Convert.ToDecimal(textEdit_PayehSanavaatLessThan13.EditValue);
            m_SoftwareSettingDA.UpdateDecimal("PayehSanavaatLessThan13", PayehSanavaatLessThan13);

            decimal PayehSanavaatLessThan14 = Convert.ToDecimal(textEdit_PayehSanavaatLessThan14.EditValue);
            m_SoftwareSettingDA.UpdateDecimal("PayehSanavaatLessThan14", PayehSanavaatLessThan14);

            decimal PayehSanavaatLessThan15 = Convert.ToDecimal(textEdit_PayehSanavaatLessThan15.EditValue);
            m_SoftwareSettingDA.UpdateDecimal("PayehSanavaatLessThan15", PayehSanavaatLessThan15);

            decimal PayehSanavaatLessThan16 = Convert.ToDecimal(textEdit_PayehSanavaatLessThan16.EditValue);
            m_SoftwareSettingDA.UpdateDecimal("PayehSanavaatLessThan16", PayehSanavaatLessThan16);

            decimal PayehSanavaatLessThan17 = Convert.ToDecimal(textEdit_PayehSanavaatLessThan17.EditValue);
            m_SoftwareSettingDA.UpdateDecimal("PayehSanavaatLessThan17", PayehSanavaatLessThan17);

            decimal PayehSanavaatLessThan18 = Convert.ToDecimal(textEdit_PayehSanavaatLessThan18.EditValue);
            m_SoftwareSettingDA.UpdateDecimal("PayehSanavaatLessThan18", PayehSanavaatLessThan18);

            decimal PayehSanavaatLessThan19 = Convert.ToDecimal(textEdit_PayehSanavaatLessThan19.EditValue);
            m_SoftwareSettingDA.UpdateDecimal("PayehSanavaatLessThan19", PayehSanavaatLessThan19);

            decimal PayehSanavaatLessThan20 = Convert.ToDecimal(textEdit_PayehSanavaatLessThan20.EditValue);
            m_SoftwareSettingDA.UpdateDecimal("PayehSanavaatLessThan20", PayehSanavaatLessThan20);

            decimal PayehSanavaatLessThan21 = Convert.ToDecimal(textEdit_PayehSanavaatLessThan21.EditValue);
            m_SoftwareSettingDA.UpdateDecimal("PayehSanavaatLessThan21", PayehSanavaatLessThan21);

            decimal PayehSanavaatLessThan22 = Convert.ToDecimal(textEdit_PayehSanavaatLessThan22.EditValue);
            m_SoftwareSettingDA.UpdateDecimal("PayehSanavaatLessThan22", PayehSanavaatLessThan22);

            decimal PayehSanavaatLessThan23 = Convert.ToDecimal(textEdit_PayehSanavaatLessThan23.EditValue);
            m_SoftwareSettingDA.UpdateDecimal("PayehSanavaatLessThan23", PayehSanavaatLessThan23);

            decimal PayehSanavaatLessThan24 = Convert.ToDecimal(textEdit_PayehSanavaatLessThan24.EditValue);
            m_SoftwareSettingDA.UpdateDecimal("PayehSanavaatLessThan24", PayehSanavaatLessThan24);

            decimal PayehSanavaatLessThan25 = Convert.ToDecimal(textEdit_PayehSanavaatLessThan25.EditValue);
            m_SoftwareSettingDA.UpdateDecimal("PayehSanavaatLessThan25", PayehSanavaatLessThan25);

            decimal PayehSanavaatLessThan26 = Convert.ToDecimal(textEdit_PayehSanavaatLessThan26.EditValue);
            m_SoftwareSettingDA.UpdateDecimal("PayehSanavaatLessThan26", PayehSanavaatLessThan26);

            decimal PayehSanavaatLessThan27 = Convert.ToDecimal(textEdit_PayehSanavaatLessThan27.EditValue);
            m_SoftwareSettingDA.UpdateDecimal("PayehSanavaatLessThan27", PayehSanavaatLessThan27);

            decimal PayehSanavaatLessThan28 = Convert.ToDecimal(textEdit_PayehSanavaatLessThan28.EditValue);
            m_SoftwareSettingDA.UpdateDecimal("PayehSanavaatLessThan28", PayehSanavaatLessThan28);

            decimal PayehSanavaatLessThan29 = Convert.ToDecimal(textEdit_PayehSanavaatLessThan29.EditValue);
            m_SoftwareSettingDA.UpdateDecimal("PayehSanavaatLessThan29", PayehSanavaatLessThan29);

            decimal PayehSanavaatLessThan30 = Convert.ToDecimal(textEdit_PayehSanavaatLessThan30.EditValue);
            m_SoftwareSettingDA.UpdateDecimal("PayehSanavaatLessThan30", PayehSanavaatLessThan30);

            decimal HagheBimehTakmili = Convert.ToDecimal(textEdit_HagheBimehTakmili.EditValue);
            m_SoftwareSettingDA.UpdateDecimal("HagheBimehTakmili", HagheBimehTakmili);
            
            // This is the last write. The writes are separate calls made in source order, so they
            // happen one after another rather than as one step in this method.
            decimal PriceOfOneSahmOfSandogh = Convert.ToDecimal(textEdit_PriceOfOneSahmOfSandogh.EditValue);
            m_SoftwareSettingDA.UpdateDecimal("PriceOfOneSahmOfSandogh", PriceOfOneSahmOfSandogh);

        }

        /// <summary>
        /// Filters typed characters for whichever editors this handler is wired to. Text that
        /// arrives another way, such as by setting EditValue, does not pass through here; the
        /// confirm handler's conversion check still covers it.
        /// </summary>
        private void textEdit_PayehSanavaatLessThan10_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Char.IsNumber accepts any Unicode numeric character, not only ASCII 0 to 9, and 8 is
            // the backspace character, which is let through so the user can delete. A decimal
            // point and a minus sign are rejected, so only digits can be typed.
            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != 8)
            {
                // Marking the event handled stops the editor from inserting the character.
                e.Handled = true;
            }
        }

        /// <summary>
        /// Dispatches clicks on the group's custom header buttons by each button's Tag value.
        /// </summary>
        private void groupControl_PayehSanavaatTable_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            // Convert.ToInt32 turns a null Tag into 0, so a button with no Tag takes the same
            // branch as a button tagged 0.
            int tag = Convert.ToInt32(e.Button.Properties.Tag);

            // Only tag 0 has a branch; a click on a button with any other tag does nothing.
            switch (tag)
            {
                case 0://Load Default 
                    // Asks for a Yes/No confirmation, with Yes as the default button. Any other
                    // answer leaves the editors unchanged.
                    if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "آیا از بارگزاری مقادیر، مطمئن هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        // The values are assigned as boxed int. Convert.ToDecimal accepts them
                        // when confirm is clicked, so the check passes. The filled figures are not
                        // saved until the user clicks confirm.
                        textEdit_PayehSanavaatLessThan1.EditValue = 0;
                        textEdit_PayehSanavaatLessThan2.EditValue = 70000;
                        textEdit_PayehSanavaatLessThan3.EditValue = 155400;
                        textEdit_PayehSanavaatLessThan4.EditValue = 258734;
                        textEdit_PayehSanavaatLessThan5.EditValue = 353801;
                        textEdit_PayehSanavaatLessThan6.EditValue = 439361;
                        textEdit_PayehSanavaatLessThan7.EditValue = 508235;
                        textEdit_PayehSanavaatLessThan8.EditValue = 564940;
                        textEdit_PayehSanavaatLessThan9.EditValue = 627545;
                        // The figures never decrease from row to row, starting at 0 in row 1 and
                        // ending at 855498 in row 30.
                        textEdit_PayehSanavaatLessThan10.EditValue = 668783;
                        textEdit_PayehSanavaatLessThan11.EditValue = 715797;
                        textEdit_PayehSanavaatLessThan12.EditValue = 743302;
                        textEdit_PayehSanavaatLessThan13.EditValue = 761791;
                        textEdit_PayehSanavaatLessThan14.EditValue = 778731;
                        textEdit_PayehSanavaatLessThan15.EditValue = 793233;
                        textEdit_PayehSanavaatLessThan16.EditValue = 808609;
                        textEdit_PayehSanavaatLessThan17.EditValue = 818885;
                        textEdit_PayehSanavaatLessThan18.EditValue = 829693;
                        textEdit_PayehSanavaatLessThan19.EditValue = 841013;
                        // Rows 19 through 25 all receive the same 841013, so the table is flat
                        // across these seven rows.
                        textEdit_PayehSanavaatLessThan20.EditValue = 841013;
                        textEdit_PayehSanavaatLessThan21.EditValue = 841013;
                        textEdit_PayehSanavaatLessThan22.EditValue = 841013;
                        textEdit_PayehSanavaatLessThan23.EditValue = 841013;
                        textEdit_PayehSanavaatLessThan24.EditValue = 841013;
                        textEdit_PayehSanavaatLessThan25.EditValue = 841013;
                        // From row 26 the values rise again in small steps: 844590, 847516,
                        // 850005, 852501, 855498.
                        textEdit_PayehSanavaatLessThan26.EditValue = 844590;
                        textEdit_PayehSanavaatLessThan27.EditValue = 847516;
                        textEdit_PayehSanavaatLessThan28.EditValue = 850005;
                        textEdit_PayehSanavaatLessThan29.EditValue = 852501;
                        textEdit_PayehSanavaatLessThan30.EditValue = 855498;
                    }
                    break;
            }
        }

        /// <summary>
        /// Uses the same rule as the table editors' handler: numeric characters and backspace (8)
        /// pass, and everything else is suppressed before it reaches the editor.
        /// </summary>
        private void textEdit_PriceOfOneSahmOfSandogh_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Follows the standard dispose pattern. components is the container the designer fills
        /// with the form's non-visual components.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Owned components are released only when disposing is true, meaning an explicit
            // Dispose call and not finalization, and only if a container was created.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The base call must always run, on both paths, so the form's own resources are
            // released even when there is no components container.
            base.Dispose(disposing);
        }
    }
}
