using System;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.List;

namespace Welvevik.WinUI.Forms
{
    /// <summary>
    /// Adds or edits one bank account of a customer (a BankAccounts row with the customer's id) from
    /// CustomersForm's bank page, or of the company itself (CustomerId 0, from BankAccountList: its
    /// ledger accounts are made as it is saved; a new one is linked to no card terminal), current (جاری, the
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

            LayOut(("بانک", WithList(lookUpEdit_Bank, banks, () => new BankList(true), l => l.Bank_Data.BankId)), ("شماره حساب", textEdit_AccountNumber),
                ("نام شعبه", textEdit_BranchName), ("کد شعبه", textEdit_BranchNumber), ("شماره کارت", textEdit_CartNumber),
                ("صاحب حساب", textEdit_SahebHesab), ("شبا", textEdit_Shaba), ("نوع حساب", checkEdit_Jari));

            textEdit_AccountNumber.Text = bankAccountData.AccountNumber ?? "";
            textEdit_BranchName.Text = bankAccountData.BranchName ?? "";
            textEdit_BranchNumber.Text = bankAccountData.BranchNumber ?? "";
            textEdit_CartNumber.Text = bankAccountData.CartNumber ?? "";
            textEdit_SahebHesab.Text = bankAccountData.SahebHesab ?? "";
            textEdit_Shaba.Text = bankAccountData.Shaba ?? "";
            checkEdit_Jari.Checked = bankAccountData.Jari_Hasaneh;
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
