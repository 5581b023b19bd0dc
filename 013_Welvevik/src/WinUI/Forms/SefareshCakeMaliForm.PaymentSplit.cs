/*
 * Collects how a cake order's advance and its deposit for lent items are each split between cash
 * and card, and checks that each pair adds up to its total before exposing the split through a
 * public field. The constructors put in the two totals and either zeros or a stored split, and
 * PcPosCommon fills the terminal account lookups. Buttons and Ctrl shortcuts move a whole total,
 * or whatever is left of it, into the cash or card field. Card-terminal work goes to PcPosCommon.
 * A Parsian reply lands in a hidden text box that a timer polls from load until close, and a flag
 * set by confirm lets FormClosing keep the form open after a failed check.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DATA;

namespace Welvevik.WinUI.Forms
{
    public partial class SefareshCakeMaliForm : MySimpleBaseFixedForm
    {
        /// <summary>The split the cashier confirmed; SefareshCakeForm reads it after OK.</summary>
        public SefareshCakeMaliFormDATA my_SefareshCakeMaliForm;
        /// <summary>
        /// Confirm sets this when a sum does not match. FormClosing cancels the close while it is
        /// true and clears it, so only one close attempt is blocked per failure.
        /// </summary>
        private bool _Error;
        private MODEL.DA.BankAccountsDA m_BankAccountsDA;

        /// <summary>
        /// Terminal objects for the card-terminal libraries; of these, the handlers in the region
        /// below use PasargadPos, SedadPcPos and Parsian_PCPOS.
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
        /// Stays false until the timer has reported one Parsian reply, so each reply raises only
        /// one message.
        /// </summary>
        private bool ParsianFinished;
        private System.Net.Sockets.TcpClient client;
        private System.Threading.Thread tReader;
        private System.IO.Ports.SerialPort serialPort;
        /// <summary>
        /// These receive the Parsian reply through ResponseReady, and ParsianTimer_Tick reads
        /// txt_resp.
        /// </summary>
        private TextBox txt_raw_resp = new TextBox();
        private TextBox txt_resp = new TextBox();
        private string errMsg = "";

        /// <summary>
        /// A new cake order's payment: the advance (beyaneh) and the deposit for lent items, each
        /// split into cash and card. The card accounts are this PC's online terminals; without
        /// one, no card amount can be entered.
        /// </summary>
        public SefareshCakeMaliForm(decimal cakePishpardakht, decimal amaniTotalPrice)
        {
            // Must run first, since the edits and lookups set below are created here.
            InitializeComponent();
            m_BankAccountsDA = new MODEL.DA.BankAccountsDA();
            textEdit_CakePishpardakht.EditValue = cakePishpardakht;
            textEdit_AmaniTotalPrice.EditValue = amaniTotalPrice;
            textEdit_NaghdCake.EditValue = 0;
            textEdit_PosCake.EditValue = 0;
            textEdit_NaghdAmani.EditValue = 0;
            textEdit_PosAmani.EditValue = 0;
            // The deposit lookup's result is ignored; only the advance lookup's result decides.
            // When it finds no terminal account, all four card controls are disabled and only cash
            // can be entered.
            PcPosCommon.FillPosBankLookUp(lookUpEdit_CartBankAmani, m_BankAccountsDA);
            if (!PcPosCommon.FillPosBankLookUp(lookUpEdit_CartBankCake, m_BankAccountsDA))
            {
                textEdit_PosCake.Enabled = false;
                textEdit_PosAmani.Enabled = false;
                simpleButton_SendToPosCakeCart.Enabled = false;
                simpleButton_SendToPosAmaniCart.Enabled = false;
            }
        }

        /// <summary>An edited order's payment, opened with the split stored on the order.</summary>
        public SefareshCakeMaliForm(decimal cakePishpardakht, decimal amaniTotalPrice, SefareshCakeMaliFormDATA storedSplit)
            : this(cakePishpardakht, amaniTotalPrice)
        {
            // The chained constructor has already set the totals and zeros; these replace the
            // zeros. An account id of zero or less counts as none and leaves the lookup as it was
            // filled.
            textEdit_NaghdCake.EditValue = storedSplit.BeyanehNaghd;
            textEdit_PosCake.EditValue = storedSplit.BeyanehCart;
            if (storedSplit.BeyanehCartAccountId > 0)
                lookUpEdit_CartBankCake.EditValue = storedSplit.BeyanehCartAccountId;
            textEdit_NaghdAmani.EditValue = storedSplit.AmaniNaghd;
            textEdit_PosAmani.EditValue = storedSplit.AmaniCart;
            if (storedSplit.AmaniCartAccountId > 0)
                lookUpEdit_CartBankAmani.EditValue = storedSplit.AmaniCartAccountId;
        }

        /// <summary>The Parsian terminal object is made here and its reply polled by ParsianTimer.</summary>
        private void SefareshCakeMaliForm_Load(object sender, EventArgs e)
        {
            // The timer is stopped again in FormClosed.
            Parsian_PCPOS = new Intek.PcPosLibrary.PCPOS();
            ParsianTimer.Enabled = true;
        }

        private void simpleButton_SendToPosCakeCart_Click(object sender, EventArgs e)
        {
            // Same action as F12 in SefareshCakeMaliForm_KeyDown.
            SendToPosCakeCart();
        }

        #region پوز
        // The card-terminal steps this form's own code calls by name, on its own terminal fields; PcPosCommon does the work.
        private bool PurchaseInitialization(string ComPort, string PosIP) => PcPosCommon.PurchaseInitialization(ref _PcPosFactory, _mediaType, ComPort, PosIP, this);
        private int ParseHexString(string hex) => PcPosCommon.ParseHexString(hex);
        /// <summary>
        /// Unsubscribes itself after the first reply, so each subscription shows one reply.
        /// </summary>
        private void PasargadPos_DataReceived(object sender, string data) { PcPosCommon.ShowPasargadReply(this, data); PasargadPos.DataRecieved -= PasargadPos_DataReceived; }
        /// <summary>
        /// ParsianFinished goes in as a lambda, so its value is read when the reply arrives, not
        /// when this line runs.
        /// </summary>
        private void ResponseReady(string raw_response) => PcPosCommon.ParsianResponseReady(txt_raw_resp, txt_resp, Parsian_PCPOS, () => ParsianFinished, raw_response);
        /// <summary>
        /// Unsubscribes after the first result, like the Pasargad handler.
        /// </summary>
        private void PcPosSaleResult(object sender, PcPosDll.PosResult e) { PcPosCommon.ShowSedadResult(this, e); SedadPcPos.OnPcPosResult -= PcPosSaleResult; }
        #endregion

        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            // Cleared first so a failure from an earlier press cannot block this close.
            _Error = false;
            //نقد بیانه + کارت بیانه  --> مفدار پیش پرداخت 
            //نقد امانی + کارت امانی  --> قیمت کل امانی ها
            if (ToAmount(textEdit_NaghdCake.EditValue) + ToAmount(textEdit_PosCake.EditValue) != ToAmount(textEdit_CakePishpardakht.EditValue))
            {
                _Error = true;
                XtraMessageBox.Show(this, "کاربر گرامی : \n\nجمع مبالغ نقد و کارت پیش پرداخت کیک با مبلغ پیش پرداخت برابر نمی باشد ");
                return;
            }

            if (ToAmount(textEdit_NaghdAmani.EditValue) + ToAmount(textEdit_PosAmani.EditValue) != ToAmount(textEdit_AmaniTotalPrice.EditValue))
            {
                _Error = true;
                XtraMessageBox.Show(this, "کاربر گرامی : \n\nجمع مبالغ نقد و کارت کالای امانی با مبلغ ودیعه کالای امانی برابر نمی باشد ");
                return;
            }

            // A fresh object is made on each successful confirm. An account id is written whenever
            // its lookup has a value, even when that card amount is zero, and otherwise keeps its
            // default.
            my_SefareshCakeMaliForm = new SefareshCakeMaliFormDATA();
            my_SefareshCakeMaliForm.BeyanehNaghd = ToAmount(textEdit_NaghdCake.EditValue);
            my_SefareshCakeMaliForm.BeyanehCart = ToAmount(textEdit_PosCake.EditValue);
            if (lookUpEdit_CartBankCake.EditValue != null)
                my_SefareshCakeMaliForm.BeyanehCartAccountId = Convert.ToInt32(lookUpEdit_CartBankCake.EditValue);
            my_SefareshCakeMaliForm.AmaniNaghd = ToAmount(textEdit_NaghdAmani.EditValue);
            my_SefareshCakeMaliForm.AmaniCart = ToAmount(textEdit_PosAmani.EditValue);
            if (lookUpEdit_CartBankAmani.EditValue != null)
                my_SefareshCakeMaliForm.AmaniCartAccountId = Convert.ToInt32(lookUpEdit_CartBankAmani.EditValue);
        }

        /// <summary>
        /// Null or blank becomes 0; any other value goes through Convert.ToDecimal, which throws on
        /// text that is not a number. Example: "" gives 0 and "1500" gives 1500.
        /// </summary>
        private static decimal ToAmount(object value)
        {
            string text = Convert.ToString(value);
            return string.IsNullOrWhiteSpace(text) ? 0 : Convert.ToDecimal(value);
        }

        private void textEdit1_Properties_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and backspace (character 8) are accepted, so decimal points and minus
            // signs cannot be typed and amounts stay non-negative whole numbers. Persian and
            // Arabic-Indic digits are entered as the matching Latin digits.
            if (char.IsDigit(e.KeyChar))
            {
                // Example: an Arabic-Indic six has numeric value 6, so it becomes the character
                // '6'.
                e.KeyChar = (char)('0' + (int)char.GetNumericValue(e.KeyChar));
            }
            else if (e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same filter as textEdit1_Properties_KeyPress.
        /// </summary>
        private void textEdit_PosCake_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsDigit(e.KeyChar))
            {
                e.KeyChar = (char)('0' + (int)char.GetNumericValue(e.KeyChar));
            }
            else if (e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same filter as textEdit1_Properties_KeyPress.
        /// </summary>
        private void textEdit_NaghdAmani_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsDigit(e.KeyChar))
            {
                e.KeyChar = (char)('0' + (int)char.GetNumericValue(e.KeyChar));
            }
            else if (e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same filter as textEdit1_Properties_KeyPress.
        /// </summary>
        private void textEdit_PosAmani_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsDigit(e.KeyChar))
            {
                e.KeyChar = (char)('0' + (int)char.GetNumericValue(e.KeyChar));
            }
            else if (e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Columns are rebuilt from the data source each time before the list opens. The count
        /// check skips the named columns when there is no data and so no columns; otherwise the id
        /// column is hidden and the account number column gets its caption.
        /// </summary>
        private void lookUpEdit_CartBankCake_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var metroComboBox = sender as LookUpEdit;
            if (metroComboBox != null)
            {
                metroComboBox.Properties.PopulateColumns();
                if (metroComboBox.Properties.Columns.Count > 0)
                {
                    metroComboBox.Properties.Columns["AccountId"].Visible = false;
                    metroComboBox.Properties.Columns["AccountNumber"].Caption = "شماره حساب";
                }
            }
        }

        /// <summary>
        /// Same column setup as the advance lookup.
        /// </summary>
        private void lookUpEdit_CartBankAmani_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var metroComboBox = sender as LookUpEdit;
            if (metroComboBox != null)
            {
                metroComboBox.Properties.PopulateColumns();
                if (metroComboBox.Properties.Columns.Count > 0)
                {
                    metroComboBox.Properties.Columns["AccountId"].Visible = false;
                    metroComboBox.Properties.Columns["AccountNumber"].Caption = "شماره حساب";
                }
            }
        }

        private void SefareshCakeMaliForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The flag is consumed here: it cancels one close and is then reset.
            e.Cancel = _Error;
            _Error = false;
        }

        private void simpleButton_Enseraf_Click(object sender, EventArgs e)
        {
            // Clears the flag so that cancelling always closes the form.
            _Error = false;
        }

        private void simpleButton_EnteghalToNaghdPish_Click(object sender, EventArgs e)
        {
            EnteghalToNaghdPish();
        }

        private void EnteghalToNaghdPish()
        {
            // Copies the advance's EditValue as it is and zeroes the card share, so the pair
            // always passes the confirm check.
            textEdit_NaghdCake.EditValue = textEdit_CakePishpardakht.EditValue;
            textEdit_PosCake.EditValue = 0;
        }

        private void simpleButton_MandehToNaghdPish_Click(object sender, EventArgs e)
        {
            MandehToNaghdPish();
        }

        private void MandehToNaghdPish()
        {
            // Example: advance 500000 with 300000 on card puts 200000 in cash. If card already
            // covers the advance, the remainder is 0 or less and cash is left unchanged.
            decimal Mandeh = ToAmount(textEdit_CakePishpardakht.EditValue) - ToAmount(textEdit_PosCake.EditValue);
            if (Mandeh > 0)
            {
                textEdit_NaghdCake.EditValue = Mandeh;
            }
        }

        private void simpleButton_EnteghalToCartPish_Click(object sender, EventArgs e)
        {
            EnteghalToCartPish();
        }

        private void EnteghalToCartPish()
        {
            textEdit_NaghdCake.EditValue = 0;
            textEdit_PosCake.EditValue = textEdit_CakePishpardakht.EditValue;
        }

        private void simpleButton_MandehToCartPish_Click(object sender, EventArgs e)
        {
            MandehToCartPish();
        }

        private void MandehToCartPish()
        {
            // Mirror of MandehToNaghdPish: the remainder after cash goes to card, and only when it
            // is positive.
            decimal Mandeh = ToAmount(textEdit_CakePishpardakht.EditValue) - ToAmount(textEdit_NaghdCake.EditValue);
            if (Mandeh > 0)
            {
                textEdit_PosCake.EditValue = Mandeh;
            }
        }

        private void simpleButton_EnteghalToNaghdAmani_Click(object sender, EventArgs e)
        {
            EnteghalToNaghdAmani();
        }

        private void EnteghalToNaghdAmani()
        {
            // Same as EnteghalToNaghdPish, for the deposit total.
            textEdit_NaghdAmani.EditValue = textEdit_AmaniTotalPrice.EditValue;
            textEdit_PosAmani.EditValue = 0;
        }

        private void simpleButton_MandehToNaghdAmani_Click(object sender, EventArgs e)
        {
            MandehToNaghdAmani();
        }

        private void MandehToNaghdAmani()
        {
            // Example: deposit 80000 with 30000 on card puts 50000 in cash; nothing changes when
            // card is already 80000 or more.
            decimal Mandeh = ToAmount(textEdit_AmaniTotalPrice.EditValue) - ToAmount(textEdit_PosAmani.EditValue);
            if (Mandeh > 0)
            {
                textEdit_NaghdAmani.EditValue = Mandeh;
            }
        }

        private void simpleButton_EnteghalToCartAmani_Click(object sender, EventArgs e)
        {
            EnteghalToCartAmani();
        }

        private void EnteghalToCartAmani()
        {
            textEdit_NaghdAmani.EditValue = 0;
            textEdit_PosAmani.EditValue = textEdit_AmaniTotalPrice.EditValue;
        }

        private void simpleButton_MandehToCartAmani_Click(object sender, EventArgs e)
        {
            MandehToCartAmani();
        }

        private void MandehToCartAmani()
        {
            // The positive remainder after cash goes to card, as in MandehToCartPish.
            decimal Mandeh = ToAmount(textEdit_AmaniTotalPrice.EditValue) - ToAmount(textEdit_NaghdAmani.EditValue);
            if (Mandeh > 0)
            {
                textEdit_PosAmani.EditValue = Mandeh;
            }
        }

        private void SefareshCakeMaliForm_KeyDown(object sender, KeyEventArgs e)
        {
            // F12 and F9 are checked on their own, apart from the Ctrl block below.
            if (e.KeyCode == Keys.F12)
            {
                SendToPosCakeCart(); //کارت کیک
            }
            if (e.KeyCode == Keys.F9)
            {
                SendToPosAmaniCart(); //کارت امانی
            }

            // Within Ctrl, one chain handles the advance letters and another the deposit letters.
            // Since all the letters differ, a key press fires at most one action.
            if (e.Control)
            {
                if (e.KeyCode == Keys.N) //نقد پیش پرداخت
                    EnteghalToNaghdPish();
                else if (e.KeyCode == Keys.G) //مانده به نقد پیش پرداخت
                    MandehToNaghdPish();
                else if (e.KeyCode == Keys.A) //کارت پیش پرداخت
                    EnteghalToCartPish();
                else if (e.KeyCode == Keys.U) //مانده به کارت پیش پرداخت
                    MandehToCartPish();

                if (e.KeyCode == Keys.M) //نقد امانی
                    EnteghalToNaghdAmani();
                else if (e.KeyCode == Keys.H) //مانده به نقد امانی
                    MandehToNaghdAmani();
                else if (e.KeyCode == Keys.B) //کارت امانی
                    EnteghalToCartAmani();
                else if (e.KeyCode == Keys.S) //مانده به کارت امانی
                    MandehToCartAmani();
            }
        }

        private void ParsianTimer_Tick(object sender, EventArgs e)
        {
            // Acts once per reply: there must be text, and no earlier tick may have handled it.
            if (txt_resp.Text.Trim() != "" && ParsianFinished == false)
            {
                ParsianFinished = true;
                // Spaces are removed and the first line, up to the carriage return, is taken. The
                // characters after its third are the code, and only "00" counts as success.
                string Resp = txt_resp.Text.Replace(" ", "");
                int temp = Resp.IndexOf(string.Format("\r"));
                string roshan = Resp.Substring(0, temp);
                string Sabt = roshan.Substring(3); ;
                if (Sabt == "00")
                {
                    XtraMessageBox.Show(this, "عملیات پوز با موفقیت انجام شد");
                }
                else
                {
                    XtraMessageBox.Show(this, "تراکنش با شکست مواجهه شد");
                }
            }
        }

        private void SefareshCakeMaliForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Stops polling so no tick runs after the form has closed.
            ParsianTimer.Enabled = false;
        }

        protected override void Dispose(bool disposing)
        {
            // Frees the designer-created components before base disposal.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
