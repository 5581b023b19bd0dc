/*
 * Delivers a ready cake order: the order is found by a scanned barcode or picked from the order
 * list dialog, checked by status, and its details and first item are copied into the form. Only
 * status 2 opens the detail, money and settlement panels; the other known statuses show a message
 * and clear my_SefareshCakeData, which every later step reads. The price fields feed each other:
 * weight times unit price gives the price, tax and fee changes rebuild the order total, and that
 * total minus the deposit is put into one payment field chosen by a setting. Card-terminal steps
 * are handed to PcPosCommon with this form's terminal fields.
 */
#region Using
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using Welvevik.MODEL.DA;
using Welvevik.WinUI.List;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
#endregion

namespace Welvevik.WinUI.Forms
{
    public partial class CakeTahvilForm : MySimpleBaseFixedForm
    {
        /// <summary>The cake order being delivered, once its barcode or the order list has picked it.</summary>
        private MODEL.DATA.SefareshCakeDATA my_SefareshCakeData;
        private bool _Error;

        /// <summary>
        /// Data-access objects, each created once in the constructor and used by the handlers below
        /// for lookups and settings.
        /// </summary>
        private CustomerDA m_CustomerDA;
        private CommonDA m_CommonDA;
        private MyPcDefaultDA m_MyPcDefaultDA;
        private SoftwareSettingDA m_SoftwareSettingDA;
        private SefareshCakeDA m_SefareshCakeDA;
        private StiUserReportDA m_StiUserReportDA;
        private InvoicePrintSettingDA m_InvoicePrintSettingDA;
        private InvoiceDA m_InvoiceDA;
        private BankAccountsDA m_BankAccountsDA;
        private SarfaslDA m_SarfaslDA;
        private SanadDA m_SanadDA;
        private AdjustmentDA m_AdjustmentDA;

        /// <summary>
        /// Terminal objects for the supported card readers; only Parsian_PCPOS is created in this
        /// class (on Load), and the others are passed by the wrappers in the terminal region.
        /// </summary>
        private PcPosClassLibrary.PCPOS PasargadPos;
        private Kiccc.Ing.PcPos.Serial.SerialIngenico _IranKishPos_Serial;
        private Kiccc.Ing.PcPos.Tcp.TcpIngenico _IranKishPos_TCP;
        private SSP1126.PcPos.Infrastructure.MediaType _mediaType;
        private SSP1126.PcPos.BaseClasses.PcPosFactory _PcPosFactory;
        private bool FANAVA_BoleanInit;
        private PcPosDll.PcPosBusiness SedadPcPos;
        private PosInterface.PCPos AsanPardakhtPos;
        private POS_PC.Transaction MellatPos;
        private Intek.PcPosLibrary.PCPOS Parsian_PCPOS;
        /// <summary>
        /// Read through a lambda in ResponseReady, so PcPosCommon sees the value at the moment it
        /// asks, not the value when the reply arrived.
        /// </summary>
        private bool ParsianFinished;
        private System.Net.Sockets.TcpClient client;
        private System.Threading.Thread tReader;
        private System.IO.Ports.SerialPort serialPort;
        /// <summary>
        /// These two text boxes are handed to PcPosCommon.ParsianResponseReady with every Parsian
        /// reply, together with the raw reply text.
        /// </summary>
        private TextBox txt_raw_resp = new TextBox();
        private TextBox txt_resp = new TextBox();
        private string errMsg = "";

