/*
 * Backs the dialog for adding or editing a tablet record. The constructor that takes no argument
 * prepares a new AndroidDevicesDATA, while the constructor that takes one edits the given record,
 * and both fill the visitor lookup. The generate button derives an exchange key from the device ID
 * and stamps the generation date and time on the record. Confirming copies the fields into
 * MyAndroidDevice and sets _Error, which FormClosing reads to decide whether the close goes
 * through.
 */
using System;
using System.Windows.Forms;
using DevExpress.Utils;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DapperDTO;

namespace Welvevik.WinUI.Forms
{
    public partial class AndroidDeviceForm : MySimpleBaseFixedForm
    {
        public AndroidDevicesDATA MyAndroidDevice;
        private CommonDA m_CommonDA;
        /// <summary>
        /// Static, so it is shared across every instance; the edit constructor sets it when the
        /// record has no generation time, and this code never clears it.
        /// </summary>
        public static bool _FirstTimeForCreateTabadolKey;
        private CustomerDA m_CustomerDA;

        public AndroidDeviceForm()
        {
            InitializeComponent();
            m_CommonDA = new CommonDA();
            m_CustomerDA = new CustomerDA();
            MyAndroidDevice = new AndroidDevicesDATA();

            Text = "معرفی دستگاه تبلت";
            // In add mode the key button is always hidden; in edit mode it stays as the designer
            // left it unless a key already exists.
            simpleButton_ProduceTabadolKey.Visible = false;


            // Only customers with Vaseteh=1 are offered; the list is bound by CustomerId, and the
            // first entry is preselected when any exist.
            var items = m_CustomerDA.FindAllCustomerByDapper(" Where (Vaseteh=1)");
            lookUpEdit_visitor.Properties.DataSource = items;
            lookUpEdit_visitor.Properties.DisplayMember = "CustomerName";
            lookUpEdit_visitor.Properties.ValueMember = "CustomerId";
            if (items.Count > 0)
            {
                lookUpEdit_visitor.EditValue = items[0].CustomerId;
            }

            textEdit_AndroidDeviceId.Select();
        }

        public AndroidDeviceForm(AndroidDevicesDATA _MyAndroidDevice)
        {
            InitializeComponent();
            m_CommonDA = new CommonDA();
            m_CustomerDA = new CustomerDA();
            Text = "اصلاح دستگاه تبلت";
            textEdit_AndroidDeviceId.Enabled = false;
            MyAndroidDevice = _MyAndroidDevice;

            var items = m_CustomerDA.FindAllCustomerByDapper(" Where (Vaseteh=1)");
            lookUpEdit_visitor.Properties.DataSource =  items;
            lookUpEdit_visitor.Properties.DisplayMember = "CustomerName";
            lookUpEdit_visitor.Properties.ValueMember = "CustomerId";
            // The stored visitor is selected only when the list is non-empty and VisitorId is
            // positive, so a zero leaves the lookup unselected.
            if (items.Count > 0 && _MyAndroidDevice.VisitorId > 0)
            {
                lookUpEdit_visitor.EditValue = _MyAndroidDevice.VisitorId;
            }

            textEdit_AndroidDeviceId.EditValue = MyAndroidDevice.AndroidDeviceId;
            textEdit_TabadolKey.EditValue = MyAndroidDevice.TabadolKey;
            if (MyAndroidDevice.ProduceTabadolTime == "")
            {
                _FirstTimeForCreateTabadolKey = true;
            }
            if (Convert.ToString(textEdit_TabadolKey.EditValue).Trim() != "")
            {
                simpleButton_ProduceTabadolKey.Visible = false;
            }

            textEdit_AndroidDeviceId.Select();
        }

        private void AndroidDeviceForm_Load(object sender, EventArgs e)
        {
            // The check is "> 0", so a match at the very start of _Kit (index 0) does not make the
            // form topmost.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                TopMost = true;
            }
        }
        private bool _Error = false;

        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            _Error = false;

            // An empty ID only flags the error; the fields below are still copied into
            // MyAndroidDevice, and _Error decides whether the close is cancelled.
            if (Convert.ToString(textEdit_AndroidDeviceId.EditValue).Trim() == "")
            {
                dxErrorProvider1.SetError(textEdit_AndroidDeviceId, "لطفا شناسه را وارد نمایید");
                _Error = true;
            }



            MyAndroidDevice.AndroidDeviceId = Convert.ToString(textEdit_AndroidDeviceId.EditValue).Trim();
            MyAndroidDevice.TabadolKey = Convert.ToString(textEdit_TabadolKey.EditValue).Trim();
            // With no visitor chosen, VisitorId keeps its earlier value.
            if (lookUpEdit_visitor.EditValue != null)
            {
                MyAndroidDevice.VisitorId = Convert.ToInt32(lookUpEdit_visitor.EditValue);
            }
        }
        private void simpleButton_ProduceTabadolKey_Click(object sender, EventArgs e)
        {
            if (Convert.ToString(textEdit_AndroidDeviceId.EditValue).Trim() != "")
            {
                // The trimmed ID is encrypted with a fixed key and upper-cased, then cut to 20
                // characters if longer; with an empty ID nothing changes.
                var tabadolkey = EncryptionDA.Encrypt(Convert.ToString(textEdit_AndroidDeviceId.EditValue).Trim(), "EXCHANGE_KEY_PLACEHOLDER").ToUpper();
                if (tabadolkey.Length > 20)
                {
                    tabadolkey = tabadolkey.Substring(0, 20);
                }
                textEdit_TabadolKey.EditValue = tabadolkey;
                DateTime Now = DateTime.Now;
                // The current date goes through a Shamsi round trip before being stored, and the
                // time comes from CurrentTimeLong.
                string stShamsi = m_CommonDA.MiladiToShamsi(Now);
                MyAndroidDevice.ProduceTabadolDate = m_CommonDA.ShamsiToMiladi(stShamsi);
                MyAndroidDevice.ProduceTabadolTime = m_CommonDA.CurrentTimeLong();
            }
        }

        private void simpleButton_Enseraf_Click(object sender, EventArgs e)
        {
            _Error = false;
        }

        private void AndroidDeviceForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A failed confirm blocks this close; resetting the flag lets the next close attempt
            // succeed.
            e.Cancel = _Error;
            _Error = false;
        }

        private void lookUpEdit_visitor_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var dropDown = sender as DevExpress.XtraEditors.LookUpEdit;
            if (dropDown != null)
            {
                // Columns are rebuilt from the data source on each popup, so the ID column is
                // hidden and widths are set again each time; the name lookups expect those
                // CustomerSimpleDTO columns to exist.
                dropDown.Properties.PopulateColumns();
                if (dropDown.Properties.Columns.Count > 0)
                {
                    dropDown.Properties.Columns[nameof(CustomerSimpleDTO.CustomerId)].Visible = false;
                    dropDown.Properties.Columns[nameof(CustomerSimpleDTO.CustomerCode)].Width = 50;
                    dropDown.Properties.Columns[nameof(CustomerSimpleDTO.CustomerName)].Width = 150;
                }
            }
        }
    }
}
