/*
 * Creates or edits one tablet record held in MyDashboardRemoteDevices. The parameterless
 * constructor starts a new, active record with the key button hidden. The other constructor fills
 * the controls from the given record and locks the device id. Generating a key derives it from the
 * device id and stamps the generation date and time on the record. Confirm validates the id and
 * copies the controls back into the record. A failed check sets _Error, which FormClosing uses to
 * cancel the close, and Cancel clears it.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;

namespace Welvevik.WinUI.Forms
{
    public partial class DashboardRemoteDevicesForm : MySimpleBaseFixedForm
    {
        #region [ Private Property ]

        /// <summary>
        /// Confirm writes the control values into this record, and key generation sets its date and
        /// time fields.
        /// </summary>
        public DashboardRemoteDevicesDATA MyDashboardRemoteDevices;
        private readonly CommonDA m_CommonDA;
        /// <summary>
        /// Static, so once set it is shared by every later instance; this form only ever sets it to
        /// true.
        /// </summary>
        public static bool _FirstTimeForCreateTabadolKey;

        #endregion

        #region [ Constructors ]

        public DashboardRemoteDevicesForm()
        {
            InitializeComponent();
            m_CommonDA = new CommonDA();

            Text = @"معرفی دستگاه تبلت";

            simpleButton_ProduceTabadolKey.Visible = false;
            checkEdit_IsActive.Checked = true;

            MyDashboardRemoteDevices = new DashboardRemoteDevicesDATA();
            textEdit_AndroidDeviceId.Select();
        }

        public DashboardRemoteDevicesForm(DashboardRemoteDevicesDATA _MyDashboardRemoteDevices)
        {
            InitializeComponent();
            m_CommonDA = new CommonDA();

            Text = @"اصلاح دستگاه تبلت";

            // Locked in edit mode, so an existing record keeps its device id.
            textEdit_AndroidDeviceId.Enabled = false;

            MyDashboardRemoteDevices = _MyDashboardRemoteDevices;

            textEdit_AndroidDeviceId.Text = MyDashboardRemoteDevices.AndroidDeviceId;
            textEdit_TabadolKey.Text = MyDashboardRemoteDevices.TabadolKey;
            checkEdit_IsActive.Checked = MyDashboardRemoteDevices.IsActive;

            if (MyDashboardRemoteDevices.ProduceTabadolTime == "")
            {
                _FirstTimeForCreateTabadolKey = true;
            }

            // With a key already present the generate button is hidden; otherwise it keeps its
            // designer visibility.
            if(textEdit_TabadolKey.Text.Trim() != "")
            {
                simpleButton_ProduceTabadolKey.Visible = false;
            }

            textEdit_AndroidDeviceId.Select();
        }

        private void DashboardRemoteDevicesForm_Load(object sender, EventArgs e)
        {
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                TopMost = true;
            }
        }
        #endregion

        #region [ Events ]
        /// <summary>
        /// Set by Confirm when the device id is blank and read by FormClosing to cancel the close.
        /// </summary>
        private bool _Error;
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            _Error = false;

            if (textEdit_AndroidDeviceId.Text.Trim() == "")
            {
                dxErrorProvider1.SetError(textEdit_AndroidDeviceId, "لطفا شناسه را وارد نمایید");
                _Error = true;
            }

            // The record is updated even when the check failed; only closing is blocked.
            MyDashboardRemoteDevices.AndroidDeviceId = textEdit_AndroidDeviceId.Text.Trim();
            MyDashboardRemoteDevices.TabadolKey = textEdit_TabadolKey.Text.Trim();
            MyDashboardRemoteDevices.IsActive = checkEdit_IsActive.Checked;
        }

        private void simpleButton_ProduceTabadolKey_Click(object sender, EventArgs e)
        {
            if (textEdit_AndroidDeviceId.Text.Trim() != "")
            {
                // The key is the trimmed device id encrypted and uppercased, then cut to at most
                // 20 characters; a 44-character result keeps its first 20, and a 16-character one
                // stays whole.
                string _TabadolCode = EncryptionDA.Encrypt(textEdit_AndroidDeviceId.Text.Trim(), "ENCRYPTION_KEY_PLACEHOLDER").ToUpper();

                if (_TabadolCode.Length > 20)
                {
                    _TabadolCode = _TabadolCode.Substring(0, 20);
                }

                textEdit_TabadolKey.Text = _TabadolCode;

                DateTime _dateTime = DateTime.Now;

                // The current date is converted to a Shamsi string and back, and that result is
                // stored as the generation date.
                string _ShamsiDate = m_CommonDA.MiladiToShamsi(_dateTime);
                MyDashboardRemoteDevices.ProduceTabadolDate = m_CommonDA.ShamsiToMiladi(_ShamsiDate);
                MyDashboardRemoteDevices.ProduceTabadolTime = m_CommonDA.CurrentTimeLong();
            }
        }

        private void DashboardRemoteDevicesForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = _Error;
        }

        private void simpleButton_Enseraf_Click(object sender, EventArgs e)
        {
            _Error = false;
        }
        #endregion
    }
}