        /// <summary>
        /// Delivery of a ready cake order: the cash boxes (final accounts under 101), the
        /// increasing adjustments the delivery fee is booked under and this PC's online card
        /// accounts are listed; the first of each is preselected.
        /// </summary>
        public CakeTahvilForm()
        {
            InitializeComponent();
            m_CustomerDA = new CustomerDA();
            m_CommonDA = new CommonDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_SefareshCakeDA = new SefareshCakeDA();
            m_StiUserReportDA = new StiUserReportDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_InvoiceDA = new InvoiceDA();
            m_BankAccountsDA = new BankAccountsDA();
            m_SarfaslDA = new SarfaslDA();
            m_SanadDA = new SanadDA();
            m_AdjustmentDA = new AdjustmentDA();

            // The filter selects final accounts with column code 101 and empty moien and tafzili
            // codes; the lookup shows SarfaslName and stores SarfaslId, and stays unselected when
            // nothing matches.
            var sandoghList = m_SarfaslDA.FindFinalSarfaslDTOByDapper("WHERE     (Col_Code = 101) AND (Moien_Code = '') AND (Tafzili_Code = '') ");
            lookUpEdit_Sandogh.Properties.DataSource = sandoghList;
            lookUpEdit_Sandogh.Properties.DisplayMember = "SarfaslName";
            lookUpEdit_Sandogh.Properties.ValueMember = "SarfaslId";
            if (sandoghList.Count > 0)
                lookUpEdit_Sandogh.EditValue = sandoghList[0].SarfaslId;

            var ezafatList = m_AdjustmentDA.FindDTOByDapper(" Where AdjustmentTypeId = 1");
            lookUpEdit_Ezafat.Properties.DataSource = ezafatList;
            lookUpEdit_Ezafat.Properties.DisplayMember = "AdjustmentName";
            lookUpEdit_Ezafat.Properties.ValueMember = "AdjustmentId";
            if (ezafatList.Count > 0)
                lookUpEdit_Ezafat.EditValue = ezafatList[0].AdjustmentId;

            // When no card account can be listed for this PC, the card amount and send button are
            // disabled, so no terminal sale can be started from this form.
            if (!PcPosCommon.FillPosBankLookUp(lookUpEdit_CartBank, m_BankAccountsDA))
            {
                textEdit_Pos.Enabled = false;
                simpleButton_SendToPos.Enabled = false;
            }
        }

        /// <summary>No order is shown until one is picked; the Parsian terminal's reply is polled from here on.</summary>
        private void CakeTahvilForm_Load(object sender, EventArgs e)
        {
            groupControl_SefareshCakeSpec.Visible = false; groupControl_SefareshCakeMali.Visible = false; groupControl_Tasviyeh.Visible = false;
            // The Parsian terminal object is made on Load rather than in the constructor, and the
            // timer is enabled only after it exists.
            Parsian_PCPOS = new Intek.PcPosLibrary.PCPOS();
            ParsianTimer.Enabled = true;
        }

        private void simpleButton_SendToPos_Click(object sender, EventArgs e)
        {
            SendToPosCakeCart();
        }

