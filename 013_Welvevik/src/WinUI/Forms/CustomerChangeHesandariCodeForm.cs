/*
 * Shows a customer's name and its Bed and Bes account codes read-only, and lets the user turn one
 * kind of code into the other. The constructor fills the three text boxes from the given
 * CustomerData. Each button asks for a Yes/No confirmation first. It then passes that same object
 * to a CustomerDA method, reports success or failure and closes the form.
 */
using System;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;

namespace Welvevik.WinUI.Forms
{
    public partial class CustomerChangeHesandariCodeForm : MySimpleBasedFixedNoButtonForm
    {
        /// <summary>
        /// Data-access object whose ChangeBedToBesOfCustomer and ChangeBesToBedOfCustomer calls
        /// carry out the conversion.
        /// </summary>
        private readonly CustomerDA m_CustomerDA;

        /// <summary>
        /// The customer passed to the constructor; both button handlers send this same object, so
        /// the form acts on one customer only.
        /// </summary>
        private readonly CustomerData my_customerdata;

        private DevExpress.XtraEditors.GroupControl groupControl_Vaseteh;

        private DevExpress.XtraEditors.LabelControl labelControl_BesCode;

        private DevExpress.XtraEditors.TextEdit textEdit_BesCode;

        private DevExpress.XtraEditors.LabelControl labelControl_BedCode;

        private DevExpress.XtraEditors.TextEdit textEdit_BedCode;

        private DevExpress.XtraEditors.LabelControl labelControl_CustomerName;

        private DevExpress.XtraEditors.TextEdit textEdit_CustomerName;

        private DevExpress.XtraEditors.SimpleButton simpleButton_BesToBed;

        private DevExpress.XtraEditors.SimpleButton simpleButton_BedToBes;
        public CustomerChangeHesandariCodeForm(CustomerData mycustomerdata)
        {
            InitializeComponent();

            m_CustomerDA = new CustomerDA();

            my_customerdata = mycustomerdata;
            // The name shown is the first and last name joined by a single space.
            textEdit_CustomerName.Text = mycustomerdata.FirstName + " " + mycustomerdata.LastName;


            // An empty Col_Code_Bed leaves the box blank, whatever the Moien and Tafzili codes
            // hold.
            if (mycustomerdata.Col_Code_Bed != "")
            {
                // The codes are joined by hyphens: for Col "1", Moien "2" and Tafzili "" this
                // shows "1-2", and with Tafzili "3" it shows "1-2-3".
                textEdit_BedCode.Text = mycustomerdata.Col_Code_Bed + "-" + mycustomerdata.Moien_Code_Bed;
                if (mycustomerdata.Tafzili_Code_Bed != "")
                    textEdit_BedCode.Text = textEdit_BedCode.Text + "-" + mycustomerdata.Tafzili_Code_Bed;
            }
            else
            {
                textEdit_BedCode.Text = "";
            }

            // Same rule as for the Bed codes, applied to the Bes fields.
            if (mycustomerdata.Col_Code_Bes != "")
            {
                textEdit_BesCode.Text = mycustomerdata.Col_Code_Bes + "-" + mycustomerdata.Moien_Code_Bes;
                if (mycustomerdata.Tafzili_Code_Bes != "")
                    textEdit_BesCode.Text = textEdit_BesCode.Text + "-" + mycustomerdata.Tafzili_Code_Bes;
            }
            else
            {
                textEdit_BesCode.Text = "";
            }
        }

        private void CustomerChangeHesandariCodeForm_Load(object sender, EventArgs e)
        {
            // The window is kept above others only when "TopMost" is found in SplashForm._Kit at
            // an index above zero.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                TopMost = true;
            }
        }

        private void simpleButton_BedToBes_Click(object sender, EventArgs e)
        {
            // Nothing happens unless the user answers Yes; Button1, the Yes button, is the
            // default.
            if (XtraMessageBox.Show(
                "کاربر گرامی : \n\nبا انجام این کار، طرف حساب شما،از یک کد حسابداری بستانکاری برخوردار خواهد شد\nو همه سندهایی که با کد بدهکاری زده اید را با کد بستانکاری ثبت و تغییر می دهد\n\nآیا از انجام این کار مطمئن می باشید ؟ ",
                " ", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question,
                System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
            {
                // The returned flag only chooses which message is shown; the form closes in both
                // cases.
                if (m_CustomerDA.ChangeBedToBesOfCustomer(my_customerdata))
                    XtraMessageBox.Show(this, "عملیات با موفقیت انجام شد");
                else
                    XtraMessageBox.Show(this, "عملیات با شکست مواجهه شد");
                Close();
            }
        }

        private void simpleButton_BesToBed_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show(
                "کاربر گرامی : \n\nبا انجام این کار، طرف حساب شما،از یک کد حسابداری بدهکاری برخوردار خواهد شد\nو همه سندهایی که با کد بستانکاری زده اید را با کد بدهکاری ثبت و تغییر می دهد\n\nآیا از انجام این کار مطمئن می باشید ؟ ",
                " ", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question,
                System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
            {
                // Mirrors the other handler in the opposite direction, calling
                // ChangeBesToBedOfCustomer.
                if (m_CustomerDA.ChangeBesToBedOfCustomer(my_customerdata))
                    XtraMessageBox.Show(this, "عملیات با موفقیت انجام شد");
                else
                    XtraMessageBox.Show(this, "عملیات با شکست مواجهه شد");
                Close();
            }
        }
    }
}
