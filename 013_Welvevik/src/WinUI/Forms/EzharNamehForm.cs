/*
 * Records a tax declaration for one TaxAdvantageDATA record. The constructor copies the record's
 * period number and year into read-only editors and sets both dates to now. The confirm handler
 * rejects an empty or zero submission number, builds an EzharNamehDATA from the editors, inserts
 * it through EzharNamehDA, reports the outcome and closes the form. The key filter keeps the
 * number field to digits.
 */
using System;
using System.Windows.Forms;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using DevExpress.XtraEditors;

namespace Welvevik.WinUI.Forms
{
    public partial class EzharNamehForm : MySimpleBaseFixedForm
    {
        private CommonDA m_CommonDA;
        private TaxAdvantageDATA MyTaxAdvantageData;
        private EzharNamehDA m_EzharNamehDA;

        public EzharNamehForm(TaxAdvantageDATA TaxAdvantageData )
        {
            InitializeComponent();

            m_CommonDA = new CommonDA();
            m_EzharNamehDA = new EzharNamehDA();

            Text = "اظهارنامه";

            MyTaxAdvantageData = TaxAdvantageData;
            textEdit_Doreh.EditValue = MyTaxAdvantageData.NumberDoreh;
            spinEdit_AmalkardYear.Value = MyTaxAdvantageData.YearAmalkard;
            dateEdit_TaslimDate.EditValue = DateTime.Now;
            dateEdit_EzharNamehDate.EditValue = DateTime.Now;

            textEdit_TaslimNumber.Select();
        }
        
        private void EzharNamehForm_Load(object sender, EventArgs e)
        {
            //TopMost
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                // This runs only when "TopMost" is found after the first character of
                // SplashForm._Kit, because a match at the start gives IndexOf 0, which fails the >
                // 0 test.
                TopMost = true;
            }
        }
        private void textEdit_TaslimNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 8 is backspace, so deleting still works. char.IsNumber also accepts
            // non-ASCII digits. Any other key is swallowed by setting Handled.
            if ((((!char.IsNumber(e.KeyChar)) && (e.KeyChar != (char)8)))) 
            {
                e.Handled = true;
            }
        }

        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            // The designer starts this editor at "0", so a field the user never touched fails this
            // check.
            if (Convert.ToString(textEdit_TaslimNumber.EditValue).Trim() == "" || Convert.ToString(textEdit_TaslimNumber.EditValue).Trim() == "0")
            {
                XtraMessageBox.Show(this, "کاربر گرامی :\n\nلطفا شماره ثبت تسلیم اظهارنامه را وارد نمایید", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return;
            }


            EzharNamehDATA NewEzharNamehDATA = new EzharNamehDATA();
            NewEzharNamehDATA.TaxAdvantageId = MyTaxAdvantageData.TaxAdvantageId;
            // The editors' display text, not their EditValue, is passed to ShamsiToMiladi.
            NewEzharNamehDATA.EzharNamehDate = m_CommonDA.ShamsiToMiladi(dateEdit_EzharNamehDate.Text);
            NewEzharNamehDATA.TaslimDate = m_CommonDA.ShamsiToMiladi(dateEdit_TaslimDate.Text);
            NewEzharNamehDATA.TaslimNumber = Convert.ToDecimal(textEdit_TaslimNumber.EditValue);
            NewEzharNamehDATA.Description = Convert.ToString(memoEdit_Description.EditValue);
            

            // Only a result above zero counts as success. The form closes after either message.
            if (m_EzharNamehDA.Insert(NewEzharNamehDATA) > 0)
            {
                XtraMessageBox.Show(this, "اظهارنامه با موفقیت ثبت شد");
            }
            else
            {
                XtraMessageBox.Show(this, "ثبت اطهارنامه با اشکال مواجه شد");
            }
            Close();
        }

        private void textEdit_TaslimNumber_EditValueChanged(object sender, EventArgs e)
        {
            if (Convert.ToString(textEdit_TaslimNumber.EditValue).Trim() == "" || Convert.ToString(textEdit_TaslimNumber.EditValue).Trim() == "0")
            {
                // An empty or zero value is left as entered, so the empty/zero warning in the
                // confirm handler is shown on confirm.
                return;
            }
        }
        
    }
}