        /// <summary>
        /// char.IsNumber also accepts non-Latin digits such as Persian ones, so those pass as well.
        /// </summary>
        private void textEdit1_Properties_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Amounts take digits and backspace only.
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != (char)Keys.Back)
                e.Handled = true;
        }

        private void groupControl1_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>The cake's price is its delivered weight times the price per unit, in whole amounts.</summary>
        private void textEdit_Few_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Formatting with N0 rounds to a whole amount and Convert.ToDecimal reads it back
                // with the same culture's separators: 0.7 × 1234 = 863.8 gives "864" and then 864.
                // A blank weight or price makes the conversion throw, and the catch leaves the
                // previous total in place.
                textEdit_TotalPrice.EditValue = Convert.ToDecimal(string.Format("{0:N0}", Convert.ToDecimal(textEdit_Few.EditValue) * Convert.ToDecimal(textEdit_Price.EditValue)));
            }
            catch (Exception)
            {
            }
        }

        private void textEdit_Price_EditValueChanged(object sender, EventArgs e)
        {
            // Either input changing reruns the same product, so the price is right whichever is
            // edited last.
            textEdit_Few_EditValueChanged(sender, e);
        }

        /// <summary>Tax and Avarez are taken on the price less the discount, so both follow it.</summary>
        private void textEdit_Discount_EditValueChanged(object sender, EventArgs e)
        {
            // A cleared discount becomes 0 and the method stops; setting EditValue raises this
            // event again, and that second pass does the recalculation with 0.
            if (Convert.ToString(textEdit_Discount.EditValue).Trim() == "")
            {
                textEdit_Discount.EditValue = 0;
                return;
            }
            // Before a weight is entered the price is blank and nothing is worked out yet.
            try
            {
                // The discount is applied through the total-price handler, which in turn drives
                // the tax figures.
                textEdit_TotalPrice_EditValueChanged(sender, e);
            }
            catch (FormatException)
            {
            }
        }

        /// <summary>The payable total follows the tax and the delivery fee as it follows Avarez.</summary>
        private void textEdit_Maliat_EditValueChanged(object sender, EventArgs e)
        {
            RefreshSefareshTotalPrice(textEdit_Maliat);
        }

        private void textEdit_Kerayeh_EditValueChanged(object sender, EventArgs e)
        {
            RefreshSefareshTotalPrice(textEdit_Kerayeh);
        }

        /// <summary>
        /// Shared by the tax and fee handlers. Example: price 864, tax 78, Avarez 26, fee 50000,
        /// discount 64 gives 50904. A blank field is set to 0 and returns, relying on the re-raised
        /// event to recompute.
        /// </summary>
        private void RefreshSefareshTotalPrice(TextEdit changed)
        {
            if (Convert.ToString(changed.EditValue).Trim() == "")
            {
                changed.EditValue = 0;
                return;
            }
            // Before a weight is entered the price is blank and nothing is worked out yet.
            try
            {
                textEdit_SefareshTotalPrice.EditValue =
                        Convert.ToDecimal(textEdit_TotalPrice.EditValue) +
                        Convert.ToDecimal(textEdit_Maliat.EditValue) +
                        Convert.ToDecimal(textEdit_Avarez.EditValue) +
                        Convert.ToDecimal(textEdit_Kerayeh.EditValue) -
                        Convert.ToDecimal(textEdit_Discount.EditValue);
            }
            catch (FormatException)
            {
            }
        }

        #region پوز
        // The card-terminal steps this form's own code calls by name, on its own terminal fields; PcPosCommon does the work.
        private bool PurchaseInitialization(string ComPort, string PosIP) => PcPosCommon.PurchaseInitialization(ref _PcPosFactory, _mediaType, ComPort, PosIP, this);
        private int ParseHexString(string hex) => PcPosCommon.ParseHexString(hex);
        /// <summary>
        /// The handler unsubscribes itself after the first reply, so each subscription shows
        /// exactly one Pasargad result.
        /// </summary>
        private void PasargadPos_DataReceived(object sender, string data) { PcPosCommon.ShowPasargadReply(this, data); PasargadPos.DataRecieved -= PasargadPos_DataReceived; }
        /// <summary>
        /// Forwards the Parsian reply with the two response boxes, the terminal object and a live
        /// read of ParsianFinished.
        /// </summary>
        private void ResponseReady(string raw_response) => PcPosCommon.ParsianResponseReady(txt_raw_resp, txt_resp, Parsian_PCPOS, () => ParsianFinished, raw_response);
        /// <summary>
        /// Like the Pasargad handler, this one detaches after one Sedad result.
        /// </summary>
        private void PcPosSaleResult(object sender, PcPosDll.PosResult e) { PcPosCommon.ShowSedadResult(this, e); SedadPcPos.OnPcPosResult -= PcPosSaleResult; }
        #endregion

        /// <summary>
        /// بعد از اسکن بارکد
        /// </summary>
        private void textEdit_SefareshBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            // Only the Return key acts; scanners typically end a barcode with it.
            if (e.KeyCode == Keys.Return)
            {
                // The order id is read from the seventh character on, so a barcode shorter than
                // seven characters cannot hold one and just hides the panels.
                if (Convert.ToString(textEdit_SefareshBarcode.EditValue).Trim() == "" || Convert.ToString(textEdit_SefareshBarcode.EditValue).Trim().Length < 7)
                {
                    groupControl_SefareshCakeSpec.Visible = false; groupControl_SefareshCakeMali.Visible = false; groupControl_Tasviyeh.Visible = false;
                    return;
                }
                try
                {
                    // Example: "1234560042" gives Substring(6) = "0042" and id 42; a non-numeric
                    // tail throws and the catch below shows its message.
                    int Id = Convert.ToInt32(Convert.ToString(textEdit_SefareshBarcode.EditValue).Trim().Substring(6));
                    my_SefareshCakeData = m_SefareshCakeDA.GetByIdByDapper(Id);
                    
                    if (my_SefareshCakeData != null)
                    {
                        // The panels are hidden before the status check, so every rejected status
                        // and any unknown status leaves them hidden; an unknown status keeps the
                        // order in my_SefareshCakeData without a message.
                        groupControl_SefareshCakeSpec.Visible = false; groupControl_SefareshCakeMali.Visible = false; groupControl_Tasviyeh.Visible = false;
                        switch (my_SefareshCakeData.Status)
                        {
                            // Status 0 is not ready, 1 already delivered and 3 on the black list;
                            // each shows its message and drops the order so later handlers see no
                            // order.
                            case 0: XtraMessageBox.Show(this, "کاربر گرامی \n\nاین سفارش آماده تحویل نمی باشد"); my_SefareshCakeData = null; break;

                            case 1: XtraMessageBox.Show(this, "کاربر گرامی \n\nاین سفارش قبلا تحویل داده شده است"); my_SefareshCakeData = null; break;

                            case 2:
                                // On the barcode path the empty-item check happens only for status
                                // 2, and the break leaves the panels hidden.
                                if (my_SefareshCakeData.TheSefareshCakeItem.Count == 0) { XtraMessageBox.Show(this, "کاربر گرامی \n\nاین سفارش هیچ اقلامی ندارد"); my_SefareshCakeData = null; break; }
                                #region محاسبات مالی
                                // The three payment fields start at 0, so the automatic fill after
                                // the total changes lands in otherwise empty fields.
                                textEdit_Naghd.EditValue = 0; textEdit_Nesiyeh.EditValue = 0; textEdit_Pos.EditValue = 0;
                                #endregion
                                #region مشخصات سفارش
                                groupControl_SefareshCakeSpec.Visible = true;
                                groupControl_SefareshCakeMali.Visible = true; groupControl_Tasviyeh.Visible = true;
                                textEdit_Customer.EditValue = my_SefareshCakeData.TheCustomer.FullName;
                                textEdit_SefareshNumber.EditValue = my_SefareshCakeData.SefareshCakeNumber.ToString();
                                textEdit_SefareshDahandehName.EditValue = my_SefareshCakeData.SefareshDahandehName;
                                textEdit_SefareshDahandehTel.EditValue = my_SefareshCakeData.SefareshDahandehTel;
                                textEdit_TahivilGirandehName.EditValue = my_SefareshCakeData.TahivilGirandehName;
                                textEdit_TahivilGirandehTel.EditValue = my_SefareshCakeData.TahivilGirandehTel;
                                dateEdit_SefareshDate.EditValue = my_SefareshCakeData.SefareshDate;
                                dateEdit_TahvilDate.EditValue = my_SefareshCakeData.TahvilDate;
                                textEdit_TahvilAddress.EditValue = my_SefareshCakeData.TahvilAddress;
                                // Only the first item of the order is shown; the item-count check
                                // above guards these reads.
                                textEdit_OldFew.EditValue = my_SefareshCakeData.TheSefareshCakeItem[0].Few;
                                textEdit_OldPrice.EditValue = my_SefareshCakeData.TheSefareshCakeItem[0].Price;
                                textEdit_OldTotalPrice.EditValue = my_SefareshCakeData.TheSefareshCakeItem[0].TotalPrice;
                                // The delivery type is used directly as the combo box index.
                                comboBoxEdit_TahvilType.SelectedIndex = my_SefareshCakeData.TahvilType;
                                // The deposit shown is the cash and card deposits together; the
                                // payable amount later subtracts it.
                                textEdit_Beyaneh.EditValue = my_SefareshCakeData.BeyanehNaghd + my_SefareshCakeData.BeyanehCart;
                                // Setting the unit price raises its change handler, which
                                // recomputes the price from whatever weight is already entered.
                                textEdit_Price.EditValue = my_SefareshCakeData.TheSefareshCakeItem[0].Price;
                                // Tax and Avarez rates come from the first item's product and are
                                // both zeroed when that product is not subject to them.
                                decimal Maliat = my_SefareshCakeData.TheSefareshCakeItem[0].TheProduct.Maliat;
                                if (!my_SefareshCakeData.TheSefareshCakeItem[0].TheProduct.Include_MaliatAvarez) { Maliat = 0; }
                                textEdit_MaliatDarsad.EditValue = Maliat;
                                decimal Avarez = my_SefareshCakeData.TheSefareshCakeItem[0].TheProduct.Avarez;
                                if (!my_SefareshCakeData.TheSefareshCakeItem[0].TheProduct.Include_MaliatAvarez) { Avarez = 0; }
                                textEdit_AvarezDarsad.EditValue = Avarez;
                                // Type 0 hides and unchecks the courier controls; any other type
                                // checks the box, which, when the state actually changes, runs
                                // checkEdit_Peik_CheckedChanged to load couriers and the fee.
                                switch (my_SefareshCakeData.TahvilType)
                                {
                                    case 0: checkEdit_Peik.Checked = false; checkEdit_Peik.Visible = false; lookUpEdit_Peik.Visible = false; 
                                        simpleButton_Peik.Visible = false; break;

                                    default: checkEdit_Peik.Checked = true; checkEdit_Peik.Visible = true; lookUpEdit_Peik.Visible = true; 
                                        simpleButton_Peik.Visible = true; break;
                                }
                                #endregion
                                break;
                            case 3: XtraMessageBox.Show(this, "کاربر گرامی \n\nاین سفارش در لیست ساه قرار دارد"); my_SefareshCakeData = null; break;

                            default: break;
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show(this, "بارکد معتبر یافت نشد");
                        textEdit_SefareshBarcode.EditValue = "";
                        groupControl_SefareshCakeSpec.Visible = false; groupControl_SefareshCakeMali.Visible = false; groupControl_Tasviyeh.Visible = false;
                    }
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(this, ex.Message);
                }
            }
        }

        /// <summary>
        /// دکمه لیست سفارش ها
        /// </summary>
        private void simpleButton_SefareshList_Click(object sender, EventArgs e)
        {
            // Cleared before the dialog, so a cancelled dialog leaves no order selected.
            my_SefareshCakeData = null;
            SefareshCakeList Form = new SefareshCakeList(2, false, false, 0);
            if (Form.ShowDialog() == DialogResult.OK)
            {
                // Payment fields are zeroed and panels hidden only after OK, so cancelling leaves
                // the form as it was.
                textEdit_Naghd.EditValue = 0; textEdit_Nesiyeh.EditValue = 0; textEdit_Pos.EditValue = 0;
                groupControl_SefareshCakeSpec.Visible = false; groupControl_SefareshCakeMali.Visible = false; groupControl_Tasviyeh.Visible = false;

                my_SefareshCakeData = Form.My_SefareshCakeDATA;

                if (my_SefareshCakeData != null)
                {
                    // Unlike the barcode path, the list path checks for items before the status,
                    // for every status.
                    if (my_SefareshCakeData.TheSefareshCakeItem.Count == 0)
                    {
                        XtraMessageBox.Show(this, "کاربر گرامی \n\nاین سفارش هیچ اقلامی ندارد");
                        return;
                    }
                    switch (my_SefareshCakeData.Status)
                    {
                        default: break;
                        // Same status rules as the barcode path: 0, 1 and 3 show a message and
                        // drop the order, only 2 fills the form.
                        case 0: XtraMessageBox.Show(this, "کاربر گرامی \n\nاین سفارش آماده تحویل نمی باشد"); my_SefareshCakeData = null; break;

                        case 1: XtraMessageBox.Show(this, "کاربر گرامی \n\nاین سفارش قبلا تحویل داده شده است"); my_SefareshCakeData = null; break;

                        case 2:
                            #region مشخصات سفارش
                            groupControl_SefareshCakeSpec.Visible = true;
                            groupControl_SefareshCakeMali.Visible = true; groupControl_Tasviyeh.Visible = true;
                            textEdit_Customer.EditValue = my_SefareshCakeData.TheCustomer.FullName;
                            textEdit_SefareshNumber.EditValue = my_SefareshCakeData.SefareshCakeNumber.ToString();
                            textEdit_SefareshDahandehName.EditValue = my_SefareshCakeData.SefareshDahandehName;
                            textEdit_SefareshDahandehTel.EditValue = my_SefareshCakeData.SefareshDahandehTel;
                            textEdit_TahivilGirandehName.EditValue = my_SefareshCakeData.TahivilGirandehName;
                            textEdit_TahivilGirandehTel.EditValue = my_SefareshCakeData.TahivilGirandehTel;
                            dateEdit_SefareshDate.EditValue = my_SefareshCakeData.SefareshDate;
                            dateEdit_TahvilDate.EditValue = my_SefareshCakeData.TahvilDate;
                            textEdit_TahvilAddress.EditValue = my_SefareshCakeData.TahvilAddress;
                            // Here the old weight goes through m_CommonDA.FixedMyNumber on its
                            // string form; the barcode path assigns it unchanged.
                            textEdit_OldFew.EditValue = m_CommonDA.FixedMyNumber(my_SefareshCakeData.TheSefareshCakeItem[0].Few.ToString());
                            textEdit_OldPrice.EditValue = my_SefareshCakeData.TheSefareshCakeItem[0].Price;
                            textEdit_OldTotalPrice.EditValue = my_SefareshCakeData.TheSefareshCakeItem[0].TotalPrice;
                            comboBoxEdit_TahvilType.SelectedIndex = my_SefareshCakeData.TahvilType;
                            textEdit_Beyaneh.EditValue = my_SefareshCakeData.BeyanehNaghd + my_SefareshCakeData.BeyanehCart;
                            textEdit_Price.EditValue = my_SefareshCakeData.TheSefareshCakeItem[0].Price;
                            decimal Maliat = my_SefareshCakeData.TheSefareshCakeItem[0].TheProduct.Maliat;
                            if (!my_SefareshCakeData.TheSefareshCakeItem[0].TheProduct.Include_MaliatAvarez) { Maliat = 0; }
                            textEdit_MaliatDarsad.EditValue = Maliat;
                            decimal Avarez = my_SefareshCakeData.TheSefareshCakeItem[0].TheProduct.Avarez;
                            if (!my_SefareshCakeData.TheSefareshCakeItem[0].TheProduct.Include_MaliatAvarez) { Avarez = 0; }
                            textEdit_AvarezDarsad.EditValue = Avarez;
                            switch (my_SefareshCakeData.TahvilType)
                            {
                                case 0: checkEdit_Peik.Checked = false; checkEdit_Peik.Visible = false; lookUpEdit_Peik.Visible = false; simpleButton_Peik.Visible = false; break;

                                default: checkEdit_Peik.Checked = true; checkEdit_Peik.Visible = true; lookUpEdit_Peik.Visible = true; simpleButton_Peik.Visible = true; break;
                            }
                            #endregion
                            break;
                        case 3: XtraMessageBox.Show(this, "کاربر گرامی \n\nاین سفارش در لیست ساه قرار دارد"); my_SefareshCakeData = null; break;
                    }
                }
                else
                {
                    // Reached when the dialog returns OK without an order.
                    XtraMessageBox.Show(this, "بارکد معتبر یافت نشد");
                    textEdit_SefareshBarcode.EditValue = "";
                    groupControl_SefareshCakeSpec.Visible = false; groupControl_SefareshCakeMali.Visible = false; groupControl_Tasviyeh.Visible = false;
                }
            }
        }

        /// <summary>
        /// انتخاب پیک و محاسبه کرایه پیک
        /// </summary>
        private void checkEdit_Peik_CheckedChanged(object sender, EventArgs e)
        {
            // The print-for-driver option is offered only while a courier is both enabled and
            // selected; otherwise it is unchecked and hidden.
            if (checkEdit_Peik.Checked && lookUpEdit_Peik.EditValue != null) { checkEdit_PrintTahvilToDriver.Visible = true; }
            else { checkEdit_PrintTahvilToDriver.Checked = false; checkEdit_PrintTahvilToDriver.Visible = false; }
            lookUpEdit_Peik.Enabled = checkEdit_Peik.Checked;
            if (checkEdit_Peik.Checked)
            {
                // Couriers are active customers with Vaseteh set; the list is reloaded on every
                // check and the first one is preselected.
                List<MODEL.DapperDTO.CustomerSimpleDTO> ListCustomer = m_CustomerDA.FindAllCustomerByDapper(" Where (Vaseteh=1) AND (IsActive=1) ");
                lookUpEdit_Peik.Properties.DataSource = ListCustomer;
                lookUpEdit_Peik.Properties.DisplayMember = "CustomerName"; lookUpEdit_Peik.Properties.ValueMember = "CustomerId";
                if (ListCustomer.Count > 0) { lookUpEdit_Peik.EditValue = ListCustomer[0].CustomerId; }
                if (lookUpEdit_Peik.EditValue != null) { checkEdit_PrintTahvilToDriver.Visible = true; }
                if (lookUpEdit_Peik.EditValue != null)
                {
                    // HazinehPeikType picks the fee rule: 0 a fixed fee from settings, 1 the fee
                    // for the ordering customer's region, 2 the courier's rate times price less
                    // discount; any other value leaves the fee as it is.
                    switch (m_SoftwareSettingDA.GetIdByName("HazinehPeikType"))
                    {
                        default: break;
                        case 0: textEdit_Kerayeh.EditValue = m_SoftwareSettingDA.GetDecimalByName("HazinehPeik"); break;

                        // Reads CustomerId from my_SefareshCakeData; with no order loaded (e.g.
                        // after a rejected one) the fee is left unchanged.
                        case 1: if (my_SefareshCakeData != null) textEdit_Kerayeh.EditValue = m_CustomerDA.GetHazinehPeikInRegionByCustomerId(my_SefareshCakeData.CustomerId); break;

                        case 2:
                            if (lookUpEdit_Peik.EditValue != null)
                            {
                                // Example: a rate of 0.05 on price 864000 less discount 64000
                                // gives 40000.
                                textEdit_Kerayeh.EditValue = m_CustomerDA.GetPorsantById(Convert.ToInt32(lookUpEdit_Peik.EditValue)) * 
                                    (Convert.ToDecimal(textEdit_TotalPrice.EditValue) - Convert.ToDecimal(textEdit_Discount.EditValue));
                            }
                            break;
                    }
                }
            }
            else
            {
                // Unchecking sets the fee to 0, which through its change handler removes it from
                // the order total, and empties the courier list.
                textEdit_Kerayeh.EditValue = 0;
                lookUpEdit_Peik.Properties.DataSource = null;
            }
        }

        /// <summary>
        ///  نمایش خودکار نوع پرداخت بر اساس مبلغ کل سفارش
        /// </summary>
        private void textEdit_SefareshTotalPrice_EditValueChanged(object sender, EventArgs e)
        {
            // Payable is the order total less the deposit: 50904 − 20000 = 30904.
            textEdit_GhabelePardakht.EditValue = Convert.ToDecimal(textEdit_SefareshTotalPrice.EditValue) - Convert.ToDecimal(textEdit_Beyaneh.EditValue);
            // AfterForoshOk chooses where the payable goes: 0 cash, 1 credit, 2 card; other values
            // fill nothing. The other two fields are not reset here, only when an order is loaded.
            switch (m_SoftwareSettingDA.GetIdByName("AfterForoshOk"))
            {
                default: break;
                case 0: textEdit_Naghd.EditValue = Convert.ToDecimal(textEdit_GhabelePardakht.EditValue); break;

                case 1: textEdit_Nesiyeh.EditValue = Convert.ToDecimal(textEdit_GhabelePardakht.EditValue); break;

                case 2: textEdit_Pos.EditValue = Convert.ToDecimal(textEdit_GhabelePardakht.EditValue); break;
            }
        }
    }
}
