using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.List;

namespace Welvevik.WinUI.Forms
{
    /// <summary>
    /// Adds or edits one bank account of a customer (a BankAccounts row with the customer's id) from
    /// CustomersForm's bank page, or of the company itself (CustomerId 0, from BankAccountList: its
    /// ledger accounts are made as it is saved, with its card terminal: Pos_Connected and this computer's
    /// BankAccount_Pos row, which the card boxes of the payment forms offer and the terminal senders read), current (جاری, the
    /// cheque forms offer these) or qard al-hasaneh, and saves it
    /// itself; the caller reloads its grid afterwards. A bank and an account number are required; banks are added
    /// and picked through BankList, opened by the "..." beside the bank.
    /// </summary>
    public class CustomerBankAccountForm : MySmallEditForm
    {
        private readonly BankAccountsDA m_BankAccountsDA = new BankAccountsDA();
        private readonly BankAccountsDATA CustomerBankAccount_Data;
        private readonly LookUpEdit lookUpEdit_Bank = new LookUpEdit();
        private readonly TextEdit textEdit_AccountNumber = new TextEdit();
        private readonly TextEdit textEdit_BranchName = new TextEdit();
        private readonly TextEdit textEdit_BranchNumber = new TextEdit();
        private readonly TextEdit textEdit_CartNumber = new TextEdit();
        private readonly TextEdit textEdit_SahebHesab = new TextEdit();
        private readonly TextEdit textEdit_Shaba = new TextEdit();
        private readonly CheckEdit checkEdit_Jari = new CheckEdit { Text = "جاری (بدون تیک: قرض الحسنه)" };
        private readonly CheckEdit checkEdit_PosConnected = new CheckEdit { Text = "متصل به کارت خوان" };
        private readonly CheckEdit checkEdit_IsOnline = new CheckEdit { Text = "کارت خوان این کامپیوتر" };
        private readonly ComboBoxEdit comboBoxEdit_PosName = new ComboBoxEdit();
        private readonly ComboBoxEdit comboBoxEdit_ConnectionType = new ComboBoxEdit();
        private readonly TextEdit textEdit_ComPort = new TextEdit();
        private readonly TextEdit textEdit_LanIP = new TextEdit();
        private readonly TextEdit textEdit_LanPort = new TextEdit();
        private readonly TextEdit textEdit_SerialNumber = new TextEdit();
        private readonly TextEdit textEdit_AcceptorId = new TextEdit();
        private readonly TextEdit textEdit_TerminalId = new TextEdit();
        private readonly TextEdit textEdit_Shenaseh = new TextEdit();

        public CustomerBankAccountForm(CustomerData customerData)
            : this(new BankAccountsDATA { CustomerId = customerData.CustomerId, IsActive = true, TheBankAccount_Pos = new BankAccount_PosDATA() }, customerData)
        {
            NewMode = true;
            Text = "معرفی حساب بانکی : " + customerData.FullName;
        }

