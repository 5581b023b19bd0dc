using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;

namespace Welvevik.WinUI.Forms
{
    /// <summary>
    /// Adds or edits one bank account of a customer (a BankAccounts row with the customer's id) from
    /// CustomersForm's bank page, or of the company itself (CustomerId 0, from BankAccountList: its
    /// ledger accounts are made as it is saved; a new one is linked to no card terminal), and saves it
    /// itself; the caller reloads its grid afterwards. A bank and an account number are required.
    /// </summary>
    public class CustomerBankAccountForm : Form
    {
        private readonly BankAccountsDA m_BankAccountsDA = new BankAccountsDA();
        private readonly BankAccountsDATA CustomerBankAccount_Data;
        private readonly bool NewMode;
        private readonly ComboBox comboBox_Bank = new ComboBox();
        private readonly TextEdit textEdit_AccountNumber = new TextEdit();
        private readonly TextEdit textEdit_BranchName = new TextEdit();
        private readonly TextEdit textEdit_BranchNumber = new TextEdit();
        private readonly TextEdit textEdit_CartNumber = new TextEdit();
        private readonly TextEdit textEdit_SahebHesab = new TextEdit();
        private readonly TextEdit textEdit_Shaba = new TextEdit();
        private readonly SimpleButton simpleButton_Taeed = new SimpleButton();
        private readonly SimpleButton simpleButton_Enseraf = new SimpleButton();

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
            comboBox_Bank.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_Bank.DisplayMember = "BankName";
            comboBox_Bank.ValueMember = "BankId";
            comboBox_Bank.DataSource = new BanksDA().FindDTOByDapper(" ");

            LayOut(this, simpleButton_Taeed, simpleButton_Enseraf, ("بانک", comboBox_Bank), ("شماره حساب", textEdit_AccountNumber),
                ("نام شعبه", textEdit_BranchName), ("کد شعبه", textEdit_BranchNumber), ("شماره کارت", textEdit_CartNumber),
                ("صاحب حساب", textEdit_SahebHesab), ("شبا", textEdit_Shaba));
            simpleButton_Taeed.Click += simpleButton_Taeed_Click;

            if (bankAccountData.BankId > 0)
                comboBox_Bank.SelectedValue = bankAccountData.BankId;
            textEdit_AccountNumber.Text = bankAccountData.AccountNumber ?? "";
            textEdit_BranchName.Text = bankAccountData.BranchName ?? "";
            textEdit_BranchNumber.Text = bankAccountData.BranchNumber ?? "";
            textEdit_CartNumber.Text = bankAccountData.CartNumber ?? "";
            textEdit_SahebHesab.Text = bankAccountData.SahebHesab ?? "";
            textEdit_Shaba.Text = bankAccountData.Shaba ?? "";
        }

        /// <summary>
        /// Lays out a small fixed dialog as this one is: right to left, each editor with its caption beside it, one
        /// row under another, and the confirm and cancel buttons below them (cancel closes it).
        /// </summary>
        internal static void LayOut(Form form, SimpleButton taeed, SimpleButton enseraf, params (string caption, Control editor)[] rows)
        {
            form.RightToLeft = RightToLeft.Yes;
            form.StartPosition = FormStartPosition.CenterParent;
            form.FormBorderStyle = FormBorderStyle.FixedDialog;
            form.MinimizeBox = false;
            form.MaximizeBox = false;
            int y = 10;
            foreach (var row in rows)
            {
                var label = new Label { Text = row.caption };
                label.SetBounds(270, y + 3, 100, 20);
                row.editor.SetBounds(10, y, 250, row.editor is MemoEdit ? 82 : 22);
                form.Controls.Add(label);
                form.Controls.Add(row.editor);
                y += row.editor is MemoEdit ? 90 : 30;
            }
            form.ClientSize = new System.Drawing.Size(380, y + 50);

            taeed.Text = "تایید";
            taeed.SetBounds(275, y + 10, 95, 30);
            enseraf.Text = "انصراف";
            enseraf.SetBounds(10, y + 10, 95, 30);
            enseraf.DialogResult = DialogResult.Cancel;
            form.Controls.Add(taeed);
            form.Controls.Add(enseraf);
            form.CancelButton = enseraf;
        }

        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            if (comboBox_Bank.SelectedValue == null)
            {
                XtraMessageBox.Show(this, "بانک را انتخاب نمایید");
                return;
            }
            if (textEdit_AccountNumber.Text.Trim() == "")
            {
                XtraMessageBox.Show(this, "شماره حساب را وارد نمایید");
                textEdit_AccountNumber.Select();
                return;
            }

            CustomerBankAccount_Data.BankId = Convert.ToInt32(comboBox_Bank.SelectedValue);
            CustomerBankAccount_Data.AccountNumber = textEdit_AccountNumber.Text.Trim();
            CustomerBankAccount_Data.BranchName = textEdit_BranchName.Text.Trim();
            CustomerBankAccount_Data.BranchNumber = textEdit_BranchNumber.Text.Trim();
            CustomerBankAccount_Data.CartNumber = textEdit_CartNumber.Text.Trim();
            CustomerBankAccount_Data.SahebHesab = textEdit_SahebHesab.Text.Trim();
            CustomerBankAccount_Data.Shaba = textEdit_Shaba.Text.Trim();
            CustomerBankAccount_Data.HasShaba = CustomerBankAccount_Data.Shaba != "";
            CustomerBankAccount_Data.Descrition = CustomerBankAccount_Data.Descrition ?? "";
            CustomerBankAccount_Data.PosSerial = CustomerBankAccount_Data.PosSerial ?? "";

            if (NewMode)
            {
                m_BankAccountsDA.Insert(CustomerBankAccount_Data);
            }
            else
            {
                int networkCode;
                m_BankAccountsDA.Update(CustomerBankAccount_Data, out networkCode);
                if (networkCode != 0)
                    XtraMessageBox.Show(this, "حساب مورد نظر توسط کاربر دیگری تغییر داده یا حذف شده است ", "خطای شبکه ");
            }
            DialogResult = DialogResult.OK;
        }
    }
}
