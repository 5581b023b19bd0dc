using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;

namespace Welvevik.WinUI.Forms
{
    /// <summary>
    /// Adds or edits one bank account of a customer (a BankAccounts row with the customer's id) from
    /// CustomersForm's bank page, and saves it itself; the caller reloads its grid afterwards. A bank
    /// and an account number are required.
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
            : this(new BankAccountsDATA { CustomerId = customerData.CustomerId, IsActive = true }, customerData)
        {
            NewMode = true;
            Text = "معرفی حساب بانکی : " + customerData.FullName;
        }

        public CustomerBankAccountForm(BankAccountsDATA bankAccountData, CustomerData customerData)
        {
            CustomerBankAccount_Data = bankAccountData;
            Text = "اصلاح حساب بانکی : " + customerData.FullName;
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = false;
            MaximizeBox = false;
            ClientSize = new System.Drawing.Size(380, 270);

            comboBox_Bank.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_Bank.DisplayMember = "BankName";
            comboBox_Bank.ValueMember = "BankId";
            comboBox_Bank.DataSource = new BanksDA().FindDTOByDapper(" ");

            int y = 10;
            AddRow("بانک", comboBox_Bank, ref y);
            AddRow("شماره حساب", textEdit_AccountNumber, ref y);
            AddRow("نام شعبه", textEdit_BranchName, ref y);
            AddRow("کد شعبه", textEdit_BranchNumber, ref y);
            AddRow("شماره کارت", textEdit_CartNumber, ref y);
            AddRow("صاحب حساب", textEdit_SahebHesab, ref y);
            AddRow("شبا", textEdit_Shaba, ref y);

            simpleButton_Taeed.Text = "تایید";
            simpleButton_Taeed.SetBounds(275, y + 10, 95, 30);
            simpleButton_Taeed.Click += simpleButton_Taeed_Click;
            simpleButton_Enseraf.Text = "انصراف";
            simpleButton_Enseraf.SetBounds(10, y + 10, 95, 30);
            simpleButton_Enseraf.DialogResult = DialogResult.Cancel;
            Controls.Add(simpleButton_Taeed);
            Controls.Add(simpleButton_Enseraf);
            CancelButton = simpleButton_Enseraf;

            if (bankAccountData.BankId > 0)
                comboBox_Bank.SelectedValue = bankAccountData.BankId;
            textEdit_AccountNumber.Text = bankAccountData.AccountNumber ?? "";
            textEdit_BranchName.Text = bankAccountData.BranchName ?? "";
            textEdit_BranchNumber.Text = bankAccountData.BranchNumber ?? "";
            textEdit_CartNumber.Text = bankAccountData.CartNumber ?? "";
            textEdit_SahebHesab.Text = bankAccountData.SahebHesab ?? "";
            textEdit_Shaba.Text = bankAccountData.Shaba ?? "";
        }

        private void AddRow(string caption, Control editor, ref int y)
        {
            var label = new Label { Text = caption };
            label.SetBounds(270, y + 3, 100, 20);
            editor.SetBounds(10, y, 250, 22);
            Controls.Add(label);
            Controls.Add(editor);
            y += 30;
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