        public CustomerBankAccountForm(BankAccountsDATA bankAccountData, CustomerData customerData)
        {
            CustomerBankAccount_Data = bankAccountData;
            Text = "اصلاح حساب بانکی : " + customerData.FullName;
            Func<object> banks = () => new BanksDA().FindDTOByDapper(" ");
            Bind(lookUpEdit_Bank, banks(), "BankName", "BankId", bankAccountData.BankId);

            var rows = new List<(string, System.Windows.Forms.Control)> { ("بانک", WithList(lookUpEdit_Bank, banks, () => new BankList(true), l => l.Bank_Data.BankId)), ("شماره حساب", textEdit_AccountNumber),
                ("نام شعبه", textEdit_BranchName), ("کد شعبه", textEdit_BranchNumber), ("شماره کارت", textEdit_CartNumber),
                ("صاحب حساب", textEdit_SahebHesab), ("شبا", textEdit_Shaba), ("نوع حساب", checkEdit_Jari) };
            // the company's account: its card terminal on this computer, as the payment forms and the terminal senders read it
            if (bankAccountData.CustomerId == 0)
                rows.AddRange(new (string, System.Windows.Forms.Control)[] { ("کارت خوان", checkEdit_PosConnected), ("این کامپیوتر", checkEdit_IsOnline),
                    ("نام کارت خوان", comboBoxEdit_PosName), ("نوع اتصال", comboBoxEdit_ConnectionType), ("پورت سریال", textEdit_ComPort),
                    ("آی پی", textEdit_LanIP), ("پورت شبکه", textEdit_LanPort), ("شماره سریال", textEdit_SerialNumber),
                    ("شماره پذیرنده", textEdit_AcceptorId), ("شماره پایانه", textEdit_TerminalId), ("شناسه", textEdit_Shenaseh) });
            LayOut(rows.ToArray());
            comboBoxEdit_PosName.Properties.Items.AddRange(new object[] { "pasargad", "irankish", "mellat", "samankish", "fanava", "sadad", "asanpardakht", "mabnacartaria", "parsian", "pardakhtnovin" });
            comboBoxEdit_ConnectionType.Properties.Items.AddRange(new object[] { "سریال", "شبکه" });

            textEdit_AccountNumber.Text = bankAccountData.AccountNumber ?? "";
            textEdit_BranchName.Text = bankAccountData.BranchName ?? "";
            textEdit_BranchNumber.Text = bankAccountData.BranchNumber ?? "";
            textEdit_CartNumber.Text = bankAccountData.CartNumber ?? "";
            textEdit_SahebHesab.Text = bankAccountData.SahebHesab ?? "";
            textEdit_Shaba.Text = bankAccountData.Shaba ?? "";
            checkEdit_Jari.Checked = bankAccountData.Jari_Hasaneh;
            var pos = bankAccountData.TheBankAccount_Pos ?? new BankAccount_PosDATA();
            checkEdit_PosConnected.Checked = bankAccountData.Pos_Connected;
            checkEdit_IsOnline.Checked = pos.IsOnline;
            comboBoxEdit_PosName.EditValue = pos.PosName;
            comboBoxEdit_ConnectionType.SelectedIndex = pos.ConnectionType;
            textEdit_ComPort.Text = pos.ComPort ?? "";
            textEdit_LanIP.Text = pos.LanIP ?? "";
            textEdit_LanPort.Text = pos.LanPort == 0 ? "" : pos.LanPort.ToString();
            textEdit_SerialNumber.Text = pos.SerialNumber ?? "";
            textEdit_AcceptorId.Text = pos.AcceptorId ?? "";
            textEdit_TerminalId.Text = pos.TerminalId ?? "";
            textEdit_Shenaseh.Text = pos.Shenaseh ?? "";
        }

        protected override bool Save()
        {
            if (lookUpEdit_Bank.EditValue == null)
                return Refuse("بانک را انتخاب نمایید");
            if (textEdit_AccountNumber.Text.Trim() == "")
                return Refuse("شماره حساب را وارد نمایید");

            CustomerBankAccount_Data.BankId = Id(lookUpEdit_Bank);
            CustomerBankAccount_Data.AccountNumber = textEdit_AccountNumber.Text.Trim();
            CustomerBankAccount_Data.BranchName = textEdit_BranchName.Text.Trim();
            CustomerBankAccount_Data.BranchNumber = textEdit_BranchNumber.Text.Trim();
            CustomerBankAccount_Data.CartNumber = textEdit_CartNumber.Text.Trim();
            CustomerBankAccount_Data.SahebHesab = textEdit_SahebHesab.Text.Trim();
            CustomerBankAccount_Data.Shaba = textEdit_Shaba.Text.Trim();
            CustomerBankAccount_Data.HasShaba = CustomerBankAccount_Data.Shaba != "";
            CustomerBankAccount_Data.Jari_Hasaneh = checkEdit_Jari.Checked;
            CustomerBankAccount_Data.Descrition = CustomerBankAccount_Data.Descrition ?? "";
            CustomerBankAccount_Data.PosSerial = CustomerBankAccount_Data.PosSerial ?? "";
            CustomerBankAccount_Data.Pos_Connected = checkEdit_PosConnected.Checked;
            int.TryParse(textEdit_LanPort.Text.Trim(), out int lanPort);
            CustomerBankAccount_Data.TheBankAccount_Pos = new BankAccount_PosDATA
            {
                PcName = System.Net.Dns.GetHostName().Trim().ToLower(), AccountId = CustomerBankAccount_Data.AccountId, IsOnline = checkEdit_IsOnline.Checked,
                PosName = Convert.ToString(comboBoxEdit_PosName.EditValue), ConnectionType = Math.Max(comboBoxEdit_ConnectionType.SelectedIndex, 0),
                ComPort = textEdit_ComPort.Text.Trim(), LanIP = textEdit_LanIP.Text.Trim(), LanPort = lanPort, SerialNumber = textEdit_SerialNumber.Text.Trim(),
                AcceptorId = textEdit_AcceptorId.Text.Trim(), TerminalId = textEdit_TerminalId.Text.Trim(), Shenaseh = textEdit_Shenaseh.Text.Trim()
            };

            if (NewMode)
            {
                m_BankAccountsDA.Insert(CustomerBankAccount_Data);
            }
            else
            {
                m_BankAccountsDA.Update(CustomerBankAccount_Data, out int networkCode);
                SayIfChanged(networkCode, "حساب");
            }
            return true;
        }
    }
}
