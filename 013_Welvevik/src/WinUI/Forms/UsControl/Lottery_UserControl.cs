/*
 * Loads the lottery settings into the editors when the control loads and writes each one back
 * through SoftwareSettingDA as soon as the user changes it, keyed by setting name. Event handlers
 * wired in the designer do the writing, so assigning values in the Load handler also raises them
 * and stores the same values again. The master check box enables or disables the date and both
 * groups, and each model check box does the same for its own editors. LotteryNumbersDA is used
 * only to clear the stored lottery numbers after the user confirms, and a button opens the
 * print-layout dialog.
 */
using System;
using System.Windows.Forms;
using Welvevik.MODEL.DA;
using DevExpress.XtraEditors;
using static Welvevik.WinUI.Forms.myPublicClass.ClassStaticOperation;

namespace Welvevik.WinUI.Forms.UsControl
{
    public partial class Lottery_UserControl: myBaseUserControl
    {
        /// <summary>
        /// Reads and writes the named settings; every handler below goes through this one instance.
        /// </summary>
        SoftwareSettingDA m_SoftwareSettingDA;
        /// <summary>
        /// Converts between Miladi dates and Shamsi strings for the lottery date checks.
        /// </summary>
        CommonDA m_CommonDA;
        /// <summary>
        /// Clears the stored lottery numbers when the reset button is confirmed.
        /// </summary>
        LotteryNumbersDA m_LotteryNumbersDA;

        /// <summary>
        /// The three data-access objects are created after InitializeComponent, but no handler runs
        /// before Load, so none of them is null when a handler uses it.
        /// </summary>
        public Lottery_UserControl()
        {
            InitializeComponent();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_CommonDA = new CommonDA();
            m_LotteryNumbersDA = new LotteryNumbersDA();
        }

        #region Event

