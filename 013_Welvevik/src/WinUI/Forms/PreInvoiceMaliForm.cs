/*
 * Edits the whole-invoice discount for a pre-invoice and writes the result back into
 * PreInvoice_Data. The constructor fills the read-only totals from that object and, when editing
 * an existing pre-invoice, restores an earlier discount from its adjustments. Every discount
 * change runs RefereshTotalMandeh, which recomputes the discount sum and the amount left, and the
 * amount-left handler refreshes the text label. The confirm handler validates the discount,
 * replaces the discount adjustment, recomputes TotalCharge, TotalDiscount and TotalPrice, and
 * fills the public outputs. It shares the _Closing flag with FormClosing, so a failed check keeps
 * the form open.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class PreInvoiceMaliForm : WinUI.Forms.MySimpleBaseFixedForm
    {
        /// <summary>
        /// Pre-invoice being edited. The confirm handler removes and adds entries in its
        /// ThePreInvoiceAdjustment list and overwrites its TotalDiscount, TotalCharge and
        /// TotalPrice.
        /// </summary>
        public MODEL.DATA.PreInvoiceDATA PreInvoice_Data;
        /// <summary>
        /// Entered discount plus the row discounts. Every method that reads it recomputes it first,
        /// so it carries no state between events.
        /// </summary>
        private decimal SumMali;
        /// <summary>
        /// Created in Load. The confirm handler sets only PrintInvoice on it.
        /// </summary>
        public MODEL.DATA.InvoiceMaliFormDATA myFormData;
        private MODEL.DA.BanksDA m_BanksDA;
        /// <summary>
        /// When false, the constructor tries to restore an existing discount from the adjustments.
        /// </summary>
        private bool NewMode;
        private MODEL.DA.SarfaslDA m_SarfaslDA;
        private MODEL.DA.CommonDA m_CommonDA;
        private MODEL.DA.CustomerDA m_CustomerDA;
        private MODEL.DA.BankAccountsDA m_BankAccountsDA;
        private MODEL.DA.SoftwareSettingDA m_SoftwareSettingDA;
        private MODEL.DA.AdjustmentDA m_AdjustmentDA;
        private MODEL.DA.CheckDA m_CheckDA;
        /// <summary>
        /// Read by FormClosing: false cancels the close. Failed checks in the confirm handler set
        /// it false, and FormClosing resets it to true so the next close attempt goes through.
        /// </summary>
        bool _Closing = true;
        private MODEL.DA.InvoiceDA m_InvoiceDA;
        /// <summary>
        /// Output read after the form closes. It is set only when the confirm handler passes every
        /// check.
        /// </summary>
        public bool _SendSMS;
        /// <summary>
        /// The confirmed discount amount, set together with _SendSMS.
        /// </summary>
        public decimal _Takhfif;
        private MODEL.DA.MyPcDefaultDA m_MyPcDefaultDA;
        private MODEL.DA.BranchesDA m_BranchesDA;
        private MODEL.DA.SpeedInvoiceDA m_SpeedInvoiceDA;
        private MODEL.DA.SanadDA m_SanadDA;

        public PreInvoiceMaliForm(MODEL.DATA.PreInvoiceDATA myPreInvoice, bool _NewMode)
        {
            InitializeComponent();
            m_SarfaslDA = new MODEL.DA.SarfaslDA();
            m_CommonDA = new MODEL.DA.CommonDA();
            m_BankAccountsDA = new MODEL.DA.BankAccountsDA();
            m_SoftwareSettingDA = new MODEL.DA.SoftwareSettingDA();
            m_CustomerDA = new MODEL.DA.CustomerDA();
            m_MyPcDefaultDA = new MODEL.DA.MyPcDefaultDA();
            m_BranchesDA = new MODEL.DA.BranchesDA();
            m_SpeedInvoiceDA = new MODEL.DA.SpeedInvoiceDA();
            m_BanksDA = new MODEL.DA.BanksDA();
            m_SanadDA = new MODEL.DA.SanadDA();
            m_AdjustmentDA = new MODEL.DA.AdjustmentDA();
            m_CheckDA = new MODEL.DA.CheckDA();
            m_InvoiceDA = new MODEL.DA.InvoiceDA();


            Text = "امور مالی پیش فاکتور";

            PreInvoice_Data = myPreInvoice;
            NewMode = _NewMode;

            textEdit_CustomerName.Text = PreInvoice_Data.theCustomer.FirstName + "   " + PreInvoice_Data.theCustomer.LastName;
            // The row discounts are added back here because RefereshTotalMandeh subtracts them
            // again. For example, TotalPrice 1,000,000 + tax 90,000 + levy 0 + row discounts
            // 50,000 gives 1,140,000.
            textEdit_FirstTotal.EditValue = PreInvoice_Data.TotalPrice + PreInvoice_Data.SumMaliat + PreInvoice_Data.SumAvarez+ PreInvoice_Data.SumTakhfifSatri;
            textEdit_SumTakhfifSatri.EditValue = PreInvoice_Data.SumTakhfifSatri;

            // Only the first adjustment with id 1 or 2 is looked at, because the break at the end
            // of the matching branch leaves the loop whatever TAG_CODE is.
            if (!NewMode)
            {
                decimal _TakhfifMablagh = 0;
                for (int i = 0; i < PreInvoice_Data.ThePreInvoiceAdjustment.Count; i++)
                {
                    if (PreInvoice_Data.ThePreInvoiceAdjustment[i].AdjustmentId == 1 || PreInvoice_Data.ThePreInvoiceAdjustment[i].AdjustmentId == 2)
                    {
                        // For codes 13, 12, 22, 23, 19 and 29 the found amount is also added back
                        // into FirstTotal. Codes 10, 20 and 11 only remember it, and any other
                        // code does nothing. An amount is remembered only when it is positive and
                        // the customer has a zero discount percent.
                        switch (HomePageForm.TAG_CODE)
                        {
                            case "10":
                                    if (PreInvoice_Data.ThePreInvoiceAdjustment[i].Amount > 0 && PreInvoice_Data.theCustomer.TakhfifPersent == 0)
                                        _TakhfifMablagh = PreInvoice_Data.ThePreInvoiceAdjustment[i].Amount;
                                break;

                            case "20":
                                if (PreInvoice_Data.ThePreInvoiceAdjustment[i].Amount > 0 && PreInvoice_Data.theCustomer.TakhfifPersent == 0)
                                    _TakhfifMablagh = PreInvoice_Data.ThePreInvoiceAdjustment[i].Amount;
                                break;

                            case "11":
                                if (PreInvoice_Data.ThePreInvoiceAdjustment[i].Amount > 0 && PreInvoice_Data.theCustomer.TakhfifPersent == 0)
                                    _TakhfifMablagh = PreInvoice_Data.ThePreInvoiceAdjustment[i].Amount;
                                break;

                            case "13":
                                textEdit_FirstTotal.EditValue = (System.Convert.ToDecimal(textEdit_FirstTotal.EditValue))
                                    + PreInvoice_Data.ThePreInvoiceAdjustment[i].Amount;
                                if (PreInvoice_Data.ThePreInvoiceAdjustment[i].Amount > 0 && PreInvoice_Data.theCustomer.TakhfifPersent == 0)
                                    _TakhfifMablagh = PreInvoice_Data.ThePreInvoiceAdjustment[i].Amount;
                                break;

                            case "12":
                                textEdit_FirstTotal.EditValue = (System.Convert.ToDecimal(textEdit_FirstTotal.EditValue))
                                   + PreInvoice_Data.ThePreInvoiceAdjustment[i].Amount;
                                if (PreInvoice_Data.ThePreInvoiceAdjustment[i].Amount > 0 && PreInvoice_Data.theCustomer.TakhfifPersent == 0)
                                    _TakhfifMablagh = PreInvoice_Data.ThePreInvoiceAdjustment[i].Amount;

                                break;

                            case "22":
                                textEdit_FirstTotal.EditValue = (System.Convert.ToDecimal(textEdit_FirstTotal.EditValue))
                                 + PreInvoice_Data.ThePreInvoiceAdjustment[i].Amount;
                                if (PreInvoice_Data.ThePreInvoiceAdjustment[i].Amount > 0 && PreInvoice_Data.theCustomer.TakhfifPersent == 0)
                                    _TakhfifMablagh = PreInvoice_Data.ThePreInvoiceAdjustment[i].Amount;
                                break;

                            case "23":
                                textEdit_FirstTotal.EditValue = (System.Convert.ToDecimal(textEdit_FirstTotal.EditValue))
                                   + PreInvoice_Data.ThePreInvoiceAdjustment[i].Amount;
                                if (PreInvoice_Data.ThePreInvoiceAdjustment[i].Amount > 0 && PreInvoice_Data.theCustomer.TakhfifPersent == 0)
                                    _TakhfifMablagh = PreInvoice_Data.ThePreInvoiceAdjustment[i].Amount;
                                break;

                            case "19":
                                textEdit_FirstTotal.EditValue = (System.Convert.ToDecimal(textEdit_FirstTotal.EditValue))
                                  + PreInvoice_Data.ThePreInvoiceAdjustment[i].Amount;
                                if (PreInvoice_Data.ThePreInvoiceAdjustment[i].Amount > 0 && PreInvoice_Data.theCustomer.TakhfifPersent == 0)
                                    _TakhfifMablagh = PreInvoice_Data.ThePreInvoiceAdjustment[i].Amount;
                                break;

                            case "29":
                                textEdit_FirstTotal.EditValue = (System.Convert.ToDecimal(textEdit_FirstTotal.EditValue))
                                  + PreInvoice_Data.ThePreInvoiceAdjustment[i].Amount;
                                if (PreInvoice_Data.ThePreInvoiceAdjustment[i].Amount > 0 && PreInvoice_Data.theCustomer.TakhfifPersent == 0)
                                    _TakhfifMablagh = PreInvoice_Data.ThePreInvoiceAdjustment[i].Amount;
                                break;
                        }
                        break;
                    }
                }


                // Example of the customer-percent branch: FirstTotal 1,140,000 at 5 percent gives
                // a discount of 57,000. Without a percent and with no remembered amount, the
                // discount keeps its default of 0.
                if (PreInvoice_Data.theCustomer.TakhfifPersent > 0 && SplashForm._Kit.IndexOf("RFID") < 0)
                {
                    textEdit_Discount.EditValue = ((System.Convert.ToDecimal(textEdit_FirstTotal.EditValue)) * PreInvoice_Data.theCustomer.TakhfifPersent) / 100;
                }
                else
                {
                    if (_TakhfifMablagh > 0)
                        textEdit_Discount.EditValue = _TakhfifMablagh;
                }
            }

            // Hides the row-discount pair when there is nothing to show. RefereshTotalMandeh still
            // adds the value, which is 0 in this case.
            if (PreInvoice_Data.SumTakhfifSatri == 0)
            {
                labelControl_SumTakhfifSatri.Visible = false;
                textEdit_SumTakhfifSatri.Visible = false;
            }

        }

        private void InvoiceMaliForm_Load(object sender, EventArgs e)
        {

            myFormData = new MODEL.DATA.InvoiceMaliFormDATA();
            // Works out the totals once from the values the constructor set, so they appear even
            // when the discount was never changed.
            RefereshTotalMandeh();

            // The SMS checkbox is only offered when the software setting named SendSMS is on.
            if (!m_SoftwareSettingDA.GetBoolByName("SendSMS"))
            {
                checkEdit_SendSMS.Visible = false;
            }
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                TopMost = true;
            }

        }

        private void simpleButton_Sabegheh_Click(object sender, EventArgs e)
        {
            SabeghehClick();
        }

        private void textEdit_Discount_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets through only '.', backspace (code 8) and characters for which char.IsNumber is
            // true. char.IsNumber also accepts Unicode digits outside ASCII. Every other key is
            // swallowed before the mask sees it.
            if (!(e.KeyChar == '.' || char.IsNumber(e.KeyChar) || e.KeyChar == 8))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Example: discount 57,000 + row discounts 50,000 gives 107,000, and the amount left is
        /// 1,140,000 - 107,000 = 1,033,000. Setting textEdit_Mandeh raises its change handler,
        /// which refreshes the text label.
        /// </summary>
        void RefereshTotalMandeh()
        {
            SumMali = System.Convert.ToDecimal(textEdit_Discount.EditValue) + System.Convert.ToDecimal(textEdit_SumTakhfifSatri.EditValue);
            textEdit_Total.EditValue = SumMali;
            textEdit_Mandeh.EditValue = System.Convert.ToDecimal(textEdit_FirstTotal.EditValue) - SumMali;
        }

        private void textEdit_Discount_EditValueChanged(object sender, EventArgs e)
        {
            // Puts 0 back in an empty editor so that Convert.ToDecimal in RefereshTotalMandeh gets
            // a number. Assigning 0 changes EditValue again.
            if (System.Convert.ToString(textEdit_Discount.EditValue) == "")
            {
                textEdit_Discount.EditValue = 0;
            }

            RefereshTotalMandeh();
        }

        private void textEdit_SumTakhfifSatri_EditValueChanged(object sender, EventArgs e)
        {
        }

        private void textEdit_Total_EditValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// F4 opens the customer history. Ctrl+P toggles invoice printing and Ctrl+W toggles SMS
        /// sending.
        /// </summary>
        private void InvoiceMaliForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F4)
            {
                SabeghehClick();
            }

            if (e.Control)
            {

                if (e.KeyCode == Keys.P)
                {
                    checkEdit_InvoicePrint.Checked = !(checkEdit_InvoicePrint.Checked);
                }

                if (e.KeyCode == Keys.W)
                {
                    checkEdit_SendSMS.Checked = !(checkEdit_SendSMS.Checked);
                }
            }

        }

        private void SabeghehClick()
        {
            // Opens a modal history window for the current customer. The using block disposes it
            // once it closes.
            using (CustomerSabeghehForm frm = new WinUI.Forms.CustomerSabeghehForm(PreInvoice_Data.theCustomer))
            {
                frm.ShowDialog();
            }
        }

        private void textEdit_Discount_KeyDown(object sender, KeyEventArgs e)
        {
            // F2 fills the discount with whatever remains. With FirstTotal 1,140,000, discount 0
            // and row discounts 50,000, the discount becomes 1,090,000 and the amount left becomes
            // 0. A negative result leaves the discount as it is. Focus then moves to the confirm
            // button.
            if (e.KeyCode == Keys.F2)
            {

                SumMali = System.Convert.ToDecimal(textEdit_Discount.EditValue) + System.Convert.ToDecimal(textEdit_SumTakhfifSatri.EditValue);

                if ((System.Convert.ToDecimal(textEdit_FirstTotal.EditValue)-SumMali) >= 0)
                {
                    textEdit_Discount.EditValue = (System.Convert.ToDecimal(textEdit_FirstTotal.EditValue)) - SumMali;
                }
                simpleButton_Taeed.Select();
            }
        }

        private void textEdit_GerdShodeh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                SumMali = System.Convert.ToDecimal(textEdit_Discount.EditValue) + System.Convert.ToDecimal(textEdit_SumTakhfifSatri.EditValue);

                simpleButton_Taeed.Select();
            }
        }

        private void textEdit_Discount_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            TakhfifClick();
        }

        /// <summary>
        /// The base here is SubTotalPrice plus tax plus levies, not FirstTotal. For example,
        /// (1,000,000 + 90,000) at 10 percent gives 109,000.
        /// </summary>
        private void TakhfifClick()
        {
            var _InvoiceMaliDarsadTakhfifForm = new InvoiceMaliDarsadTakhfifForm();
            if (_InvoiceMaliDarsadTakhfifForm.ShowDialog() == DialogResult.OK)
            {
                var _TakhfifMablagh =  ((PreInvoice_Data.SubTotalPrice + PreInvoice_Data.SumMaliat+ PreInvoice_Data.SumAvarez) * _InvoiceMaliDarsadTakhfifForm._DarsadTakhfif) / 100;
                // Round-trips the value through the N0 format so the stored discount has no
                // decimals.
                textEdit_Discount.EditValue = System.Convert.ToDecimal(string.Format("{0:N0}", _TakhfifMablagh));
            }
        }

        /// <summary>
        /// The checks run in this order: a negative discount, then the user's percent limit, then a
        /// negative amount left. Each failure sets _Closing false so the close is cancelled.
        /// </summary>
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {

            _Closing = true;

            if ((System.Convert.ToDecimal(textEdit_Discount.EditValue) < 0))
            {
                _Closing = false;
                dxErrorProvider1.SetError(textEdit_Discount, "لطفا ، مبلغ بزرگتر از صفر وارد کنید");
                return;
            }
           

            if (HomePageForm.CurrentUser_Data.LimitPercentTakhfifKolli == true)
            {
                decimal _LimitPercentTakhfifKolliValue = HomePageForm.CurrentUser_Data.LimitPercentTakhfifKolliValue;
                if (_LimitPercentTakhfifKolliValue > 0)
                {
                    // Example: FirstTotal 1,140,000 with a 10 percent limit allows at most
                    // 114,000, so a discount of 120,000 is rejected. The check is skipped when the
                    // limit flag is off or the value is not positive.
                    var _maxDiscountLimitPercent = (System.Convert.ToDecimal(textEdit_FirstTotal.EditValue) * _LimitPercentTakhfifKolliValue / 100);
                    if (System.Convert.ToDecimal(textEdit_Discount.EditValue) > _maxDiscountLimitPercent)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("کاربر گرامی : \n\n مقدار تخفیف کلی در نظر گرفته شده ، بیشتر از حد مجاز می باشد " ,
                               " ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        _Closing = false;
                        return;
                    }
                }
            }

            myFormData.PrintInvoice = checkEdit_InvoicePrint.Checked;
            

            if (System.Convert.ToDecimal(textEdit_Mandeh.EditValue) >= 0)
            {
                bool _ExistRecord = false;

                int i = 0;
                // Finds the first discount adjustment with id 1 or 2. After the break, i still
                // holds its index for RemoveAt.
                for (i = 0; i < PreInvoice_Data.ThePreInvoiceAdjustment.Count; i++)
                {
                    if (PreInvoice_Data.ThePreInvoiceAdjustment[i].AdjustmentId == 1 || PreInvoice_Data.ThePreInvoiceAdjustment[i].AdjustmentId == 2)
                    {
                        _ExistRecord = true;
                        break;
                    }
                }

                if (_ExistRecord)
                {
                    PreInvoice_Data.ThePreInvoiceAdjustment.RemoveAt(i);
                }

                // A positive discount is stored as a fixed amount, not a percent, under adjustment
                // id 1. A zero discount leaves no discount adjustment in the list.
                if (System.Convert.ToDecimal(textEdit_Discount.EditValue) > 0)
                {

                    MODEL.DATA.PreInvoiceAdjustmentDATA _myChargeTotalData = new MODEL.DATA.PreInvoiceAdjustmentDATA();
                    _myChargeTotalData.PreInvoiceId = PreInvoice_Data.PreInvoiceId;
                    _myChargeTotalData.AdjustmentId = 1; // تخفیف کلی
                    _myChargeTotalData.Ispercent = false;
                    _myChargeTotalData.BaseValue = System.Convert.ToDecimal(textEdit_Discount.EditValue);
                    _myChargeTotalData.Amount = System.Convert.ToDecimal(textEdit_Discount.EditValue);
                    _myChargeTotalData.CommentLine = "";

                    _myChargeTotalData.AdjustmentId = 1;
                    PreInvoice_Data.ThePreInvoiceAdjustment.Add(_myChargeTotalData);
                }

                PreInvoice_Data.TotalDiscount = 0;
                PreInvoice_Data.TotalCharge = 0;
                // Rebuilds both totals from every remaining adjustment, looking up each one's type
                // by id. Type 1 counts as a charge and any other type counts as a discount.
                for (i = 0; i < PreInvoice_Data.ThePreInvoiceAdjustment.Count; i++)
                {
                    var _myAdjustmentData = m_AdjustmentDA.GetByIdByDapper(PreInvoice_Data.ThePreInvoiceAdjustment[i].AdjustmentId);
                    if (_myAdjustmentData.AdjustmentTypeId == 1)
                    {
                        PreInvoice_Data.TotalCharge = PreInvoice_Data.TotalCharge + PreInvoice_Data.ThePreInvoiceAdjustment[i].Amount;

                    }
                    else
                    {
                        PreInvoice_Data.TotalDiscount = PreInvoice_Data.TotalDiscount + PreInvoice_Data.ThePreInvoiceAdjustment[i].Amount;

                    }

                }
                // Example: SubTotal 1,000,000 + charges 90,000 - discounts 57,000 gives 1,033,000.
                PreInvoice_Data.TotalPrice = (PreInvoice_Data.SubTotalPrice + PreInvoice_Data.TotalCharge) - PreInvoice_Data.TotalDiscount;
                _SendSMS = checkEdit_SendSMS.Checked;
                _Takhfif = System.Convert.ToDecimal(textEdit_Discount.EditValue);

            }
            else
            {
                // A negative amount left puts an error on that field, keeps the form open and
                // changes nothing in PreInvoice_Data.
                _Closing = false;
                dxErrorProvider1.SetError(textEdit_Mandeh, "مبلغ با تخفیف ، نباید منفی شود");
            }
        }

        private void simpleButton_Enseraf_Click(object sender, EventArgs e)
        {
            // Cancel always allows the close and leaves PreInvoice_Data and the outputs untouched.
            _Closing = true;
        }

        private void InvoiceMaliForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancels the close only when a confirm check failed. The reset means the flag applies
            // to one close attempt only.
            e.Cancel = !_Closing;
            _Closing = true;
        }

        private void InvoiceMaliForm_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        private void textEdit_Mandeh_EditValueChanged(object sender, EventArgs e)
        {
            // Rounds the amount left with the N0 format and takes its absolute value. The result
            // is passed as a string to m_CommonDA.GetFigures, whose return value becomes the label
            // text.
            decimal _Mandeh = System.Convert.ToDecimal(string.Format("{0:N0}", textEdit_Mandeh.EditValue));
            _Mandeh = System.Math.Abs(_Mandeh);
            labelControl_PriceToText.Text = m_CommonDA.GetFigures(_Mandeh.ToString());
        }

    }

}
