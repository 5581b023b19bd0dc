/*
 * Lets the user confirm the closing text for order-ready SMS messages and queues one SMS record
 * per selected cake order. The constructor loads each order by id, keeps only orders whose phone
 * is not blank, and fills the memo from the TextEndOfSefareshSMS setting. On confirm, the text is
 * saved back; then, if the SendSMS setting is on and a sender number is set, each kept order gets
 * a message inserted through SMSCenterDA and the form closes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;

namespace Welvevik.WinUI.Forms
{
    public partial class SendSMSToSefareshAmadehTahvilFrom : MySimpleBaseFixedForm
    {
        #region Constructors and Destructors

        public SendSMSToSefareshAmadehTahvilFrom(IList<int> _SefareshCakeIdList)
        {
            InitializeComponent();

            m_SefareshCakeDA = new SefareshCakeDA();
            m_SoftwareSettingDA=new SoftwareSettingDA();
            m_MyPcDefaultDA=new MyPcDefaultDA();
            m_CommonDA = new CommonDA();
            m_SMSCenterDA = new SMSCenterDA();

            _SefareshCakeDATAList = new List<SefareshCakeDATA>();
            // Each id costs one database call; an order whose trimmed SefareshDahandehTel is empty
            // is skipped, so the list can be shorter than the ids passed in.
            for (int i = 0; i < _SefareshCakeIdList.Count; i++)
            {
                SefareshCakeDATA _SefareshCakeDATA = new SefareshCakeDATA();
                _SefareshCakeDATA = m_SefareshCakeDA.GetByIdByDapper(_SefareshCakeIdList[i]);
                if (_SefareshCakeDATA.SefareshDahandehTel.Trim() != "")
                {
                    _SefareshCakeDATAList.Add(_SefareshCakeDATA);
                }
            }
            memoEdit_TextEndSMS.EditValue = m_SoftwareSettingDA.GetStringByName("TextEndOfSefareshSMS");
        }

        #endregion

        #region Methods

        private void SendSMSToSefareshAmadehTahvilFrom_Load(object sender, EventArgs e)
        {

            // Only a match after the first character counts, because IndexOf returns 0 for a match
            // at the start.
            if (SplashForm._Kit.IndexOf("TopMost",System.StringComparison.Ordinal)>0)
            {
                TopMost = true;
            }
        }
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            // An empty or whitespace memo leaves the stored setting unchanged.
            if (Convert.ToString(memoEdit_TextEndSMS.EditValue).Trim()!="")
            {
                m_SoftwareSettingDA.UpdateString("TextEndOfSefareshSMS",Convert.ToString(memoEdit_TextEndSMS.EditValue).Trim());
            }
            // With the SendSMS setting off, nothing is queued and the form stays open.
            if (m_SoftwareSettingDA.GetBoolByName("SendSMS"))
            {
                // Without a sender number, the user is warned and nothing is inserted.
                if (m_SoftwareSettingDA.GetStringByName("ShomarehFerestandeh")=="")
                {
                    XtraMessageBox.Show("کاربر گرامی :\nلطفا در فرم تنظیمات نرم افزار / امنیتی ، شماره فرستنده را وارد نمائید .\nشماره فرستنده را میتوانید از طریق سامانه www.sms-panel.example دریافت نمائید .", "شماره فرستنده", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }
                string[] _Numbers = new string[_SefareshCakeDATAList.Count];
                string[] _SMSTexts = new string[_SefareshCakeDATAList.Count];
                // j advances with i on every pass, so both arrays hold the same positions as the
                // list.
                int j = 0;
                for (int i = 0; i < _SefareshCakeDATAList.Count; i++)
                {
                    string mytext = "مشتری گرامی:" + "\n" +
                                    _SefareshCakeDATAList[i].SefareshDahandehName + "\n" +
                                    "سفارش شماره " + _SefareshCakeDATAList[i].SefareshCakeNumber + " آماده تحویل میباشد" + "\n ";

                    // Trailing text is appended after the fixed greeting, name and order number
                    // lines.
                    if (Convert.ToString(memoEdit_TextEndSMS.EditValue).Trim() != "")
                    {
                        mytext += Convert.ToString(memoEdit_TextEndSMS.EditValue).Trim();
                    }
                    _Numbers[j] = _SefareshCakeDATAList[i].SefareshDahandehTel;
                    _SMSTexts[j] = mytext;

                    SMSCenterDATA _SMSCenterDATA = new SMSCenterDATA();
                    _SMSCenterDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                    _SMSCenterDATA.Number = _Numbers[j];
                    _SMSCenterDATA.Message = _SMSTexts[j];
                    // Rows are stored with SendSMS false; this form only inserts them.
                    _SMSCenterDATA.SendSMS = false;
                    // InsertDate is the current time converted by MiladiToShamsi and then back by
                    // ShamsiToMiladi.
                    string _miladiDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                    _SMSCenterDATA.InsertDate = m_CommonDA.ShamsiToMiladi(_miladiDate);
                    _SMSCenterDATA.InsertTime = m_CommonDA.CurrentTimeLong();
                    _SMSCenterDATA.CustomerId = _SefareshCakeDATAList[i].CustomerId;

                    m_SMSCenterDA.Insert(_SMSCenterDATA);


                    j++;
                }
                Close();
            }
        }

        #endregion

        /// <summary>
        /// Holds only orders with a non-blank phone, filled once in the constructor.
        /// </summary>
        private IList<SefareshCakeDATA> _SefareshCakeDATAList;

        private SefareshCakeDA m_SefareshCakeDA;
        private MyPcDefaultDA m_MyPcDefaultDA;
        private SoftwareSettingDA m_SoftwareSettingDA;
        private CommonDA m_CommonDA;
        private SMSCenterDA m_SMSCenterDA;
    }
}