        /// <summary>
        /// Fills every editor from the stored settings, puts defaults in place of zero values, and
        /// sets which editors are enabled.
        /// </summary>
        private void Lottery_UserControl_Load(object sender, EventArgs e)
        {

            //---active lattery---
            bool isActiveLottery = m_SoftwareSettingDA.GetBoolByName("ActiveLottery");
            // When the stored value differs from the current one, this raises
            // checkEdit_ActiveLattery_CheckedChanged, which writes it back and sets the same
            // enabled states as the lines below.
            checkEdit_ActiveLottery.Checked = isActiveLottery;

            //---Lottery date---
            labelControl_LatteryDate.Enabled = checkEdit_ActiveLottery.Checked;
            dateEdit_LotteryDate.Enabled = checkEdit_ActiveLottery.Checked;

            //---Price and chand Emtiaze in lottery---
            groupControl_PriceInLottery.Enabled = checkEdit_ActiveLottery.Checked;

            //---start lottery number---
            groupControl_LotteryStartNumber.Enabled = checkEdit_ActiveLottery.Checked;

            // The date editor stays enabled or disabled as set above; only its value comes from
            // the setting.
            DateTime date = m_SoftwareSettingDA.GetDateByName("LotteryDate");
            // If the stored date can't be assigned to the editor, the current date and time is
            // shown instead.
            try
            {
                dateEdit_LotteryDate.EditValue = date;
            }
            catch (Exception)
            {
                dateEdit_LotteryDate.EditValue = DateTime.Now;
            }


            //---Model 0 

            bool model_0_InLottery = m_SoftwareSettingDA.GetBoolByName("LottryModel_0");
            checkEdit_LottryModel_0.Checked = model_0_InLottery;
            // A stored zero is treated as unset and replaced by 1, both on screen and in the
            // setting.
            decimal modePrice = m_SoftwareSettingDA.GetDecimalByName("PriceInLottery");

            if(modePrice == 0)
            {
                modePrice = 1;                
                m_SoftwareSettingDA.UpdateId("PriceInLottery", 1);
            }
            // Raises textEdit_SalePrice_EditValueChanged, which stores the value again through
            // UpdateDecimal.
            textEdit_PriceInLottery.EditValue = modePrice;
            string lottryModel_0_Name = m_SoftwareSettingDA.GetStringByName("LottryModel_0_Name");
            textEdit_Model_0_Name.EditValue = lottryModel_0_Name;
            // Enable flags are set here and again at the end of the method with the same values.
            textEdit_PriceInLottery.Enabled = model_0_InLottery;
            textEdit_Model_0_Name.Enabled = model_0_InLottery;

            //---Model 1 

            bool model_1_InLottery = m_SoftwareSettingDA.GetBoolByName("LottryModel_1");
            checkEdit_LottryModel_1.Checked = model_1_InLottery;
            // A zero is replaced by 100 * 1000 = 100,000, shown and saved as the default amount
            // per point.
            decimal modePrice_1 = m_SoftwareSettingDA.GetDecimalByName("PriceChandEmtiaze");
            if(modePrice_1 == 0)
            {
                modePrice_1 = 100 * 1000;                
                m_SoftwareSettingDA.UpdateId("PriceChandEmtiaze", 100 * 1000);
            }
            textEdit_PriceChandEmtiaze.EditValue = modePrice_1;
            string lottryModel_1_Name = m_SoftwareSettingDA.GetStringByName("LottryModel_1_Name");
            textEdit_Model_1_Name.EditValue = lottryModel_1_Name;
            textEdit_PriceChandEmtiaze.Enabled = model_1_InLottery;
            textEdit_Model_1_Name.Enabled = model_1_InLottery;

            //---Model 2 

            bool model_2_InLottery = m_SoftwareSettingDA.GetBoolByName("LottryModel_2");
            checkEdit_LottryModel_2.Checked = model_2_InLottery;
            // Unlike models 0 and 1, the min and max for model 2 get no default, so zero stays
            // zero.
            decimal modePrice_2_MIN = m_SoftwareSettingDA.GetDecimalByName("MinPriceInLottery_Model_2");
            textEdit_MinPriceInLottery_Model_2.EditValue = modePrice_2_MIN;
            decimal modePrice_2_MAX = m_SoftwareSettingDA.GetDecimalByName("MaxPriceInLottery_Model_2");
            textEdit_MaxPriceInLottery_Model_2.EditValue = modePrice_2_MAX;
            string lottryModel_2_Name = m_SoftwareSettingDA.GetStringByName("LottryModel_2_Name");
            textEdit_Model_2_Name.EditValue = lottryModel_2_Name;

            //------------------------------------------------------------

            int startNumber = m_SoftwareSettingDA.GetIdByName("LotteryStartNumber");
            // Zero becomes 1, so the start number the user sees is never below 1 on first load.
            if(startNumber == 0)
            {
                startNumber = 1;
                m_SoftwareSettingDA.UpdateId("LotteryStartNumber", 1);
            }
            // The TextChanged handler would also turn an empty or "0" text into "1".
            textEdit_LotteryStartNumber.EditValue = startNumber;
            bool PrintAllLotteryId = m_SoftwareSettingDA.GetBoolByName("PrintAllLotteryIdInOnePaper");
            checkEdit_PrintAllLotteryIdInOnePaper.Checked = PrintAllLotteryId;

            //------------------------------------------------------------

            textEdit_PriceInLottery.Enabled = model_0_InLottery;
            textEdit_Model_0_Name.Enabled = model_0_InLottery;
            textEdit_PriceChandEmtiaze.Enabled = model_1_InLottery;
            textEdit_Model_1_Name.Enabled = model_1_InLottery;
            textEdit_MinPriceInLottery_Model_2.Enabled = model_2_InLottery;
            textEdit_MaxPriceInLottery_Model_2.Enabled = model_2_InLottery;
            textEdit_Model_2_Name.Enabled = model_2_InLottery;
            checkEdit_PrintAllLotteryIdInOnePaper.Enabled = model_1_InLottery;
        }

        /// <summary>
        /// Saves the master flag, then enables or disables everything except the check box itself;
        /// the model check boxes inside the group keep their own states.
        /// </summary>
        private void checkEdit_ActiveLattery_CheckedChanged(object sender, EventArgs e)
        {
            m_SoftwareSettingDA.UpdateBool("ActiveLottery", checkEdit_ActiveLottery.Checked);
            
            //---Lottery date---
            labelControl_LatteryDate.Enabled = checkEdit_ActiveLottery.Checked;
            dateEdit_LotteryDate.Enabled = checkEdit_ActiveLottery.Checked;

            //---Price and Emtiaze in lottery---
            groupControl_PriceInLottery.Enabled = checkEdit_ActiveLottery.Checked;

            //---start lottery number---
            groupControl_LotteryStartNumber.Enabled = checkEdit_ActiveLottery.Checked;
        }

