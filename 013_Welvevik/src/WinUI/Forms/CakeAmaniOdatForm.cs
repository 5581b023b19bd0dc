/*
 * Shows a cake order's deposit item and buyer details read-only and, on confirmation, posts a
 * two-line accounting voucher that pays the deposit total back to the customer in cash. The
 * constructor fills every control from the passed order plus a product lookup, loads the
 * selectable cash-box accounts and preselects the one named in software settings. The confirm
 * handler then validates the account and amount, builds the voucher from the same order object,
 * and hands it with the order id to the data layer. MySefareshCake is the state shared between
 * these two steps.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DapperDTO;
using ProductDATA = Welvevik.MODEL.DATA.ProductData;

namespace Welvevik.WinUI.Forms
{
    public partial class CakeAmaniOdatForm : MySimpleBaseFixedForm
    {

        private CommonDA m_CommonDA;
        private ProductDA m_ProductDA;
        private SarfaslDA m_SarfaslDA;
        private SanadDA m_SanadDA;
        private SetupNetDA m_SetupNetDA;
        private SoftwareSettingDA m_SoftwareSettingDA;
        /// <summary>
        /// Kept from the constructor so the confirm handler can read the order's amounts, number,
        /// time, comment and customer account codes when building the voucher.
        /// </summary>
        private SefareshCakeDATA MySefareshCake;



        public CakeAmaniOdatForm(SefareshCakeDATA SefareshCake)
        {
            InitializeComponent();


            m_CommonDA = new CommonDA();
            m_ProductDA = new ProductDA();
            m_SarfaslDA = new SarfaslDA();
            m_SanadDA = new SanadDA();
            m_SetupNetDA = new SetupNetDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();



            Text = "عودت کالای امانی - سفارش کیک";


            MySefareshCake = SefareshCake;
            dateEdit_LandevanDate.EditValue = DateTime.Now;

            textEdit_SefareshDahandehName.EditValue = SefareshCake.SefareshDahandehName;
            textEdit_SefareshDahandehTel.EditValue = SefareshCake.SefareshDahandehTel;
            textEdit_TahivilGirandehName.EditValue = SefareshCake.TahivilGirandehName;
            textEdit_TahivilGirandehTel.EditValue = SefareshCake.TahivilGirandehTel;
            textEdit_TahvilAddress.EditValue = SefareshCake.TahvilAddress;


            // The product name is fetched by AmaniProductId, because the order carries only the
            // id.
            ProductDATA ProductData = m_ProductDA.GetByIdByDapper(SefareshCake.AmaniProductId);
            textEdit_AmaniProductName.EditValue = ProductData.ProductName;
            textEdit_AmaniComment.EditValue = SefareshCake.AmaniComment;
            // The count is turned into a string and passed through FixedMyNumber_Dot before
            // display, rather than shown as the raw number.
            textEdit_AmaniFew.EditValue = m_CommonDA.FixedMyNumber_Dot(SefareshCake.AmaniFew.ToString());
            textEdit_AmaniPrice.EditValue = SefareshCake.AmaniPrice;
            textEdit_AmaniTotalPrice.EditValue = SefareshCake.AmaniTotalPrice;


            textEdit_SefareshCakeNumber.EditValue = SefareshCake.SefareshCakeNumber;
            dateEdit_SefareshDate.EditValue = SefareshCake.SefareshDate;


            // The setting holds the id of the default cash-box account; if it yields 0, the
            // confirm handler refuses to post.
            int SarfaslSandoghOfBeyaneh = m_SoftwareSettingDA.GetIdByName("SarfaslSandoghOfBeyaneh");
            // Only accounts with Col_Code 101 and empty Moien and Tafzili codes are offered.
            List<SarfaslSimpleDTO> SarfaslList = m_SarfaslDA.FindFinalSarfaslDTOByDapper($@"WHERE     (Col_Code = 101) AND (Moien_Code = '')  AND (Tafzili_Code = '') ");
            lookUpEdit_Sandogh.Properties.DataSource = SarfaslList;
            lookUpEdit_Sandogh.Properties.DisplayMember = "SarfaslName";
            lookUpEdit_Sandogh.Properties.ValueMember = "SarfaslId";
            lookUpEdit_Sandogh.EditValue = SarfaslSandoghOfBeyaneh;
            // Prefilled with the full total so the equality check in the confirm handler passes by
            // default.
            textEdit_Naghd.EditValue = SefareshCake.AmaniTotalPrice;
            textEdit_Naghd.Select();

        }



        private void CakeAmaniOdatForm_Load(object sender, EventArgs e)
        {
            // IndexOf must be greater than 0, so a match at the very first character does not make
            // the form topmost.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                TopMost = true;
            }

        }



        private void textEdit1_Properties_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {

            // A missing or zero account stops here, before any voucher is built.
            if (lookUpEdit_Sandogh.EditValue == null || Convert.ToInt32(lookUpEdit_Sandogh.EditValue) == 0)
            {
                XtraMessageBox.Show(this, "کاربر گرامی : \n\nدر تنظیمات نرم افزار - تنظیمات عمومی ، نام سرفصل مربوط به صندوق بیعانه مشخص نشده است .");
                return;
            }

            // Cash must equal the total exactly: a total of 150,000 with cash of 100,000 is
            // rejected.
            if (Convert.ToDecimal(textEdit_AmaniTotalPrice.EditValue) != Convert.ToDecimal(textEdit_Naghd.EditValue))
            {
                XtraMessageBox.Show(this, "مبلغ دریافتی با مبلغ کل برابر نمی باشد");
                return;
            }




            SanadDATA TheSanadAuto = new SanadDATA();

            // The date is converted from the editor's displayed text, not from its EditValue.
            TheSanadAuto.SanadDate = m_CommonDA.ShamsiToMiladi(dateEdit_LandevanDate.Text);
            TheSanadAuto.End_Save = false;
            // SanadNumber1 depends on the date and SanadNumber2 on SanadNumber1, so these three
            // assignments must stay in this order.
            TheSanadAuto.SanadNumber1 = m_SanadDA.RetMaxSanadNumber1(TheSanadAuto.SanadDate);
            TheSanadAuto.SanadNumber2 = m_SanadDA.RetMaxSanadNumber2(TheSanadAuto.SanadNumber1);
            TheSanadAuto.SaveFromAuto = false;
            TheSanadAuto.SaveFromInvoice = false;
            TheSanadAuto.UserId = HomePageForm.CurrentUser_Data.UserId;
            TheSanadAuto.Comment = " پرداخت وجه امانی بابت سفارش کیک شماره  " + MySefareshCake.SefareshCakeNumber + " " + MySefareshCake.Comment;
            TheSanadAuto.StatusId = 1;
            TheSanadAuto.SanadType = 20;
            TheSanadAuto.SanadTime = MySefareshCake.SefareshTime;



            SanadDetailDATA TheSanadDetailAuto = new SanadDetailDATA();
            // The customer's debit-side codes are used when Col_Code_Bed is non-empty; otherwise
            // the credit-side codes fill this line.
            if (MySefareshCake.TheCustomer.Col_Code_Bed != "")
            {
                TheSanadDetailAuto.Col_Code = MySefareshCake.TheCustomer.Col_Code_Bed;
                TheSanadDetailAuto.Moien_Code = MySefareshCake.TheCustomer.Moien_Code_Bed;
                TheSanadDetailAuto.Tafzili_Code = MySefareshCake.TheCustomer.Tafzili_Code_Bed;
            }
            else
            {
                TheSanadDetailAuto.Col_Code = MySefareshCake.TheCustomer.Col_Code_Bes;
                TheSanadDetailAuto.Moien_Code = MySefareshCake.TheCustomer.Moien_Code_Bes;
                TheSanadDetailAuto.Tafzili_Code = MySefareshCake.TheCustomer.Tafzili_Code_Bes;
            }
            // This debit of the full total is matched by an equal credit to the cash account
            // below, so the two lines balance.
            TheSanadDetailAuto.Bed = MySefareshCake.AmaniTotalPrice;
            TheSanadDetailAuto.Bes = 0;
            TheSanadDetailAuto.CommentLine = "پرداخت نقدی وجه کالای امانی بابت سفارش شماره " + MySefareshCake.SefareshCakeNumber;
            TheSanadDetailAuto.TypeLine = "";
            TheSanadAuto.SanadDetails.Add(TheSanadDetailAuto);

            TheSanadDetailAuto = new SanadDetailDATA();
            // The selected account is re-read by id to get its codes; if nothing is found, the
            // method returns before anything is posted.
            SarfaslDATA TheSarfaslData = m_SarfaslDA.GetByIdByDapper(Convert.ToInt32(lookUpEdit_Sandogh.EditValue));
            if (TheSarfaslData == null)
            {
                XtraMessageBox.Show(this, "کاربر گرامی : \n\nدر تنظیمات نرم افزار - تنظیمات عمومی ، نام سرفصل مربوط به صندوق بیعانه نامعتبر است .");
                return;
            }
            TheSanadDetailAuto.Col_Code = TheSarfaslData.Col_Code;
            TheSanadDetailAuto.Moien_Code = TheSarfaslData.Moien_Code;
            TheSanadDetailAuto.Tafzili_Code = TheSarfaslData.Tafzili_Code;
            TheSanadDetailAuto.Bed = 0;
            TheSanadDetailAuto.Bes = MySefareshCake.AmaniTotalPrice;
            TheSanadDetailAuto.CommentLine = "پرداخت نقدی وجه کالای امانی " + MySefareshCake.SefareshDahandehName + " بابت سفارش شماره " + MySefareshCake.SefareshCakeNumber;
            TheSanadDetailAuto.TypeLine = "";
            TheSanadAuto.SanadDetails.Add(TheSanadDetailAuto);

            // The form closes only when the insert returns a positive value; otherwise it stays
            // open with no message.
            if (m_SanadDA.InsertAmaniProductInSefareshCake(TheSanadAuto, MySefareshCake.SefareshCakeId) > 0)
            {
                XtraMessageBox.Show(this, "سند با موفقیت ثبت شد ");
                Close();
            }
        }

        private void lookUpEdit_Sandogh_QueryPopUp(object sender, CancelEventArgs e)
        {
            if (sender is LookUpEdit lookup)
            {
                // Columns are rebuilt from the data source on every popup, then the id is hidden
                // and Persian captions are set by property name.
                lookup.Properties.PopulateColumns();
                if (lookup.Properties.Columns.Count > 0)
                {
                    lookup.Properties.Columns["SarfaslId"].Visible = false;
                    lookup.Properties.Columns["SarfaslCode"].Caption = "کد حساب";
                    lookup.Properties.Columns["SarfaslName"].Caption = "نام حساب";
                }
            }
        }
    }
}