        /// <summary>
        /// Saves a typed lottery date, and resets the editor to today when it is empty, can't be
        /// converted, or is earlier than today.
        /// </summary>
        private void dateEdit_LatteryDate_EditValueChanged(object sender, EventArgs e)
        {
            // Today is passed through Shamsi and back so that it is in the same form as the editor
            // text converted with ShamsiToMiladi below.
            string now = m_CommonDA.MiladiToShamsi(DateTime.Now);
            DateTime dNow = m_CommonDA.ShamsiToMiladi(now);
            try
            {
                // The editor text is treated as a Shamsi date and converted before saving.
                if (dateEdit_LotteryDate.Text.Trim() != "")
                {
                    //---Update Time---   
                    m_SoftwareSettingDA.UpdateDate("LotteryDate", m_CommonDA.ShamsiToMiladi(dateEdit_LotteryDate.Text));
                }
                else
                {
                    // Setting EditValue here raises this handler again, which then saves today's
                    // date.
                    dateEdit_LotteryDate.EditValue = dNow;
                }
            }
            catch (Exception)
            {
                // Reached when a conversion throws; the reset again re-enters this handler.
                dateEdit_LotteryDate.EditValue = dNow;
            }
            //---------------------------------
            if (m_CommonDA.ShamsiToMiladi(dateEdit_LotteryDate.Text) < dNow)
            {
                // The check runs even after a reset above; today itself is not earlier than dNow,
                // so it passes.
                XtraMessageBox.Show(this, "کاربر گرامی : \nتاریخ قرعه کشی نباید کمتر از تاریخ امروز باشد \nلطفا تاریخ صحیح را وارد نمایید");
                dateEdit_LotteryDate.EditValue = dNow;

            }
        }

        private void radioGroup_PriceInLottery_SelectedIndexChanged(object sender, EventArgs e)
        {
            textEdit_PriceInLottery.Enabled = checkEdit_LottryModel_0.Checked;
            textEdit_PriceChandEmtiaze.Enabled = checkEdit_LottryModel_1.Checked;
            checkEdit_PrintAllLotteryIdInOnePaper.Enabled = checkEdit_LottryModel_1.Checked;
            if (checkEdit_LottryModel_1.Checked == false)
            {
                checkEdit_PrintAllLotteryIdInOnePaper.Checked = false;
            }
        }
        
        /// <summary>
        /// Stores the model-0 amount; Convert.ToDecimal turns a null EditValue into 0.
        /// </summary>
        private void textEdit_SalePrice_EditValueChanged(object sender, EventArgs e)
        {
            m_SoftwareSettingDA.UpdateDecimal("PriceInLottery", Convert.ToDecimal(textEdit_PriceInLottery.EditValue));
        }

        private void textEdit_PriceChandEmtiaze_EditValueChanged(object sender, EventArgs e)
        {
            m_SoftwareSettingDA.UpdateDecimal("PriceChandEmtiaze", Convert.ToDecimal(textEdit_PriceChandEmtiaze.EditValue));
        }

        /// <summary>
        /// Saves the start number only when the edit value parses as an int; any other text leaves
        /// the stored number unchanged.
        /// </summary>
        private void textEdit_LotteryStartNumber_EditValueChanged(object sender, EventArgs e)
        {
            int startNumber;
            if (int.TryParse(Convert.ToString(textEdit_LotteryStartNumber.EditValue), out startNumber))
            {
                m_SoftwareSettingDA.UpdateId("LotteryStartNumber", startNumber);
            }
        }

        /// <summary>
        /// Only a Yes answer calls ResetLotteryNumbers; No or closing the box does nothing.
        /// </summary>
        private void simpleButton_ResetLotteryNumbers_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show("کاربر گرامی : \n\nبا این عملیات تمام شماره های از قبل ثبت شده حذف میگردد و در قرعه کشی بعدی از عدد دلخواه ، شروع می شود . \n\nآیا از ادامه عملیات مطمئن هستید ؟ ", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                m_LotteryNumbersDA.ResetLotteryNumbers();
                XtraMessageBox.Show(this, "عملیات انجام شد");
            }
        }

        /// <summary>
        /// Accepts digits, '.', and backspace (char 8); any other key is marked handled and never
        /// reaches the editor. char.IsNumber also accepts non-Latin digits.
        /// </summary>
        private void textEdit_PriceInLottery_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '.' && !char.IsNumber(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        private void textEdit_PriceChandEmtiaze_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '.' && !char.IsNumber(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        private void textEdit_LotteryStartNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '.' && !char.IsNumber(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Replaces an empty or "0" text with "1", which raises the value-change handler that saves
        /// 1.
        /// </summary>
        private void textEdit_LotteryStartNumber_TextChanged(object sender, EventArgs e)
        {
            if (textEdit_LotteryStartNumber.Text.Trim() == "" || textEdit_LotteryStartNumber.Text.Trim() == "0")
            {
                textEdit_LotteryStartNumber.Text = "1";
            }

        }

        /// <summary>
        /// Saves the flag; it is also raised when the model-1 handler unchecks the box.
        /// </summary>
        private void checkEdit_PrintAllLotteryIdInOnePaper_CheckedChanged(object sender, EventArgs e)
        {
            m_SoftwareSettingDA.UpdateBool("PrintAllLotteryIdInOnePaper", checkEdit_PrintAllLotteryIdInOnePaper.Checked);
        }

        /// <summary>
        /// Saves model 1 and enables its editors; turning it off also unchecks print-all-in-one,
        /// which saves false through that box's handler.
        /// </summary>
        private void checkEdit_LottryModel_1_CheckedChanged(object sender, EventArgs e)
        {
            m_SoftwareSettingDA.UpdateBool("LottryModel_1", checkEdit_LottryModel_1.Checked);
            textEdit_PriceChandEmtiaze.Enabled = checkEdit_LottryModel_1.Checked;
            textEdit_Model_1_Name.Enabled = checkEdit_LottryModel_1.Checked;
            checkEdit_PrintAllLotteryIdInOnePaper.Enabled = checkEdit_LottryModel_1.Checked;
            if (checkEdit_LottryModel_1.Checked == false)
            {
                checkEdit_PrintAllLotteryIdInOnePaper.Checked = false;
            }
        }

        /// <summary>
        /// Saves model 0 and enables or disables its amount and name editors with it.
        /// </summary>
        private void checkEdit_LottryModel_0_CheckedChanged(object sender, EventArgs e)
        {
            m_SoftwareSettingDA.UpdateBool("LottryModel_0", checkEdit_LottryModel_0.Checked);
            textEdit_PriceInLottery.Enabled = checkEdit_LottryModel_0.Checked;
            textEdit_Model_0_Name.Enabled = checkEdit_LottryModel_0.Checked;
        }

        /// <summary>
        /// Each name edit is saved at once; Convert.ToString turns a null value into an empty
        /// string.
        /// </summary>
        private void textEdit_Model_0_Name_EditValueChanged(object sender, EventArgs e)
        {
            m_SoftwareSettingDA.UpdateString("LottryModel_0_Name", Convert.ToString(textEdit_Model_0_Name.EditValue));
        }

        private void textEdit_Model_1_Name_EditValueChanged(object sender, EventArgs e)
        {
            m_SoftwareSettingDA.UpdateString("LottryModel_1_Name", Convert.ToString(textEdit_Model_1_Name.EditValue));
        }

        /// <summary>
        /// Shows the print-layout form modally; the using block disposes it when the dialog closes.
        /// </summary>
        private void simpleButton_DesignLotteryPaper_Click(object sender, EventArgs e)
        {
            using (Forms.PreviewReport.Lottery_PreviewReport frm = new Forms.PreviewReport.Lottery_PreviewReport())
                frm.ShowDialog();
        }

        /// <summary>
        /// Saves model 2 and enables or disables its min, max and name editors together.
        /// </summary>
        private void checkEdit_LottryModel_2_CheckedChanged(object sender, EventArgs e)
        {
            m_SoftwareSettingDA.UpdateBool("LottryModel_2", checkEdit_LottryModel_2.Checked);
            textEdit_MinPriceInLottery_Model_2.Enabled = checkEdit_LottryModel_2.Checked;
            textEdit_MaxPriceInLottery_Model_2.Enabled = checkEdit_LottryModel_2.Checked;
            textEdit_Model_2_Name.Enabled = checkEdit_LottryModel_2.Checked;
        }

        /// <summary>
        /// Same key filter as the other amount editors: digits, '.', and backspace only.
        /// </summary>
        private void textEdit_MinPriceInLottery_Model_2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '.' && !char.IsNumber(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        private void textEdit_MaxPriceInLottery_Model_2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '.' && !char.IsNumber(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Saved on its own, with no check against the max amount.
        /// </summary>
        private void textEdit_MinPriceInLottery_Model_2_EditValueChanged(object sender, EventArgs e)
        {
            m_SoftwareSettingDA.UpdateDecimal("MinPriceInLottery_Model_2", Convert.ToDecimal(textEdit_MinPriceInLottery_Model_2.EditValue));
        }

        /// <summary>
        /// Saved on its own, with no check against the min amount.
        /// </summary>
        private void textEdit_MaxPriceInLottery_Model_2_EditValueChanged(object sender, EventArgs e)
        {
            m_SoftwareSettingDA.UpdateDecimal("MaxPriceInLottery_Model_2", Convert.ToDecimal(textEdit_MaxPriceInLottery_Model_2.EditValue));
        }

        /// <summary>
        /// Saves the model-2 name as typed, up to the editor's 150-character limit.
        /// </summary>
        private void textEdit_Model_2_Name_EditValueChanged(object sender, EventArgs e)
        {
            m_SoftwareSettingDA.UpdateString("LottryModel_2_Name", Convert.ToString(textEdit_Model_2_Name.EditValue));
        }

        #endregion
    }
}
