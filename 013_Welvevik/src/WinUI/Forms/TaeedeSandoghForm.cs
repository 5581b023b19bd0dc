/*
 * Shows a cash-box confirmation form that totals a user's or all users' speed-invoice sales for
 * one invoice type and one day, then confirms those sales into accounting documents. The
 * constructor loads users, shifts and cash-box heads and fills the read-only total fields, and
 * lookUpEdit_User_EditValueChanged refills the same fields when the user changes.
 * simpleButton_Taeed_Click runs a chain of checks: cash box, edition limit, shift, document date,
 * outstanding courier credit invoices and the personnel expense head. It then deletes temporary
 * invoices, runs the automatic production and disassembly steps (AutoRestTolid, AutoRestTajziyeh),
 * calls the confirmation on SpeedInvoiceDA, and records email and SMS rows. _MiladiFromDate,
 * MyInvoiceType and ShiftId are shared by nearly every query, and mydsUser decides which users the
 * all-users loop visits.
 */
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using Welvevik.WinUI.Forms.PreviewReport;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class TaeedeSandoghForm : MySimpleBaseFixedForm
    {
        #region Fields

        /// <summary>
        /// Data access for the SMS queue table and the stored mobile-number list, used only by the
        /// two SMS methods below.
        /// </summary>
        private SMSCenterDA m_SMSCenterDA;
        private MobileNumberDA m_MobileNumberDA;

        /// <summary>
        /// Reads users for the user list, for default cash-box settings and for the names shown in
        /// messages, email rows and SMS text.
        /// </summary>
        private UserDA m_UserDA;
        /// <summary>
        /// Source of every sales sum, the daily sales list, the temporary-invoice checks and
        /// deletes, and the confirmation calls; all of them take MyInvoiceType and _MiladiFromDate.
        /// </summary>
        private SpeedInvoiceDA m_SpeedInvoiceDA;
        /// <summary>
        /// Gives the last purchase price in AutoRestTolid; that method replaces this field with a
        /// new instance each time it runs.
        /// </summary>
        private InvoiceDA m_InvoiceDA;
        private CustomerDA m_CustomerDA;
        /// <summary>
        /// Converts between Shamsi and Miladi dates and supplies the current time string used on
        /// documents, email rows and SMS rows.
        /// </summary>
        private CommonDA m_CommonDA;
        /// <summary>
        /// Document date, parsed from the date editor's text when confirmation starts and passed to
        /// each confirmation call; public, so other code can read it after the form closes.
        /// </summary>
        public DateTime SabteSanad;
        /// <summary>
        /// Reads account heads: the cash-box list, a user's default cash box by code, and the
        /// personnel expense head checked before confirming.
        /// </summary>
        private SarfaslDA m_SarfaslDA;
        /// <summary>
        /// Invoice type passed to every sum and confirmation call. 'D' turns on the shift list and
        /// the restaurant production settings, and 'S' turns on the settings that also need the
        /// "tolid" kit.
        /// </summary>
        private char MyInvoiceType;
        /// <summary>
        /// Loads the shift list, used only when MyInvoiceType is 'D'.
        /// </summary>
        private RestShiftDA m_RestShiftDA;
        /// <summary>
        /// Shift sent to the confirmation calls. The constructor sets it, and the click handler
        /// resets it to 0 and then takes it from the shift list for type 'D'.
        /// </summary>
        private int ShiftId;
        /// <summary>
        /// Holds the Users table plus the extra row with UserId 0. The all-users confirmation walks
        /// this table, so whichever list was loaded last (with or without hidden users) decides
        /// which users get confirmed.
        /// </summary>
        private DataSet mydsUser;
        /// <summary>
        /// Reads settings by name: SMS switches, rounding, the personnel head id, and the
        /// production flags. AutoRestTolid replaces this field with a new instance.
        /// </summary>
        private SoftwareSettingDA m_SoftwareSettingDA;

        /// <summary>
        /// Miladi day passed as both the start and end bounds of every sum. An empty string means
        /// the caller gave no fixed day, and the date editor then starts at today.
        /// </summary>
        private string _MiladiFromDate;

        /// <summary>
        /// User id given by the caller; 0 means the current user is preselected and the user list
        /// stays editable.
        /// </summary>
        private int _UserId;


        /// <summary>
        /// Set to 1 after at least one confirmation in this form takes the success path; it stays 0
        /// otherwise.
        /// </summary>
        public int _SabtShod;

        #endregion Fields

        #region CTors

        /// <summary>
        /// Builds the form for one invoice type, user and day, fills the lists and totals, and
        /// chooses which controls are locked or hidden. MiladiFromDate must be empty or a string
        /// Convert.ToDateTime can parse, or the fixed-date branch throws.
        /// </summary>
        public TaeedeSandoghForm(char _InvoiceType, int UserId, string MiladiFromDate)
        {

            // Must run first, because every step below sets properties on controls this call
            // creates.
            InitializeComponent();

            m_UserDA = new UserDA();
            m_SpeedInvoiceDA = new SpeedInvoiceDA();
            m_InvoiceDA = new InvoiceDA();
            m_CustomerDA = new CustomerDA();
            m_CommonDA = new CommonDA();
            m_SarfaslDA = new SarfaslDA();
            m_RestShiftDA = new RestShiftDA();
            m_SpeedInvoiceDA = new SpeedInvoiceDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_SMSCenterDA = new SMSCenterDA();
            m_MobileNumberDA = new MobileNumberDA();

            #region Dropdown_Cash

            // Arguments are stored before any query, because the sum calls below read these
            // fields.
            MyInvoiceType = _InvoiceType;
            _MiladiFromDate = MiladiFromDate;
            _UserId = UserId;

            this.Text = "تائید صندوق";

            mydsUser = new DataSet();

            // An empty day leaves the date editor open and lists only active users that are not
            // hidden.
            if (_MiladiFromDate == "")
            {
                // Converts now to Shamsi and back to Miladi, so the editor gets the value the
                // converter produces for today rather than DateTime.Now directly.
                string _ShamsiDate1 = m_CommonDA.MiladiToShamsi(DateTime.Now);
                dateEdit_SanadDate.EditValue =m_CommonDA. ShamsiToMiladi(_ShamsiDate1);

                 // The filter keeps rows with IsActive 1 and a Hidden flag that is 0 or null;
                 // hidden users can be brought in later with Ctrl+Alt+L.
                 mydsUser = m_UserDA.FindAllUser(" Where ( IsActive = 1 )  AND  (ISNULL(Hidden, 0) = 0)  ");
            }
            else
            {
                #region Else


                // A given day is shown and locked, so the document date cannot differ from the
                // sales day being confirmed.
                dateEdit_SanadDate.EditValue = Convert.ToDateTime(_MiladiFromDate);
                dateEdit_SanadDate.Enabled = false;

                // With a fixed day, hidden users are listed too, as long as they are active.
                mydsUser = m_UserDA.FindAllUser(" Where ( IsActive = 1 )  ");


                #endregion
            }


            // Appends a synthetic row with UserId 0 that stands for all users. Code below treats 0
            // as "no single user" in every branch.
            DataRow drnew = mydsUser.Tables["Users"].NewRow();
            drnew["UserName"] = "همه کاربران";
            drnew["UserId"] = 0;
            mydsUser.Tables["Users"].Rows.Add(drnew);


            // Binds by UserId, so EditValue holds an id and 0 selects the synthetic all-users row.
            lookUpEdit_User.Properties.DataSource = mydsUser.Tables["Users"];
            lookUpEdit_User.Properties.DisplayMember = "UserName";
            lookUpEdit_User.Properties.ValueMember = "UserId";

            // With no caller user, the logged-in user is preselected and can be changed; a caller
            // user is fixed and the list is disabled.
            if (_UserId == 0) { lookUpEdit_User.EditValue = HomePageForm.CurrentUser_Data.UserId; }
            else
            {
                lookUpEdit_User.EditValue = _UserId;
                lookUpEdit_User.Enabled = false;
            }

            // Only type 'D' uses shifts; the list is filled from all shifts with an empty filter.
            if (MyInvoiceType == 'D')
            {
                DataSet myds = new DataSet();
                myds = m_RestShiftDA.FindAllShift(" ");

                lookUpEdit_Shift.Properties.DataSource = myds.Tables["RestShift"];
                lookUpEdit_Shift.Properties.DisplayMember = "ShiftName";
                lookUpEdit_Shift.Properties.ValueMember = "ShiftId";

                if (myds.Tables["RestShift"].Rows.Count > 0)
                {
                    // The first shift returned is preselected. With no shifts, EditValue stays
                    // null and the click handler later stops with a message.
                    lookUpEdit_Shift.EditValue = myds.Tables["RestShift"].Rows[0]["ShiftId"];
                }

                myds = null;

                // Convert.ToInt32 turns a null EditValue into 0, so ShiftId is 0 when no shift
                // exists.
                ShiftId = Convert.ToInt32(lookUpEdit_Shift.EditValue);
            }
            else
            {
                // Other invoice types hide the shift controls and confirm with ShiftId 0.
                labelControl_Shift.Visible = false;
                lookUpEdit_Shift.Visible = false;
                ShiftId = 0;
            }



            // A real user id takes the per-user sums; 0 takes the all-users sums in the else
            // branch. Both branches fill the same fields with the same formulas.
            if (Convert.ToInt32(lookUpEdit_User.EditValue) != 0)
            {

                textEdit_SubTotalPrice.EditValue = m_SpeedInvoiceDA.SumSubTotalPriceOfUserId(Convert.ToInt32(lookUpEdit_User.EditValue), MyInvoiceType, _MiladiFromDate, _MiladiFromDate);
                textEdit_Ezafat.EditValue = m_SpeedInvoiceDA.SumChargeOfUserId(Convert.ToInt32(lookUpEdit_User.EditValue), MyInvoiceType, _MiladiFromDate, _MiladiFromDate);
                textEdit_Kosorat.EditValue = m_SpeedInvoiceDA.SumKosoratOfUserId(Convert.ToInt32(lookUpEdit_User.EditValue), MyInvoiceType, _MiladiFromDate, _MiladiFromDate);
                textEdit_GerdShodeh.EditValue = m_SpeedInvoiceDA.SumGerdShodehOfUserId(Convert.ToInt32(lookUpEdit_User.EditValue), MyInvoiceType, _MiladiFromDate, _MiladiFromDate);

                // Total is subtotal plus charges minus deductions plus rounding. For example 1,000
                // + 50 − 30 + 5 gives 1,025.
                textEdit_TotalPrice.EditValue = Convert.ToDecimal(textEdit_SubTotalPrice.EditValue) + Convert.ToDecimal(textEdit_Ezafat.EditValue) - Convert.ToDecimal(textEdit_Kosorat.EditValue) + Convert.ToDecimal(textEdit_GerdShodeh.EditValue);

                textEdit_Bargashti.EditValue = m_SpeedInvoiceDA.SumNaghdBarghashtiOfUserId(Convert.ToInt32(lookUpEdit_User.EditValue), _MiladiFromDate, _MiladiFromDate);
                // The net box total is the total minus cash refunded on returns: 1,025 − 100 gives
                // 925.
                textEdit_KhaleseSandogh.EditValue = Convert.ToDecimal(textEdit_TotalPrice.EditValue) - Convert.ToDecimal(textEdit_Bargashti.EditValue);


                // The cash field is shown net of returns, for example 600 cash sales − 100
                // refunded gives 500. The click handler checks this value against the cash box.
                textEdit_Naghd.EditValue = m_SpeedInvoiceDA.SumNaghdOfUserId(Convert.ToInt32(lookUpEdit_User.EditValue), MyInvoiceType, _MiladiFromDate, _MiladiFromDate) - Convert.ToDecimal(textEdit_Bargashti.EditValue);
                textEdit_Nesiyeh.EditValue = m_SpeedInvoiceDA.SumNesiehOfUserId(Convert.ToInt32(lookUpEdit_User.EditValue), MyInvoiceType, _MiladiFromDate, _MiladiFromDate);
                textEdit_Bon.EditValue = m_SpeedInvoiceDA.SumBonOfUserId(Convert.ToInt32(lookUpEdit_User.EditValue), MyInvoiceType, _MiladiFromDate, _MiladiFromDate);
                textEdit_Pos.EditValue = m_SpeedInvoiceDA.SumCartOfUserId(Convert.ToInt32(lookUpEdit_User.EditValue), MyInvoiceType, _MiladiFromDate, _MiladiFromDate);
            }
            else
            {
                // All-user sums take the invoice type and the same single day as the per-user sums,
                // with no user filter. With an empty date, the range bounds are empty strings.
                textEdit_SubTotalPrice.EditValue = m_SpeedInvoiceDA.SumSubTotalPriceOfAllUser(MyInvoiceType, _MiladiFromDate, _MiladiFromDate);
                textEdit_Ezafat.EditValue = m_SpeedInvoiceDA.SumChargeOfAllUser(MyInvoiceType, _MiladiFromDate, _MiladiFromDate);
                textEdit_Kosorat.EditValue = m_SpeedInvoiceDA.SumKosoratOfAllUser(MyInvoiceType, _MiladiFromDate, _MiladiFromDate);
                textEdit_GerdShodeh.EditValue = m_SpeedInvoiceDA.SumGerdShodehOfAllUser(MyInvoiceType, _MiladiFromDate, _MiladiFromDate);
                textEdit_TotalPrice.EditValue = Convert.ToDecimal(textEdit_SubTotalPrice.EditValue) + Convert.ToDecimal(textEdit_Ezafat.EditValue) - Convert.ToDecimal(textEdit_Kosorat.EditValue) + Convert.ToDecimal(textEdit_GerdShodeh.EditValue);

                textEdit_Bargashti.EditValue = m_SpeedInvoiceDA.SumNaghdBarghashtiOfAllUser(_MiladiFromDate, _MiladiFromDate);
                textEdit_KhaleseSandogh.EditValue = Convert.ToDecimal(textEdit_TotalPrice.EditValue) - Convert.ToDecimal(textEdit_Bargashti.EditValue);


                textEdit_Naghd.EditValue = m_SpeedInvoiceDA.SumNaghdOfAllUser(MyInvoiceType, _MiladiFromDate, _MiladiFromDate) - Convert.ToDecimal(textEdit_Bargashti.EditValue);
                textEdit_Nesiyeh.EditValue = m_SpeedInvoiceDA.SumNesiehOfAllUser(MyInvoiceType, _MiladiFromDate, _MiladiFromDate);

                textEdit_Bon.EditValue = m_SpeedInvoiceDA.SumBonOfAllUser(MyInvoiceType, _MiladiFromDate, _MiladiFromDate);
                textEdit_Pos.EditValue = m_SpeedInvoiceDA.SumCartOfAllUser(MyInvoiceType, _MiladiFromDate, _MiladiFromDate);
            }


            // Lists cash-box heads: the query keeps heads under column code 101 whose Moien and
            // Tafzili codes are both empty strings.
            List<SarfaslSimpleDTO> SarfaslDTOListforsarfasl = m_SarfaslDA.FindFinalSarfaslDTOByDapper("WHERE     (Col_Code = 101) AND (Moien_Code = " + ("''") + ")  AND (Tafzili_Code = " + ("''") + ") ");

            lookUpEdit_Cash.Properties.DataSource = SarfaslDTOListforsarfasl;
            lookUpEdit_Cash.Properties.DisplayMember = "SarfaslName";
            lookUpEdit_Cash.Properties.ValueMember = "SarfaslId";

            // The first cash box is preselected, so a cash box is set whenever at least one
            // exists.
            if (SarfaslDTOListforsarfasl.Count > 0)
            {
                lookUpEdit_Cash.EditValue = SarfaslDTOListforsarfasl[0].SarfaslId;
            }

            // With zero or one cash box the selector is hidden. With zero, EditValue stays null
            // and the click handler stops if there is cash to confirm.
            if (SarfaslDTOListforsarfasl.Count < 2) //اگر تکی بود
            {
                lookUpEdit_Cash.Visible = false;
                labelControl_Cash.Visible = false;

            }
            else
            {
                // For a specific user with several cash boxes, the user's own cash-box setting can
                // override the first choice.
                if (Convert.ToInt32(lookUpEdit_User.EditValue) != 0)
                {
                    UserDATA TheUser = m_UserDA.GetById(Convert.ToInt32(lookUpEdit_User.EditValue));
                    // The user's default applies only when SelectSandogh is true and a cash-box
                    // code is stored.
                    if ((TheUser.SelectSandogh) && (TheUser.SandoghSarfaslCode != ""))
                    {
                        SarfaslDATA DefaultSarfaslDATA = m_SarfaslDA.GetSarfaslByCode(TheUser.SandoghSarfaslCode);

                        if (DefaultSarfaslDATA != null)
                        {
                            // The default cash box is forced and locked. If the code matches no
                            // head, the list stays editable with the first cash box selected.
                            lookUpEdit_Cash.EditValue = DefaultSarfaslDATA.SarfaslId;
                            lookUpEdit_Cash.Enabled = false;
                        }
                        else
                        {
                            lookUpEdit_Cash.Enabled = true; ;
                        }
                    }
                    else
                    {
                        lookUpEdit_Cash.Enabled = true; ;
                    }
                }
            }

            #endregion

            #region Lock

            // Users who are neither supervisor nor UserMiani cannot switch user, so they confirm
            // only the preselected one.
            if (!HomePageForm.CurrentUser_Data.SuperVisor && !HomePageForm.CurrentUser_Data.UserMiani)
            {
                lookUpEdit_User.Enabled = false;
            }

            #endregion
        }

        #endregion

        #region Private Method

        /// <summary>
        /// Adjusts visibility from the kit string and settings once the form is loaded, makes the
        /// form topmost when the kit asks, and focuses the subtotal field.
        /// </summary>
        private void TaeedeSandoghForm_Load(object sender, EventArgs e)
        {
            // The gift-card (bon) amount fields are hidden unless the kit string contains "bon";
            // the value is still filled, only not shown.
            if (SplashForm._Kit.IndexOf("bon") < 0)
            {
                labelControl_Bon.Visible = false;
                textEdit_Bon.Visible = false;
            }

            // A RoundingType id of 0 hides the rounding field. The total formulas still add its
            // value, which the sum query provides.
            if (m_SoftwareSettingDA.GetIdByName("RoundingType") == 0)
            {
                labelControl_GerdShodeh.Visible = false;
                textEdit_GerdShodeh.Visible = false;
            }


            // The form is kept above other windows when the kit string carries the "TopMost"
            // marker.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                TopMost = true;
            }

            // Puts initial focus on the read-only subtotal box.
            textEdit_SubTotalPrice.Select();
        }

        /// <summary>
        /// Rebuilds the user dropdown's columns before each popup, hiding the id column and setting
        /// a caption. It relies on the bound table having UserId and UserName fields.
        /// </summary>
        private void lookUpEdit_User_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (sender is DevExpress.XtraEditors.LookUpEdit TheCustumLookUpEdit)
            {
                // PopulateColumns creates columns from the current data source, so a list reloaded
                // with Ctrl+Alt+L also gets the hidden id and caption.
                TheCustumLookUpEdit.Properties.PopulateColumns();

                TheCustumLookUpEdit.Properties.Columns["UserId"].Visible = false;
                TheCustumLookUpEdit.Properties.Columns["UserName"].Caption = "نام کاربر";
            }
        }

        /// <summary>
        /// Same column setup for the shift dropdown, relying on ShiftId and ShiftName fields in the
        /// RestShift table.
        /// </summary>
        private void lookUpEdit_Shift_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (sender is DevExpress.XtraEditors.LookUpEdit TheCustumLookUpEdit)
            {
                TheCustumLookUpEdit.Properties.PopulateColumns();

                TheCustumLookUpEdit.Properties.Columns["ShiftId"].Visible = false;
                TheCustumLookUpEdit.Properties.Columns["ShiftName"].Caption = "نام شیفت";
            }
        }

        /// <summary>
        /// Same column setup for the cash-box dropdown, relying on SarfaslId and SarfaslName
        /// properties of SarfaslSimpleDTO.
        /// </summary>
        private void lookUpEdit_Cash_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (sender is DevExpress.XtraEditors.LookUpEdit TheCustumLookUpEdit)
            {
                TheCustumLookUpEdit.Properties.PopulateColumns();

                TheCustumLookUpEdit.Properties.Columns["SarfaslId"].Visible = false;
                TheCustumLookUpEdit.Properties.Columns["SarfaslName"].Caption = "نام صندوق";
            }
        }

        /// <summary>
        /// Builds one sales-summary text and inserts it into the SMS queue for each stored mobile
        /// number, plus admin numbers when the kit flag is set. Callers run it only when
        /// AutoSMSTaeedToModiran is on.
        /// </summary>
        private void AutoSMSTaeedSandogh(string _UserName, decimal _Khales, decimal _Bargashti, decimal _Fnaghd, decimal _FNesieh, decimal _Pos)
        {
            // Nothing happens unless the SendSMS setting is true and a sender number
            // (ShomarehFerestandeh) is configured.
            if (m_SoftwareSettingDA.GetBoolByName("SendSMS"))
            {
                if (m_SoftwareSettingDA.GetStringByName("ShomarehFerestandeh") != "")
                {

                    // The text starts with the MyName setting between asterisks, then the user
                    // name line, with one line per figure separated by newlines.
                    string mymess = "*" + m_SoftwareSettingDA.GetStringByName("MyName") + "*" + "\n";
                    mymess = mymess + "آمار فروش " + _UserName + "\n";
                    // Callers pass the total price in _Khales, and it is printed with N0
                    // formatting (thousands separators, no decimals) on this line.
                    mymess = mymess + "فروش خالص = " + string.Format("{0:N0}", _Khales) + "\n";
                    // Each optional figure is added only when it is above zero, so zero or
                    // negative returns, cash, credit or card amounts produce no line.
                    if (_Bargashti > 0)
                    {
                        mymess = mymess + "جمع برگشتی = " + string.Format("{0:N0}", _Bargashti) + "\n";
                    }
                    if (_Fnaghd > 0)
                    {
                        mymess = mymess + "نقد = " + string.Format("{0:N0}", _Fnaghd) + "\n";
                    }
                    if (_FNesieh > 0)
                    {
                        mymess = mymess + "نسیه = " + string.Format("{0:N0}", _FNesieh) + "\n";
                    }
                    if (_Pos > 0)
                    {
                        mymess = mymess + "کارت = " + string.Format("{0:N0}", _Pos) + "\n";
                    }


                    // The text ends with today's Shamsi date and the current time, each on its own
                    // line.
                    mymess = mymess + m_CommonDA.MiladiToShamsi(DateTime.Now) + "\n" + m_CommonDA.CurrentTimeLong() + "\n";

                    // Recipients start from every stored mobile number; the empty string passes no
                    // filter.
                    IList<MobileNumberDTO> part3ListMobile = m_MobileNumberDA.FindDTO("");

                    // When the admin-SMS kit flag is set, admin numbers are added to the manager
                    // list. SecurityAutoSMSTaeedSandogh sends nothing while manager SMS is
                    // enabled, so admins receive one row.
                    if (SplashForm._Kit.IndexOf("SecuritySMStoAdmin") > 0) //اگر فعال بود
                    {

                        for (int C = 0; C < SplashForm._SecurityAdminMobileList.Length; C++)
                        {
                            MobileNumberDTO NewObjMobile = new MobileNumberDTO();
                            NewObjMobile.MobileNumber = SplashForm._SecurityAdminMobileList.GetValue(C).ToString();
                            NewObjMobile.Description = "";

                            part3ListMobile.Add(NewObjMobile);
                        }
                    }


                    // With no stored numbers and no admin numbers, no row is inserted.
                    if (part3ListMobile.Count > 0)
                    {
                        // The arrays only hold the number and message for the current index; each
                        // row takes its values from them.
                        string[] mynumber = new string[part3ListMobile.Count];
                        string[] myMessage = new string[part3ListMobile.Count];

                        for (int i = 0; i < part3ListMobile.Count; i++)
                        {
                            mynumber[i] = part3ListMobile[i].MobileNumber;
                            myMessage[i] = mymess;

                            // One queue row per recipient, all carrying the same text and the
                            // logged-in user's id, with CustomerId 0.
                            var TheSMSCenterDATA = new SMSCenterDATA();
                            TheSMSCenterDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                            TheSMSCenterDATA.Number = mynumber[i];
                            TheSMSCenterDATA.Message = myMessage[i];
                            // The row is stored with SendSMS false; this method only writes rows
                            // and sends nothing itself.
                            TheSMSCenterDATA.SendSMS = false;
                            // The date is recomputed for each row, from now to Shamsi and back to
                            // Miladi, the same round trip the constructor uses.
                            string _ShamsiDate1 = m_CommonDA.MiladiToShamsi(DateTime.Now);
                            TheSMSCenterDATA.InsertDate = m_CommonDA.ShamsiToMiladi(_ShamsiDate1);
                            TheSMSCenterDATA.InsertTime = m_CommonDA.CurrentTimeLong();
                            TheSMSCenterDATA.CustomerId = 0;

                            // Inserts run one by one with no batching. A failing insert throws out
                            // of the loop, and earlier rows stay inserted.
                            m_SMSCenterDA.Insert(TheSMSCenterDATA);
                        }


                    }


                }
            }


        }

        /// <summary>
        /// Builds the same summary text as AutoSMSTaeedSandogh but sends it only to the admin
        /// numbers kept by SplashForm. Callers run it when the kit contains "SecuritySMStoAdmin".
        /// </summary>
        private void SecurityAutoSMSTaeedSandogh(string _UserName, decimal _Khales, decimal _Bargashti, decimal _Fnaghd, decimal _FNesieh, decimal _Pos)
        {
            // Runs only when SendSMS is on and AutoSMSTaeedToModiran is off, so admins are not
            // reached by both methods for one confirmation.
            if (m_SoftwareSettingDA.GetBoolByName("SendSMS") && !m_SoftwareSettingDA.GetBoolByName("AutoSMSTaeedToModiran"))
            {
                if (m_SoftwareSettingDA.GetStringByName("ShomarehFerestandeh") != "")
                {

                    string mymess = "*" + m_SoftwareSettingDA.GetStringByName("MyName") + "*" + "\n";
                    mymess = mymess + "آمار فروش " + _UserName + "\n";
                    mymess = mymess + "فروش خالص = " + string.Format("{0:N0}", _Khales) + "\n";
                    if (_Bargashti > 0)
                    {
                        mymess = mymess + "جمع برگشتی = " + string.Format("{0:N0}", _Bargashti) + "\n";
                    }
                    if (_Fnaghd > 0)
                    {
                        mymess = mymess + "نقد = " + string.Format("{0:N0}", _Fnaghd) + "\n";
                    }
                    if (_FNesieh > 0)
                    {
                        mymess = mymess + "نسیه = " + string.Format("{0:N0}", _FNesieh) + "\n";
                    }
                    if (_Pos > 0)
                    {
                        mymess = mymess + "کارت = " + string.Format("{0:N0}", _Pos) + "\n";
                    }


                    mymess = mymess + m_CommonDA.MiladiToShamsi(DateTime.Now) + "\n" + m_CommonDA.CurrentTimeLong() + "\n";

                    // The recipient list starts empty; only the admin numbers are added, each
                    // converted to a string.
                    IList<MobileNumberDTO> part3ListMobile = new List<MobileNumberDTO>();

                    for (int C = 0; C < SplashForm._SecurityAdminMobileList.Length; C++)
                    {
                        MobileNumberDTO NewObjMobile = new MobileNumberDTO();
                        NewObjMobile.MobileNumber = SplashForm._SecurityAdminMobileList.GetValue(C).ToString();
                        NewObjMobile.Description = "";

                        part3ListMobile.Add(NewObjMobile);
                    }

                    if (part3ListMobile.Count > 0)
                    {
                        string[] mynumber = new string[part3ListMobile.Count];
                        string[] myMessage = new string[part3ListMobile.Count];

                        for (int i = 0; i < part3ListMobile.Count; i++)
                        {
                            mynumber[i] = part3ListMobile[i].MobileNumber;
                            myMessage[i] = mymess;

                            var TheSMSCenterDATA = new SMSCenterDATA();
                            TheSMSCenterDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                            TheSMSCenterDATA.Number = mynumber[i];
                            TheSMSCenterDATA.Message = myMessage[i];
                            TheSMSCenterDATA.SendSMS = false;
                            string _ShamsiDate1 = m_CommonDA.MiladiToShamsi(DateTime.Now);
                            TheSMSCenterDATA.InsertDate = m_CommonDA.ShamsiToMiladi(_ShamsiDate1);
                            TheSMSCenterDATA.InsertTime = m_CommonDA.CurrentTimeLong();
                            TheSMSCenterDATA.CustomerId = 0;

                            m_SMSCenterDA.Insert(TheSMSCenterDATA);
                        }


                    }


                }
            }


        }


        /// <summary>
        /// Per-user figures: subtotal, charges, deductions, total, returns, cash, credit, card.
        /// </summary>
        private decimal[] SumsOfUserId(int UserId)
        {
            // Calls the per-user sum queries for the form's invoice type and day and converts each
            // result to decimal, so a null result becomes 0.
            decimal SubTotal = Convert.ToDecimal(m_SpeedInvoiceDA.SumSubTotalPriceOfUserId(UserId, MyInvoiceType, _MiladiFromDate, _MiladiFromDate));
            decimal Ezafat = Convert.ToDecimal(m_SpeedInvoiceDA.SumChargeOfUserId(UserId, MyInvoiceType, _MiladiFromDate, _MiladiFromDate));
            decimal Kosorat = Convert.ToDecimal(m_SpeedInvoiceDA.SumKosoratOfUserId(UserId, MyInvoiceType, _MiladiFromDate, _MiladiFromDate));
            decimal GerdShodeh = Convert.ToDecimal(m_SpeedInvoiceDA.SumGerdShodehOfUserId(UserId, MyInvoiceType, _MiladiFromDate, _MiladiFromDate));
            // The returns query takes no invoice type, so returns of every type for that user and
            // day are counted.
            decimal Bargashti = Convert.ToDecimal(m_SpeedInvoiceDA.SumNaghdBarghashtiOfUserId(UserId, _MiladiFromDate, _MiladiFromDate));
            // Cash is reduced by the returns figure, the same as the cash field on the form.
            decimal Naghd = Convert.ToDecimal(m_SpeedInvoiceDA.SumNaghdOfUserId(UserId, MyInvoiceType, _MiladiFromDate, _MiladiFromDate)) - Bargashti;
            decimal Nesieh = Convert.ToDecimal(m_SpeedInvoiceDA.SumNesiehOfUserId(UserId, MyInvoiceType, _MiladiFromDate, _MiladiFromDate));
            decimal Pos = Convert.ToDecimal(m_SpeedInvoiceDA.SumCartOfUserId(UserId, MyInvoiceType, _MiladiFromDate, _MiladiFromDate));
            // Order matters to callers: index 3 is the total and 4 the returns. For example 1,000,
            // 50, 30 and rounding 5 give index 3 = 1,025. The bon sum is not part of the array.
            return new decimal[] { SubTotal, Ezafat, Kosorat, SubTotal + Ezafat - Kosorat + GerdShodeh, Bargashti, Naghd, Nesieh, Pos };
        }

        /// <summary>
        /// Confirms the cash box for the selected user, or for each user when the all-users row is
        /// chosen. Every check that fails shows a message and stops. The user-facing messages are
        /// in Persian.
        /// </summary>
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            // Cash above zero needs a cash box, because its id is passed to each confirmation
            // call.
            if ((Convert.ToDecimal(textEdit_Naghd.EditValue) > 0) && (lookUpEdit_Cash.EditValue == null))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("کاربر گرامی : لطفا نام صندوق را مشخص نمایید ", " ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1);
            }
            else
            {
                // In the education edition (kit "Amoozeshgahi"), confirmation stops once the
                // document count is above SplashForm's limit.
                if ((SplashForm._Kit.IndexOf("Amoozeshgahi") > 0) && (new SanadDA().RetCountOfSanad() > SplashForm._MaxCountOfSanadInAmozeshgahi))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this,"کاربر گرامی : \n\n در نسخه آموزشگاهی نرم افزار کهکشان پلاس ، نمیتوانید بیشتر از این تعداد ، سند صادر نمایید ");
                }
                else
                {
                    // The user must answer Yes before any data changes; No ends the handler with
                    // nothing done.
                    if (DevExpress.XtraEditors.XtraMessageBox.Show("کاربر گرامی : \n\n آیا از تائید صندوق مطمئن می باشید؟", " ", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        // ShiftId is cleared here so a non-'D' confirmation always sends 0,
                        // whatever the constructor stored.
                        ShiftId = 0;

                        // Type 'D' cannot continue without a shift, which happens when no shift
                        // exists.
                        if ((MyInvoiceType == 'D') && (lookUpEdit_Shift.EditValue == null)) //اگر رستوران باشد
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی ، در این فاکتور انتخاب یک شیف کاری الزامی می باشد ");
                        }
                        else
                        {
                            #region Else

                            var m_SanadDA = new SanadDA();

                            // The document date comes from the editor's text, converted from
                            // Shamsi, not from its EditValue.
                            SabteSanad = m_CommonDA.ShamsiToMiladi(dateEdit_SanadDate.Text);

                            // DateOfFirstDaemiSanad reports through this flag; when it comes back
                            // true, the handler does nothing further.
                            bool hasError = false;

                            // A date before the first permanent document date is refused, since
                            // documents after it are already final.
                            if (SabteSanad < m_SanadDA.DateOfFirstDaemiSanad(ref hasError))
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(this, "شما در این تاریخ نمیتوانید سند دیگری وارد کنید ، \n چون اسناد وارده بعد از این تاریخ قطعی شده اند. ");
                            }
                            else
                            {

                                if (hasError == true)
                                {

                                }
                                else
                                {
                                    #region OkMove

                                    // An empty or null ID box is treated as 0 before parsing.
                                    if ((textEdit_Shenaseh_Taeed.EditValue == null) || (Convert.ToString(textEdit_Shenaseh_Taeed.EditValue) == ""))
                                    {
                                        textEdit_Shenaseh_Taeed.EditValue = 0;
                                    }
                                    // The KeyPress filter lets only numeric characters and
                                    // backspace through, and MaxLength 10 limits the text; values
                                    // beyond the Int32 range make Convert.ToInt32 throw.
                                    int Shenaseh = Convert.ToInt32(textEdit_Shenaseh_Taeed.EditValue);

                                    // For type 'D' the shift now selected is used, so a change
                                    // made after opening the form counts.
                                    if ((MyInvoiceType == 'D') && (lookUpEdit_Shift.EditValue != null)) //اگر رستوران باشد
                                    {
                                        ShiftId = Convert.ToInt32(lookUpEdit_Shift.EditValue);
                                    }

                                    IList<VasetehOuterStatusDTO> vasetehOuterTasvieh = new List<VasetehOuterStatusDTO>();

                                    // User id 0 takes the all-users path, which loops over
                                    // mydsUser; any other id confirms only that user.
                                    if (Convert.ToInt32(lookUpEdit_User.EditValue) == 0)
                                    {
                                        string StrWhere97 = "";
                                        // An empty filter looks for outstanding courier credit
                                        // invoices across all users.
                                        vasetehOuterTasvieh = m_SpeedInvoiceDA.FindVasetehOuterTasvieh(StrWhere97);

                                        if (vasetehOuterTasvieh.Count > 0)
                                        {
                                            // Only the first matching row's user is named, and the
                                            // whole all-users confirmation stops until those
                                            // invoices are settled.
                                            int userid = vasetehOuterTasvieh[0].UserId;
                                            UserDATA TheVasetehUserDATA = m_UserDA.GetById(userid);

                                            DevExpress.XtraEditors.XtraMessageBox.Show("کاربر گرامی : \n\nاز آنجائیکه کاربر " + TheVasetehUserDATA.UserName + " دارای فاکتور نسیه بیرون بر می باشد لذا ابتدا این فاکتور ها را با پیک مربوطه تسویه نمایید و سپس اقدام به تایید تائید صندوق کنید ", " ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                                        }
                                        else
                                        {
                                            // A second warning asks the manager to make sure every
                                            // user has saved their cash box; No ends the handler.
                                            if (DevExpress.XtraEditors.XtraMessageBox.Show("مدیر گرامی ، توجه نمایید که شما قصد تائید فاکتورهای همه کاربران را \n دارید . آیا مطمئن هستید که همه کاربران صندوق خود را ذخیره نموده اند ؟ \n", " هشدار به مدیر محترم ", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                            {
                                                #region Question


                                                // The personnel meal expense head must be set and
                                                // exist. A setting of 0 or less, or an id with no
                                                // head, counts as missing.
                                                int _PersonelSarfaslId = m_SoftwareSettingDA.GetIdByName("PersoneliSarfaslId");
                                                bool HasError = false;
                                                if (_PersonelSarfaslId > 0)
                                                {
                                                    if (m_SarfaslDA.GetByIdByDapper(_PersonelSarfaslId) == null)
                                                    {
                                                        HasError = true;
                                                    }
                                                }
                                                else
                                                {
                                                    HasError = true;
                                                }

                                                // The missing-head error is cleared for every type
                                                // other than 'D', so only restaurant confirmation
                                                // depends on it.
                                                if (MyInvoiceType != 'D')
                                                {
                                                    HasError = false;
                                                }

                                                if (HasError == false)
                                                {


                                                    // Walks every row of mydsUser in table order, and
                                                    // shows one result message per user, so a long list
                                                    // means many dialogs.
                                                    for (int I = 0; I < mydsUser.Tables["Users"].Rows.Count; I++)
                                                    {
                                                        int UserId = Convert.ToInt32(mydsUser.Tables["Users"].Rows[I]["UserId"]);

                                                        // Skips the synthetic all-users row added in the
                                                        // constructor.
                                                        if (UserId != 0)
                                                        {
                                                            #region OkMove

                                                            // A user with no daily sales for this type and day
                                                            // is not confirmed and gets a warning instead.
                                                            if (m_SpeedInvoiceDA.FindForooshRoozanehDTO(UserId, MyInvoiceType, _MiladiFromDate).Count > 0)
                                                            {
                                                                // This check passes an empty date, while the
                                                                // single-user path passes _MiladiFromDate; here it
                                                                // counts the user's temporary invoices without a day
                                                                // filter.
                                                                if (m_SpeedInvoiceDA.FewOfMovaghatInvoice(UserId, MyInvoiceType, "") > 0)
                                                                {
                                                                    // Answering No skips only this user; the loop goes
                                                                    // on to the next one.
                                                                    if (DevExpress.XtraEditors.XtraMessageBox.Show("کاربر گرامی : \n\n قبل از ذخیره فاکتور ، ابتدا فاکتور های موقت یا ناقص باید حذف شوند. \n\nآیا عملیات حذف فاکتورهای موقت انجام گیرد؟", " ", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                                                    {
                                                                        #region Question

                                                                        // Deletes the user's temporary speed invoices for
                                                                        // the type and day, then the user's temporary pocket
                                                                        // PC invoices.
                                                                        m_SpeedInvoiceDA.DeleteOfSpeedMovaghatByUserId(UserId, MyInvoiceType, _MiladiFromDate);
                                                                        m_SpeedInvoiceDA.DeleteOfSpeedMovaghatOfPocketPcByUserId(UserId);

                                                                        // Type 'D' runs automatic production and disassembly
                                                                        // when the restaurant settings ask for them.
                                                                        if (MyInvoiceType == 'D') //اگر رستوران باشد
                                                                        {
                                                                            if (m_SoftwareSettingDA.GetBoolByName("AutoTolidInRest"))
                                                                            {
                                                                                AutoRestTolid(UserId);
                                                                            }

                                                                            if (m_SoftwareSettingDA.GetBoolByName("AutoTajziyehInRest"))
                                                                            {
                                                                                AutoRestTajziyeh(UserId);
                                                                            }
                                                                        }
                                                                        else if (MyInvoiceType == 'S') 
                                                                        {
                                                                            // Type 'S' runs the same steps only when the setting
                                                                            // is on and the kit contains "tolid".
                                                                            if (m_SoftwareSettingDA.GetBoolByName("AutoTolid") && (SplashForm._Kit.IndexOf("tolid") >= 0))
                                                                            {
                                                                                AutoRestTolid(UserId);
                                                                            }

                                                                            if (m_SoftwareSettingDA.GetBoolByName("AutoTajziyeh") && (SplashForm._Kit.IndexOf("tolid") >= 0))
                                                                            {
                                                                                AutoRestTajziyeh(UserId);
                                                                            }
                                                                        }

                                                                        // The sums are read before the wait and the
                                                                        // confirmation, and are used only for this user's
                                                                        // email row and SMS.
                                                                        decimal[] UserSums = SumsOfUserId(UserId);

                                                                        // Waits 12 seconds on the calling thread before
                                                                        // confirming; the form does not respond during this
                                                                        // wait.
                                                                        Thread.Sleep(12000);

                                                                        // A false result leads to the success path (returns,
                                                                        // email, SMS, result message); true shows the cancel
                                                                        // message and skips all of them.
                                                                        if (!m_SpeedInvoiceDA.TaeedeSandoghSpeedInvoice(UserId, Convert.ToInt32(lookUpEdit_Cash.EditValue), SabteSanad, MyInvoiceType, ShiftId, _MiladiFromDate, Shenaseh))
                                                                        {
                                                                            // Returns are confirmed for the same user, cash box,
                                                                            // date, shift, day and ID; this call takes no
                                                                            // invoice type.
                                                                            m_SpeedInvoiceDA.TaeedeSandoghBargashtiSpeedInvoice(UserId, Convert.ToInt32(lookUpEdit_Cash.EditValue), SabteSanad, ShiftId, _MiladiFromDate, Shenaseh);

                                                                            // When the kit contains "SendEmailToMarkaz", a
                                                                            // summary row is stored for email; this method does
                                                                            // not send it.
                                                                            if (SplashForm._Kit.IndexOf("SendEmailToMarkaz") > 0) //اگر فعال بود
                                                                            {
                                                                                TaeedSandoghForEmailDATA TheTaeedSandoghForEmailDATA = new TaeedSandoghForEmailDATA();
                                                                                TaeedSandoghForEmailDA TheTaeedSandoghForEmailDA = new TaeedSandoghForEmailDA();

                                                                                // The email record takes this user's name and
                                                                                // per-user amounts.
                                                                                TheTaeedSandoghForEmailDATA.UserName = m_UserDA.GetUserNameByUserId(UserId);
                                                                                // The shift name is the text of the shift list,
                                                                                // which is empty or hidden for types other than 'D'.
                                                                                TheTaeedSandoghForEmailDATA.ShiftName = lookUpEdit_Shift.Text;

                                                                                TheTaeedSandoghForEmailDATA.SubTotalPrice = UserSums[0];
                                                                                TheTaeedSandoghForEmailDATA.Ezafat = UserSums[1];
                                                                                TheTaeedSandoghForEmailDATA.Kosoorat = UserSums[2];
                                                                                TheTaeedSandoghForEmailDATA.TotalPrice = UserSums[3];

                                                                                TheTaeedSandoghForEmailDATA.FNaghd = UserSums[5];
                                                                                TheTaeedSandoghForEmailDATA.FNesieh = UserSums[6];
                                                                                TheTaeedSandoghForEmailDATA.FCart = UserSums[7];
                                                                                TheTaeedSandoghForEmailDATA.Bargashti = UserSums[4];

                                                                                TheTaeedSandoghForEmailDATA.ForooshDate = m_CommonDA.ShamsiToMiladi(dateEdit_SanadDate.Text);
                                                                                TheTaeedSandoghForEmailDATA.ForooshTime = m_CommonDA.CurrentTimeLong();
                                                                                TheTaeedSandoghForEmailDATA.LastError = "";

                                                                                // The returned id is written back to the local
                                                                                // object, which is not used afterwards.
                                                                                int id456 = TheTaeedSandoghForEmailDA.Insert(TheTaeedSandoghForEmailDATA);
                                                                                TheTaeedSandoghForEmailDATA.TaeedId = id456;
                                                                            }

                                                                            // The SMS to managers is queued when
                                                                            // AutoSMSTaeedToModiran is on; the total price goes
                                                                            // in the net-sales slot.
                                                                            if (m_SoftwareSettingDA.GetBoolByName("AutoSMSTaeedToModiran"))
                                                                            {
                                                                                // Passes this user's name and per-user amounts.
                                                                                AutoSMSTaeedSandogh(m_UserDA.GetUserNameByUserId(UserId), UserSums[3], UserSums[4], UserSums[5], UserSums[6], UserSums[7]);
                                                                            }

                                                                            if (SplashForm._Kit.IndexOf("SecuritySMStoAdmin") > 0) //اگر فعال بود
                                                                            {
                                                                                SecurityAutoSMSTaeedSandogh(m_UserDA.GetUserNameByUserId(UserId), UserSums[3], UserSums[4], UserSums[5], UserSums[6], UserSums[7]);
                                                                            }

                                                                            // Marks that at least one confirmation succeeded,
                                                                            // even if later users are skipped or cancelled.
                                                                            _SabtShod = 1;
                                                                            string UserNameForMassage = m_UserDA.GetUserNameByUserId(UserId);
                                                                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "پایان عملیات مربوط به کاربر  " + UserNameForMassage);
                                                                        }
                                                                        else
                                                                        {
                                                                            // Shown when the confirmation call returns true; the
                                                                            // loop still continues with the next user.
                                                                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "لغو عملیات");
                                                                        }

                                                                        #endregion
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    #region Else


                                                                    // With no temporary speed invoices, only the pocket
                                                                    // PC temporaries are deleted and no question is
                                                                    // asked; the steps below match the branch above.
                                                                    m_SpeedInvoiceDA.DeleteOfSpeedMovaghatOfPocketPcByUserId(UserId);

                                                                    if (MyInvoiceType == 'D') //اگر رستوران باشد
                                                                    {
                                                                        if (m_SoftwareSettingDA.GetBoolByName("AutoTolidInRest"))
                                                                        {
                                                                            AutoRestTolid(UserId);
                                                                        }

                                                                        if (m_SoftwareSettingDA.GetBoolByName("AutoTajziyehInRest"))
                                                                        {
                                                                            AutoRestTajziyeh(UserId);
                                                                        }
                                                                    }
                                                                    else if (MyInvoiceType == 'S')
                                                                    {
                                                                        if (m_SoftwareSettingDA.GetBoolByName("AutoTolid") && (SplashForm._Kit.IndexOf("tolid") >= 0))
                                                                        {
                                                                            AutoRestTolid(UserId);
                                                                        }

                                                                        if (m_SoftwareSettingDA.GetBoolByName("AutoTajziyeh") && (SplashForm._Kit.IndexOf("tolid") >= 0))
                                                                        {
                                                                            AutoRestTajziyeh(UserId);
                                                                        }
                                                                    }

                                                                    // Read before the confirmation, as in the branch
                                                                    // above, for this user's email row and SMS.
                                                                    decimal[] UserSums = SumsOfUserId(UserId);

                                                                    Thread.Sleep(12000);

                                                                    if (!m_SpeedInvoiceDA.TaeedeSandoghSpeedInvoice(UserId, Convert.ToInt32(lookUpEdit_Cash.EditValue), SabteSanad, MyInvoiceType, ShiftId, _MiladiFromDate, Shenaseh))
                                                                    {
                                                                        m_SpeedInvoiceDA.TaeedeSandoghBargashtiSpeedInvoice(UserId, Convert.ToInt32(lookUpEdit_Cash.EditValue), SabteSanad, ShiftId, _MiladiFromDate, Shenaseh);

                                                                        if (SplashForm._Kit.IndexOf("SendEmailToMarkaz") > 0) //اگر فعال بود
                                                                        {
                                                                            TaeedSandoghForEmailDATA TheTaeedSandoghForEmailDATA = new TaeedSandoghForEmailDATA();
                                                                            TaeedSandoghForEmailDA TheTaeedSandoghForEmailDA = new TaeedSandoghForEmailDA();

                                                                            TheTaeedSandoghForEmailDATA.UserName = m_UserDA.GetUserNameByUserId(UserId);
                                                                            TheTaeedSandoghForEmailDATA.ShiftName = lookUpEdit_Shift.Text;

                                                                            TheTaeedSandoghForEmailDATA.SubTotalPrice = UserSums[0];
                                                                            TheTaeedSandoghForEmailDATA.Ezafat = UserSums[1];
                                                                            TheTaeedSandoghForEmailDATA.Kosoorat = UserSums[2];
                                                                            TheTaeedSandoghForEmailDATA.TotalPrice = UserSums[3];

                                                                            TheTaeedSandoghForEmailDATA.FNaghd = UserSums[5];
                                                                            TheTaeedSandoghForEmailDATA.FNesieh = UserSums[6];
                                                                            TheTaeedSandoghForEmailDATA.FCart = UserSums[7];
                                                                            TheTaeedSandoghForEmailDATA.Bargashti = UserSums[4];

                                                                            TheTaeedSandoghForEmailDATA.ForooshDate = m_CommonDA.ShamsiToMiladi(dateEdit_SanadDate.Text);
                                                                            TheTaeedSandoghForEmailDATA.ForooshTime = m_CommonDA.CurrentTimeLong();
                                                                            TheTaeedSandoghForEmailDATA.LastError = "";

                                                                            int id456 = TheTaeedSandoghForEmailDA.Insert(TheTaeedSandoghForEmailDATA);
                                                                            TheTaeedSandoghForEmailDATA.TaeedId = id456;
                                                                        }

                                                                        // In this branch the SMS uses each user's own name
                                                                        // and per-user amounts.
                                                                        string UserNameForMassage = m_UserDA.GetUserNameByUserId(UserId);

                                                                        if (m_SoftwareSettingDA.GetBoolByName("AutoSMSTaeedToModiran"))
                                                                        {
                                                                            AutoSMSTaeedSandogh(UserNameForMassage, UserSums[3], UserSums[4], UserSums[5], UserSums[6], UserSums[7]);
                                                                        }

                                                                        if (SplashForm._Kit.IndexOf("SecuritySMStoAdmin") > 0) //اگر فعال بود
                                                                        {
                                                                            SecurityAutoSMSTaeedSandogh(UserNameForMassage, UserSums[3], UserSums[4], UserSums[5], UserSums[6], UserSums[7]);
                                                                        }

                                                                        _SabtShod = 1;

                                                                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "پایان عملیات مربوط به کاربر  " + UserNameForMassage);
                                                                    }
                                                                    else
                                                                    {
                                                                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "لغو عملیات");
                                                                    }
                                                                    #endregion
                                                                }
                                                            }
                                                            else
                                                            {
                                                                // Reached when FindForooshRoozanehDTO returns an
                                                                // empty list for the user; a dialog is shown and the
                                                                // loop moves on.
                                                                string UserNameForMassage = m_UserDA.GetUserNameByUserId(UserId);
                                                                DevExpress.XtraEditors.XtraMessageBox.Show("کاربر " + UserNameForMassage + " فروش ذخیره شده ای ندارد ", " هشدار به مدیر محترم ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                                                            }
                                                            #endregion
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    // Shown once when the personnel head is missing for
                                                    // type 'D'; no user is confirmed.
                                                    DevExpress.XtraEditors.XtraMessageBox.Show("کاربر گرامی : \n\nلطفا قبل از تایید صندوق از مسیر تنظیمات / فاکتور / رستوران سرفصل مرتبط به هزینه غذای پرسنلی را تنظیم نمایید .", " هشدار  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                                                }
                                                #endregion
                                            }
                                        }
                                    }
                                    else
                                    {
                                        #region Else

                                        // Single-user path: the same personnel-head rule as the
                                        // all-users path, checked before anything else.
                                        int _PersonelSarfaslId = m_SoftwareSettingDA.GetIdByName("PersoneliSarfaslId");
                                        bool HasError = false;
                                        if (_PersonelSarfaslId > 0)
                                        {
                                            if (m_SarfaslDA.GetByIdByDapper(_PersonelSarfaslId) == null)
                                            {
                                                HasError = true;
                                            }
                                        }
                                        else
                                        {
                                            HasError = true;
                                        }

                                        if (MyInvoiceType != 'D')
                                        {
                                            HasError = false;
                                        }

                                        if (HasError == false)
                                        {
                                            // The selected user id, used in every call of this
                                            // path.
                                            int _CurrentUsedId = Convert.ToInt32(lookUpEdit_User.EditValue);

                                            // Builds an SQL fragment limited to this user's speed
                                            // invoices; the id is an int, so only digits go into
                                            // the text.
                                            string SWhere97 = " AND (dbo.SpeedInvoice.UserId=" + _CurrentUsedId + ") ";

                                            // With a fixed day the filter also matches StartDate;
                                            // single quotes are doubled so the date stays inside
                                            // the SQL literal.
                                            if (_MiladiFromDate != "") SWhere97 = SWhere97 + " AND (dbo.SpeedInvoice.StartDate='" + _MiladiFromDate.Replace("'", "''") + "')";


                                            // Outstanding courier credit invoices for this user
                                            // and day block confirmation.
                                            vasetehOuterTasvieh = m_SpeedInvoiceDA.FindVasetehOuterTasvieh(SWhere97);

                                            if (vasetehOuterTasvieh.Count > 0)
                                            {
                                                DevExpress.XtraEditors.XtraMessageBox.Show("کاربر گرامی : \n\nقبل از تایید صندوق کاربر انتخاب شده ، فاکتورهای نسیه بیرون بر این کاربر را به کاربر دیگری نسبت دهید تا در زمان مناسب این فاکتور ها را با پیک تسویه حساب نمایید ", " ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                                                // The form closes after this message, so the user
                                                // must reassign those invoices and open it again.
                                                Close();
                                            }
                                            else
                                            {
                                                #region Else


                                                // Temporary invoices here are counted for the form's
                                                // day, unlike the all-users loop.
                                                if (m_SpeedInvoiceDA.FewOfMovaghatInvoice(_CurrentUsedId, MyInvoiceType, _MiladiFromDate) > 0)
                                                {
                                                    if (DevExpress.XtraEditors.XtraMessageBox.Show("کاربر گرامی : \n\n قبل از ذخیره فاکتور ، ابتدا فاکتور های موقت یا ناقص باید حذف شوند. \n\nآیا عملیات حذف فاکتورهای موقت انجام گیرد؟", " ", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                                    {
                                                        #region Question


                                                        // Deletes the temporary speed invoices for the day
                                                        // and the user's pocket PC temporaries before any
                                                        // production step reads sales.
                                                        m_SpeedInvoiceDA.DeleteOfSpeedMovaghatByUserId(_CurrentUsedId, MyInvoiceType, _MiladiFromDate);
                                                        m_SpeedInvoiceDA.DeleteOfSpeedMovaghatOfPocketPcByUserId(_CurrentUsedId);

                                                        if (MyInvoiceType == 'D') //اگر رستوران باشد
                                                        {
                                                            if (m_SoftwareSettingDA.GetBoolByName("AutoTolidInRest"))
                                                            {
                                                                AutoRestTolid(_CurrentUsedId);
                                                            }

                                                            if (m_SoftwareSettingDA.GetBoolByName("AutoTajziyehInRest"))
                                                            {
                                                                AutoRestTajziyeh(_CurrentUsedId);
                                                            }
                                                        }
                                                        else if (MyInvoiceType == 'S')
                                                        {
                                                            if (m_SoftwareSettingDA.GetBoolByName("AutoTolid") && (SplashForm._Kit.IndexOf("tolid") >= 0))
                                                            {
                                                                AutoRestTolid(_CurrentUsedId);
                                                            }

                                                            if (m_SoftwareSettingDA.GetBoolByName("AutoTajziyeh") && (SplashForm._Kit.IndexOf("tolid") >= 0))
                                                            {
                                                                AutoRestTajziyeh(_CurrentUsedId);
                                                            }
                                                        }

                                                        // Same 12-second wait on the calling thread before
                                                        // the confirmation call.
                                                        Thread.Sleep(12000);

                                                        // As in the loop, false leads to success and true to
                                                        // the cancel message.
                                                        if (!m_SpeedInvoiceDA.TaeedeSandoghSpeedInvoice(_CurrentUsedId, Convert.ToInt32(lookUpEdit_Cash.EditValue), SabteSanad, MyInvoiceType, ShiftId, _MiladiFromDate, Shenaseh))
                                                        {
                                                            m_SpeedInvoiceDA.TaeedeSandoghBargashtiSpeedInvoice(_CurrentUsedId, Convert.ToInt32(lookUpEdit_Cash.EditValue), SabteSanad, ShiftId, _MiladiFromDate, Shenaseh);

                                                            if (SplashForm._Kit.IndexOf("SendEmailToMarkaz") > 0) //اگر فعال بود
                                                            {
                                                                TaeedSandoghForEmailDATA TheTaeedSandoghForEmailDATA = new TaeedSandoghForEmailDATA();
                                                                TaeedSandoghForEmailDA TheTaeedSandoghForEmailDA = new TaeedSandoghForEmailDA();

                                                                // This path takes the email figures from the form's
                                                                // fields, filled by the constructor or the user
                                                                // change handler, not from SumsOfUserId.
                                                                TheTaeedSandoghForEmailDATA.UserName = lookUpEdit_User.Text;
                                                                TheTaeedSandoghForEmailDATA.ShiftName = lookUpEdit_Shift.Text;

                                                                TheTaeedSandoghForEmailDATA.SubTotalPrice = Convert.ToDecimal(textEdit_SubTotalPrice.EditValue);
                                                                TheTaeedSandoghForEmailDATA.Ezafat = Convert.ToDecimal(textEdit_Ezafat.EditValue);
                                                                TheTaeedSandoghForEmailDATA.Kosoorat = Convert.ToDecimal(textEdit_Kosorat.EditValue);
                                                                TheTaeedSandoghForEmailDATA.TotalPrice = Convert.ToDecimal(textEdit_TotalPrice.EditValue);

                                                                TheTaeedSandoghForEmailDATA.FNaghd = Convert.ToDecimal(textEdit_Naghd.EditValue);
                                                                TheTaeedSandoghForEmailDATA.FNesieh = Convert.ToDecimal(textEdit_Nesiyeh.EditValue);
                                                                TheTaeedSandoghForEmailDATA.FCart = Convert.ToDecimal(textEdit_Pos.EditValue);
                                                                TheTaeedSandoghForEmailDATA.Bargashti = Convert.ToDecimal(textEdit_Bargashti.EditValue);

                                                                TheTaeedSandoghForEmailDATA.ForooshDate = m_CommonDA.ShamsiToMiladi(dateEdit_SanadDate.Text);
                                                                TheTaeedSandoghForEmailDATA.ForooshTime = m_CommonDA.CurrentTimeLong();
                                                                TheTaeedSandoghForEmailDATA.LastError = "";

                                                                int id456 = TheTaeedSandoghForEmailDA.Insert(TheTaeedSandoghForEmailDATA);
                                                                TheTaeedSandoghForEmailDATA.TaeedId = id456;
                                                            }

                                                            if (m_SoftwareSettingDA.GetBoolByName("AutoSMSTaeedToModiran"))
                                                            {
                                                                // The SMS uses the shown user name and the total
                                                                // field in the net-sales slot, with returns, cash,
                                                                // credit and card from the fields.
                                                                AutoSMSTaeedSandogh(lookUpEdit_User.Text, Convert.ToDecimal(textEdit_TotalPrice.EditValue), Convert.ToDecimal(textEdit_Bargashti.EditValue), Convert.ToDecimal(textEdit_Naghd.EditValue), Convert.ToDecimal(textEdit_Nesiyeh.EditValue), Convert.ToDecimal(textEdit_Pos.EditValue));
                                                            }

                                                            if (SplashForm._Kit.IndexOf("SecuritySMStoAdmin") > 0) //اگر فعال بود
                                                            {
                                                                SecurityAutoSMSTaeedSandogh(lookUpEdit_User.Text, Convert.ToDecimal(textEdit_TotalPrice.EditValue), Convert.ToDecimal(textEdit_Bargashti.EditValue), Convert.ToDecimal(textEdit_Naghd.EditValue), Convert.ToDecimal(textEdit_Nesiyeh.EditValue), Convert.ToDecimal(textEdit_Pos.EditValue));
                                                            }

                                                            _SabtShod = 1;
                                                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "پایان عملیات");
                                                        }
                                                        else
                                                        {
                                                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "لغو عملیات");
                                                        }

                                                        // The form closes after success or cancel. Answering
                                                        // No to the temporary-invoice question skips this
                                                        // line and leaves the form open.
                                                        Close();
                                                        #endregion
                                                    }
                                                }
                                                else
                                                {
                                                    #region Else


                                                    // No temporary speed invoices: only pocket PC
                                                    // temporaries are removed, then the same production,
                                                    // wait, confirm and notify steps run.
                                                    m_SpeedInvoiceDA.DeleteOfSpeedMovaghatOfPocketPcByUserId(_CurrentUsedId);
                                                    if (MyInvoiceType == 'D') //اگر رستوران باشد
                                                    {
                                                        if (m_SoftwareSettingDA.GetBoolByName("AutoTolidInRest"))
                                                        {
                                                            AutoRestTolid(_CurrentUsedId);
                                                        }

                                                        if (m_SoftwareSettingDA.GetBoolByName("AutoTajziyehInRest"))
                                                        {
                                                            AutoRestTajziyeh(_CurrentUsedId);
                                                        }
                                                    }
                                                    else if (MyInvoiceType == 'S')
                                                    {
                                                        if (m_SoftwareSettingDA.GetBoolByName("AutoTolid") && (SplashForm._Kit.IndexOf("tolid") >= 0))
                                                        {
                                                            AutoRestTolid(_CurrentUsedId);
                                                        }

                                                        if (m_SoftwareSettingDA.GetBoolByName("AutoTajziyeh") && (SplashForm._Kit.IndexOf("tolid") >= 0))
                                                        {
                                                            AutoRestTajziyeh(_CurrentUsedId);
                                                        }
                                                    }

                                                    Thread.Sleep(12000);

                                                    if (!m_SpeedInvoiceDA.TaeedeSandoghSpeedInvoice(_CurrentUsedId, Convert.ToInt32(lookUpEdit_Cash.EditValue), SabteSanad, MyInvoiceType, ShiftId, _MiladiFromDate, Shenaseh))
                                                    {
                                                        m_SpeedInvoiceDA.TaeedeSandoghBargashtiSpeedInvoice(_CurrentUsedId, Convert.ToInt32(lookUpEdit_Cash.EditValue), SabteSanad, ShiftId, _MiladiFromDate, Shenaseh);

                                                        if (SplashForm._Kit.IndexOf("SendEmailToMarkaz") > 0) //اگر فعال بود
                                                        {
                                                            TaeedSandoghForEmailDATA TheTaeedSandoghForEmailDATA = new TaeedSandoghForEmailDATA();
                                                            TaeedSandoghForEmailDA TheTaeedSandoghForEmailDA = new TaeedSandoghForEmailDA();

                                                            TheTaeedSandoghForEmailDATA.UserName = lookUpEdit_User.Text;
                                                            TheTaeedSandoghForEmailDATA.ShiftName = lookUpEdit_Shift.Text;

                                                            TheTaeedSandoghForEmailDATA.SubTotalPrice = Convert.ToDecimal(textEdit_SubTotalPrice.EditValue);
                                                            TheTaeedSandoghForEmailDATA.Ezafat = Convert.ToDecimal(textEdit_Ezafat.EditValue);
                                                            TheTaeedSandoghForEmailDATA.Kosoorat = Convert.ToDecimal(textEdit_Kosorat.EditValue);
                                                            TheTaeedSandoghForEmailDATA.TotalPrice = Convert.ToDecimal(textEdit_TotalPrice.EditValue);

                                                            TheTaeedSandoghForEmailDATA.FNaghd = Convert.ToDecimal(textEdit_Naghd.EditValue);
                                                            TheTaeedSandoghForEmailDATA.FNesieh = Convert.ToDecimal(textEdit_Nesiyeh.EditValue);
                                                            TheTaeedSandoghForEmailDATA.FCart = Convert.ToDecimal(textEdit_Pos.EditValue);
                                                            TheTaeedSandoghForEmailDATA.Bargashti = Convert.ToDecimal(textEdit_Bargashti.EditValue);

                                                            TheTaeedSandoghForEmailDATA.ForooshDate = m_CommonDA.ShamsiToMiladi(dateEdit_SanadDate.Text);
                                                            TheTaeedSandoghForEmailDATA.ForooshTime = m_CommonDA.CurrentTimeLong();
                                                            TheTaeedSandoghForEmailDATA.LastError = "";

                                                            int id456 = TheTaeedSandoghForEmailDA.Insert(TheTaeedSandoghForEmailDATA);
                                                            TheTaeedSandoghForEmailDATA.TaeedId = id456;
                                                        }

                                                        if (m_SoftwareSettingDA.GetBoolByName("AutoSMSTaeedToModiran"))
                                                        {
                                                            AutoSMSTaeedSandogh(lookUpEdit_User.Text, Convert.ToDecimal(textEdit_TotalPrice.EditValue), Convert.ToDecimal(textEdit_Bargashti.EditValue), Convert.ToDecimal(textEdit_Naghd.EditValue), Convert.ToDecimal(textEdit_Nesiyeh.EditValue), Convert.ToDecimal(textEdit_Pos.EditValue));
                                                        }

                                                        if (SplashForm._Kit.IndexOf("SecuritySMStoAdmin") > 0) //اگر فعال بود
                                                        {
                                                            SecurityAutoSMSTaeedSandogh(lookUpEdit_User.Text, Convert.ToDecimal(textEdit_TotalPrice.EditValue), Convert.ToDecimal(textEdit_Bargashti.EditValue), Convert.ToDecimal(textEdit_Naghd.EditValue), Convert.ToDecimal(textEdit_Nesiyeh.EditValue), Convert.ToDecimal(textEdit_Pos.EditValue));
                                                        }

                                                        _SabtShod = 1;

                                                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "پایان عملیات");
                                                    }
                                                    else
                                                    {
                                                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "لغو عملیات");
                                                    }

                                                    // Closes the form whichever result the confirmation
                                                    // returned.
                                                    Close();
                                                    #endregion
                                                }

                                                #endregion
                                            }
                                        }
                                        else
                                        {
                                            // Personnel expense head missing for type 'D' in the
                                            // single-user path; the form stays open.
                                            DevExpress.XtraEditors.XtraMessageBox.Show("کاربر گرامی : \n\nلطفا قبل از تایید صندوق از مسیر تنظیمات / فاکتور / رستوران سرفصل مرتبط به هزینه غذای پرسنلی را تنظیم نمایید .", " هشدار  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                                        }
                                        #endregion
                                    }
                                    #endregion
                                }
                            }

                            #endregion
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Creates one production invoice (type 'T') for each product the user sold that day that
        /// has a production formula. Quantities are scaled by the amount sold, and the unit price
        /// is built from item costs plus formula overheads.
        /// </summary>
        private void AutoRestTolid(int UserId)
        {
            var m_TolidFormulaDA = new TolidFormulaDA();
            var m_ProductDA = new ProductDA();
            var m_AnbarDA = new AnbarDA();
            var _UOMDA = new UOMDA();
            var m_Invoice_TolidDA = new Invoice_TolidDA();

            // Replaces the form's settings and invoice data-access fields with new instances;
            // later code in the form uses these new objects.
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_InvoiceDA = new InvoiceDA();

            // Loads all formula rows of kind 'T'; this table is used only to test whether a sold
            // product has a formula.
            DataSet TheTolidFormulaInDataset = m_TolidFormulaDA.FindAllFormulaId('T');
            // The day's sales for this user, grouped with a ProductId and a summed quantity SumFew
            // per row.
            List<ForooshRoozanehDTO> ForooshRoozanehDTOList = m_SpeedInvoiceDA.FindForooshRoozanehDTO(UserId, MyInvoiceType, _MiladiFromDate);

            for (int r = 0; r < ForooshRoozanehDTOList.Count; r++)
            {
                bool Found = false;

                // A linear scan over the formula table for each sold product, stopping at the
                // first ProductId match.
                for (int i = 0; i < TheTolidFormulaInDataset.Tables["TolidFormula"].Rows.Count; i++)
                {
                    if (ForooshRoozanehDTOList[r].ProductId == Convert.ToInt32(TheTolidFormulaInDataset.Tables["TolidFormula"].Rows[i]["ProductId"]))
                    {
                        Found = true;
                        break;
                    }
                }

                if (Found)
                {
                    // Loads the full 'T' formula for the product, with its items and overhead
                    // heads.
                    TolidFormulaDATA TheTolidFormulaDATA = m_TolidFormulaDA.GetByProductId(ForooshRoozanehDTOList[r].ProductId, 'T');

                    decimal PriceOfItem;
                    PriceOfItem = 0;

                    Invoice_TolidDATA TheInvoice_TolidDATA = new Invoice_TolidDATA();
                    TheInvoice_TolidDATA.AnbarId = TheTolidFormulaDATA.AnbarId;
                    TheInvoice_TolidDATA.ProductId = TheTolidFormulaDATA.ProductId;
                    TheInvoice_TolidDATA.ProductCode = TheTolidFormulaDATA.ProductCode;
                    TheInvoice_TolidDATA.InvoiceTime = m_CommonDA.CurrentTimeLong();
                    TheInvoice_TolidDATA.InvoiceDate = m_CommonDA.ShamsiToMiladi(dateEdit_SanadDate.Text);
                    TheInvoice_TolidDATA.InvoiceType = 'T';
                    TheInvoice_TolidDATA.Comment = "";
                    // The production quantity equals the quantity sold, so stock made matches
                    // stock sold.
                    TheInvoice_TolidDATA.Few = ForooshRoozanehDTOList[r].SumFew;
                    TheInvoice_TolidDATA.UOMId = TheTolidFormulaDATA.UOMId;
                    TheInvoice_TolidDATA.UserId = UserId;

                    // 0 takes each item's average purchase price; any other value takes the last
                    // purchase price before the document date.
                    int PhiAvvaliye = m_SoftwareSettingDA.GetIdByName("PhiMavadAvvaliyehInTolid");

                    TheInvoice_TolidDATA.TheInvoice_TolidItem.Clear();
                    for (int A4 = 0; A4 < TheTolidFormulaDATA.TheTolidFormulaItem.Count; A4++)
                    {
                        Invoice_TolidItemDATA TheInvoice_TolidItemDATA = new Invoice_TolidItemDATA();
                        TheInvoice_TolidItemDATA.AnbarId = TheTolidFormulaDATA.TheTolidFormulaItem[A4].AnbarId;
                        TheInvoice_TolidItemDATA.TheAnbar = m_AnbarDA.GetByIdByDapper(TheInvoice_TolidItemDATA.AnbarId);

                        TheInvoice_TolidItemDATA.ProductId = TheTolidFormulaDATA.TheTolidFormulaItem[A4].ProductId;
                        TheInvoice_TolidItemDATA.TheProduct = m_ProductDA.GetByIdByDapper(TheInvoice_TolidItemDATA.ProductId);

                        TheInvoice_TolidItemDATA.ProductCode = TheTolidFormulaDATA.TheTolidFormulaItem[A4].ProductCode;


                        TheInvoice_TolidItemDATA.BaseUOMId = TheTolidFormulaDATA.TheTolidFormulaItem[A4].BaseUOMId;
                        TheInvoice_TolidItemDATA.UOMId = TheTolidFormulaDATA.TheTolidFormulaItem[A4].UOMId;
                        TheInvoice_TolidItemDATA.TheUOM = _UOMDA.GetByIdByDapper(TheInvoice_TolidItemDATA.UOMId);
                        TheInvoice_TolidItemDATA.FewInUOM = TheTolidFormulaDATA.TheTolidFormulaItem[A4].FewInUOM;
                        // Each item's quantity is the amount sold times the formula quantity per
                        // unit. For example, 10 sold with 0.2 per unit gives 2.
                        TheInvoice_TolidItemDATA.Few = ForooshRoozanehDTOList[r].SumFew * TheTolidFormulaDATA.TheTolidFormulaItem[A4].Few;

                        // The unit cost is multiplied by FewInUOM to convert to the item's unit of
                        // measure.
                        if (PhiAvvaliye == 0)
                        {
                            TheInvoice_TolidItemDATA.AvePurchasePrice = TheTolidFormulaDATA.TheTolidFormulaItem[A4].TheProduct.AvePurchasePrice * TheInvoice_TolidItemDATA.FewInUOM;
                        }
                        else
                        {
                            // The last purchase price is looked up by the editor's Shamsi date
                            // text.
                            decimal PhiAvvaliyeEtlaa = m_InvoiceDA.RetLastPurchasePriceForInvoice(TheInvoice_TolidItemDATA.ProductId, dateEdit_SanadDate.Text);
                            TheInvoice_TolidItemDATA.AvePurchasePrice = PhiAvvaliyeEtlaa * TheInvoice_TolidItemDATA.FewInUOM;
                        }

                        TheInvoice_TolidItemDATA.Description = TheTolidFormulaDATA.TheTolidFormulaItem[A4].Description;

                        TheInvoice_TolidDATA.TheInvoice_TolidItem.Add(TheInvoice_TolidItemDATA);

                        // Accumulates quantity times cost. With 2 units at 5,000 the item adds
                        // 10,000.
                        PriceOfItem = PriceOfItem + TheInvoice_TolidItemDATA.Few * TheInvoice_TolidItemDATA.AvePurchasePrice;
                    }

                    decimal HazinehPrice;
                    HazinehPrice = 0;
                    // Adds the overhead value of every overhead head linked to the formula, as one
                    // amount per produced unit.
                    for (int Z3 = 0; Z3 < TheTolidFormulaDATA.TheTolidFormula_HazinehSarfasl.Count; Z3++)
                    {
                        HazinehPrice = HazinehPrice + TheTolidFormulaDATA.TheTolidFormula_HazinehSarfasl[Z3].HazinehValue;
                    }

                    // Price per unit is total item cost divided by the amount sold, plus
                    // overheads: 10,000 / 10 + 200 gives 1,200. If SumFew is 0, the decimal
                    // division throws DivideByZeroException.
                    decimal FinalPrice = PriceOfItem / ForooshRoozanehDTOList[r].SumFew + HazinehPrice;
                    TheInvoice_TolidDATA.Price = FinalPrice;
                    // The next 'T' invoice number is read right before the insert.
                    TheInvoice_TolidDATA.InvoiceNumber = m_Invoice_TolidDA.MaxInvoiceTolidNumber('T');
                    // Inserts the invoice with its items; the true argument is passed through to
                    // Invoice_TolidDA.
                    m_Invoice_TolidDA.Insert(TheInvoice_TolidDATA, true);
                }
            }
            TheTolidFormulaInDataset = null;
        }

        /// <summary>
        /// For each product the user sold beyond its warehouse stock, creates a disassembly invoice
        /// (type 'J') from a formula that yields that product. The run count is rounded up, so
        /// stock covers the sale.
        /// </summary>
        private void AutoRestTajziyeh(int UserId)
        {
            var m_TolidFormulaDA = new TolidFormulaDA();
            var m_TolidFormulaItemDA = new TolidFormulaItemDA();
            var m_Product_AnbarDA = new Product_AnbarDA();
            var m_ProductDA = new ProductDA();
            var m_AnbarDA = new AnbarDA();
            var _UOMDA = new UOMDA();
            var m_Invoice_TolidDA = new Invoice_TolidDA();


            List<ForooshRoozanehDTO> ForooshRoozanehDTOList = m_SpeedInvoiceDA.FindForooshRoozanehDTO(UserId, MyInvoiceType, _MiladiFromDate);

            for (int r = 0; r < ForooshRoozanehDTOList.Count; r++)
            {
                // Ids of the disassembly formulas that yield this product in this warehouse; an
                // empty list means nothing to disassemble.
                List<int> GroupTolidFormulaIdList = m_TolidFormulaItemDA.GetTolidFormulaIdListFromTajziyeh(ForooshRoozanehDTOList[r].AnbarId, ForooshRoozanehDTOList[r].ProductId);


                if (GroupTolidFormulaIdList.Count != 0)
                {
                    // Current stock of the sold product in the sale's warehouse.
                    decimal OldInventory = m_Product_AnbarDA.GetExistByAnbarIdProductId(ForooshRoozanehDTOList[r].AnbarId, ForooshRoozanehDTOList[r].ProductId);

                    // Only a shortage triggers disassembly; selling at or below stock does
                    // nothing.
                    if (ForooshRoozanehDTOList[r].SumFew > OldInventory)
                    {
                        // The first formula is used by default.
                        int TheTolidFormulaIdForTajziyeh_DAKHELI = GroupTolidFormulaIdList[0];

                        if (GroupTolidFormulaIdList.Count > 1)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالای " + ForooshRoozanehDTOList[r].ProductName + " در بیشتر از یک فرمول تجزیه قرار دارد \nجهت تجزیه این کالا برای فروش ، از فرمی که ظاهر می شود ، یک فرمول تجزیه را انتخاب نمایید");
                            SelectTajziyehFormulIdForm TheSelectTajziyehFormulIdForm = new SelectTajziyehFormulIdForm(ForooshRoozanehDTOList[r].ProductName, GroupTolidFormulaIdList);
                            // Cancelling the chooser keeps the first formula, so disassembly still
                            // happens.
                            if (TheSelectTajziyehFormulIdForm.ShowDialog() == DialogResult.OK)
                            {
                                TheTolidFormulaIdForTajziyeh_DAKHELI = TheSelectTajziyehFormulIdForm.TolidFormulaId;
                            }
                        }

                        // Rounds the shortfall up to a whole number. For example, sold 7.6 with
                        // stock 2 gives 5.6, which becomes 6.
                        decimal NeedToTajziyeh = Math.Ceiling(ForooshRoozanehDTOList[r].SumFew - OldInventory);

                        // Total quantity of the sold product yielded by one run of the chosen
                        // formula for this warehouse.
                        decimal YekiFew_TheTolidFormulaIdForTajziyeh_DAKHELI = m_TolidFormulaItemDA.GetSumFewInFormulItem(TheTolidFormulaIdForTajziyeh_DAKHELI, ForooshRoozanehDTOList[r].AnbarId, ForooshRoozanehDTOList[r].ProductId);

                        decimal ChandFew_TheTolidFormulaIdForTajziyeh_DAKHELI = 1;

                        // The need is divided by the per-formula quantity. For example, need 6
                        // with 0.5 per run gives 12 runs, and need 6 with 2 gives 3. A quantity
                        // of exactly 0 throws DivideByZeroException.
                        ChandFew_TheTolidFormulaIdForTajziyeh_DAKHELI = NeedToTajziyeh / YekiFew_TheTolidFormulaIdForTajziyeh_DAKHELI;

                        // Runs are rounded up, so a fractional result such as 2.4 becomes 3 whole
                        // runs.
                        ChandFew_TheTolidFormulaIdForTajziyeh_DAKHELI = Math.Ceiling(ChandFew_TheTolidFormulaIdForTajziyeh_DAKHELI);

                        // Loads the chosen formula with its items.
                        TolidFormulaDATA TheTolidFormulaDATA = m_TolidFormulaDA.GetById(TheTolidFormulaIdForTajziyeh_DAKHELI);

                        decimal PriceOfItem;
                        PriceOfItem = 0;

                        Invoice_TolidDATA TheTajziyeInvoice_TolidDATA = new Invoice_TolidDATA();
                        TheTajziyeInvoice_TolidDATA.AnbarId = TheTolidFormulaDATA.AnbarId;
                        TheTajziyeInvoice_TolidDATA.ProductId = TheTolidFormulaDATA.ProductId;
                        TheTajziyeInvoice_TolidDATA.ProductCode = TheTolidFormulaDATA.ProductCode;
                        TheTajziyeInvoice_TolidDATA.InvoiceTime = m_CommonDA.CurrentTimeLong();
                        TheTajziyeInvoice_TolidDATA.InvoiceDate = m_CommonDA.ShamsiToMiladi(dateEdit_SanadDate.Text);
                        // Disassembly invoices use type 'J' and record the formula id used.
                        TheTajziyeInvoice_TolidDATA.InvoiceType = 'J';
                        TheTajziyeInvoice_TolidDATA.Comment = "";
                        // The invoice quantity is the run count, not the shortage.
                        TheTajziyeInvoice_TolidDATA.Few = ChandFew_TheTolidFormulaIdForTajziyeh_DAKHELI;
                        TheTajziyeInvoice_TolidDATA.UOMId = TheTolidFormulaDATA.UOMId;
                        TheTajziyeInvoice_TolidDATA.UserId = UserId;
                        TheTajziyeInvoice_TolidDATA.TolidFormulaId = TheTolidFormulaIdForTajziyeh_DAKHELI;

                        TheTajziyeInvoice_TolidDATA.TheInvoice_TolidItem.Clear();
                        for (int A4 = 0; A4 < TheTolidFormulaDATA.TheTolidFormulaItem.Count; A4++)
                        {
                            Invoice_TolidItemDATA TheTajziyeInvoice_TolidItemDATA = new Invoice_TolidItemDATA();
                            TheTajziyeInvoice_TolidItemDATA.AnbarId = TheTolidFormulaDATA.TheTolidFormulaItem[A4].AnbarId;
                            TheTajziyeInvoice_TolidItemDATA.TheAnbar = m_AnbarDA.GetByIdByDapper(TheTajziyeInvoice_TolidItemDATA.AnbarId);

                            TheTajziyeInvoice_TolidItemDATA.ProductId = TheTolidFormulaDATA.TheTolidFormulaItem[A4].ProductId;
                            TheTajziyeInvoice_TolidItemDATA.TheProduct = m_ProductDA.GetByIdByDapper(TheTajziyeInvoice_TolidItemDATA.ProductId);

                            TheTajziyeInvoice_TolidItemDATA.ProductCode = TheTolidFormulaDATA.TheTolidFormulaItem[A4].ProductCode;
                            TheTajziyeInvoice_TolidItemDATA.BaseUOMId = TheTolidFormulaDATA.TheTolidFormulaItem[A4].BaseUOMId;
                            TheTajziyeInvoice_TolidItemDATA.UOMId = TheTolidFormulaDATA.TheTolidFormulaItem[A4].UOMId;
                            TheTajziyeInvoice_TolidItemDATA.TheUOM = _UOMDA.GetByIdByDapper(TheTajziyeInvoice_TolidItemDATA.UOMId);
                            TheTajziyeInvoice_TolidItemDATA.FewInUOM = TheTolidFormulaDATA.TheTolidFormulaItem[A4].FewInUOM;
                            // Each item's quantity is runs times the formula quantity: 3 runs of 2
                            // gives 6.
                            TheTajziyeInvoice_TolidItemDATA.Few = ChandFew_TheTolidFormulaIdForTajziyeh_DAKHELI * TheTolidFormulaDATA.TheTolidFormulaItem[A4].Few;
                            // Cost here uses each formula item product's PurchasePrice times
                            // FewInUOM, with no price-mode setting.
                            TheTajziyeInvoice_TolidItemDATA.AvePurchasePrice = TheTolidFormulaDATA.TheTolidFormulaItem[A4].TheProduct.PurchasePrice * TheTajziyeInvoice_TolidItemDATA.FewInUOM;
                            TheTajziyeInvoice_TolidItemDATA.Description = TheTolidFormulaDATA.TheTolidFormulaItem[A4].Description;
                            TheTajziyeInvoice_TolidDATA.TheInvoice_TolidItem.Add(TheTajziyeInvoice_TolidItemDATA);

                            PriceOfItem = PriceOfItem + TheTajziyeInvoice_TolidItemDATA.Few * TheTajziyeInvoice_TolidItemDATA.AvePurchasePrice;
                        }
                        decimal FinalPrice = PriceOfItem;
                        // Price is per run: 600 total over 3 runs gives 200.
                        TheTajziyeInvoice_TolidDATA.Price = FinalPrice / ChandFew_TheTolidFormulaIdForTajziyeh_DAKHELI;
                        // The next 'J' number is read just before the insert.
                        TheTajziyeInvoice_TolidDATA.InvoiceNumber = m_Invoice_TolidDA.MaxInvoiceTolidNumber('J');
                        m_Invoice_TolidDA.Insert(TheTajziyeInvoice_TolidDATA, true);
                    }
                }
            }
        }

        /// <summary>
        /// Refills every total field for the newly selected user, or for all users on id 0, with
        /// the same formulas as the constructor, and sets whether the cash box is locked.
        /// </summary>
        private void lookUpEdit_User_EditValueChanged(object sender, EventArgs e)
        {

            // Convert.ToInt32 turns a null EditValue into 0, so clearing the list behaves like
            // choosing all users.
            if (Convert.ToInt32(lookUpEdit_User.EditValue) != 0)
            {
                textEdit_SubTotalPrice.EditValue = m_SpeedInvoiceDA.SumSubTotalPriceOfUserId(Convert.ToInt32(lookUpEdit_User.EditValue), MyInvoiceType, _MiladiFromDate, _MiladiFromDate);
                textEdit_Ezafat.EditValue = m_SpeedInvoiceDA.SumChargeOfUserId(Convert.ToInt32(lookUpEdit_User.EditValue), MyInvoiceType, _MiladiFromDate, _MiladiFromDate);
                textEdit_Kosorat.EditValue = m_SpeedInvoiceDA.SumKosoratOfUserId(Convert.ToInt32(lookUpEdit_User.EditValue), MyInvoiceType, _MiladiFromDate, _MiladiFromDate);
                textEdit_GerdShodeh.EditValue = m_SpeedInvoiceDA.SumGerdShodehOfUserId(Convert.ToInt32(lookUpEdit_User.EditValue), MyInvoiceType, _MiladiFromDate, _MiladiFromDate);

                textEdit_TotalPrice.EditValue = Convert.ToDecimal(textEdit_SubTotalPrice.EditValue) + Convert.ToDecimal(textEdit_Ezafat.EditValue) - Convert.ToDecimal(textEdit_Kosorat.EditValue) + Convert.ToDecimal(textEdit_GerdShodeh.EditValue);

                textEdit_Bargashti.EditValue = m_SpeedInvoiceDA.SumNaghdBarghashtiOfUserId(Convert.ToInt32(lookUpEdit_User.EditValue), _MiladiFromDate, _MiladiFromDate);
                textEdit_KhaleseSandogh.EditValue = Convert.ToDecimal(textEdit_TotalPrice.EditValue) - Convert.ToDecimal(textEdit_Bargashti.EditValue);

                textEdit_Naghd.EditValue = m_SpeedInvoiceDA.SumNaghdOfUserId(Convert.ToInt32(lookUpEdit_User.EditValue), MyInvoiceType, _MiladiFromDate, _MiladiFromDate) - Convert.ToDecimal(textEdit_Bargashti.EditValue);
                textEdit_Nesiyeh.EditValue = m_SpeedInvoiceDA.SumNesiehOfUserId(Convert.ToInt32(lookUpEdit_User.EditValue), MyInvoiceType, _MiladiFromDate, _MiladiFromDate);
                textEdit_Bon.EditValue = m_SpeedInvoiceDA.SumBonOfUserId(Convert.ToInt32(lookUpEdit_User.EditValue), MyInvoiceType, _MiladiFromDate, _MiladiFromDate);
                textEdit_Pos.EditValue = m_SpeedInvoiceDA.SumCartOfUserId(Convert.ToInt32(lookUpEdit_User.EditValue), MyInvoiceType, _MiladiFromDate, _MiladiFromDate);

                // Applies the user's default cash box when one is set and found, and locks the
                // selector; otherwise it unlocks it. It leaves the visibility set in the
                // constructor unchanged.
                UserDATA TheUser = m_UserDA.GetById(Convert.ToInt32(lookUpEdit_User.EditValue));
                if ((TheUser.SelectSandogh) && (TheUser.SandoghSarfaslCode != ""))
                {
                    SarfaslDATA DefaultSarfaslDATA = m_SarfaslDA.GetSarfaslByCode(TheUser.SandoghSarfaslCode);

                    if (DefaultSarfaslDATA != null)
                    {
                        lookUpEdit_Cash.EditValue = DefaultSarfaslDATA.SarfaslId;
                        lookUpEdit_Cash.Enabled = false;
                    }
                    else
                    {
                        lookUpEdit_Cash.Enabled = true;
                    }
                }
                else
                {
                    lookUpEdit_Cash.Enabled = true;
                }
            }
            else
            {
                // All users unlocks the cash-box selector and keeps its current value, even if a
                // user's default was forced before.
                lookUpEdit_Cash.Enabled = true;

                textEdit_SubTotalPrice.EditValue = m_SpeedInvoiceDA.SumSubTotalPriceOfAllUser(MyInvoiceType, _MiladiFromDate, _MiladiFromDate);
                textEdit_Ezafat.EditValue = m_SpeedInvoiceDA.SumChargeOfAllUser(MyInvoiceType, _MiladiFromDate, _MiladiFromDate);
                textEdit_Kosorat.EditValue = m_SpeedInvoiceDA.SumKosoratOfAllUser(MyInvoiceType, _MiladiFromDate, _MiladiFromDate);
                textEdit_GerdShodeh.EditValue = m_SpeedInvoiceDA.SumGerdShodehOfAllUser(MyInvoiceType, _MiladiFromDate, _MiladiFromDate);
                textEdit_TotalPrice.EditValue = Convert.ToDecimal(textEdit_SubTotalPrice.EditValue) + Convert.ToDecimal(textEdit_Ezafat.EditValue) - Convert.ToDecimal(textEdit_Kosorat.EditValue) + Convert.ToDecimal(textEdit_GerdShodeh.EditValue);

                textEdit_Bargashti.EditValue = m_SpeedInvoiceDA.SumNaghdBarghashtiOfAllUser(_MiladiFromDate, _MiladiFromDate);
                textEdit_KhaleseSandogh.EditValue = Convert.ToDecimal(textEdit_TotalPrice.EditValue) - Convert.ToDecimal(textEdit_Bargashti.EditValue);


                textEdit_Naghd.EditValue = m_SpeedInvoiceDA.SumNaghdOfAllUser(MyInvoiceType, _MiladiFromDate, _MiladiFromDate) - Convert.ToDecimal(textEdit_Bargashti.EditValue);
                textEdit_Nesiyeh.EditValue = m_SpeedInvoiceDA.SumNesiehOfAllUser(MyInvoiceType, _MiladiFromDate, _MiladiFromDate);

                textEdit_Bon.EditValue = m_SpeedInvoiceDA.SumBonOfAllUser(MyInvoiceType, _MiladiFromDate, _MiladiFromDate);
                textEdit_Pos.EditValue = m_SpeedInvoiceDA.SumCartOfAllUser(MyInvoiceType, _MiladiFromDate, _MiladiFromDate);
            }



        }

        /// <summary>
        /// Opens the daily sales report modally for the selected user id (0 for all), invoice type
        /// and day.
        /// </summary>
        private void simpleButton_ShowForoosh_Click(object sender, EventArgs e)
        {
            ForooshRoozaneh_PreviewReport form = new ForooshRoozaneh_PreviewReport(Convert.ToInt32(lookUpEdit_User.EditValue), MyInvoiceType, _MiladiFromDate);
            form.ShowDialog();
        }

        /// <summary>
        /// Ctrl+Alt+L reloads the user list with hidden users included.
        /// </summary>
        private void TaeedeSandoghForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.Alt && e.KeyCode == Keys.L)
            {
                // The filter keeps all active users, hidden ones too; mydsUser is replaced, so an
                // all-users confirmation then includes them.
                mydsUser = m_UserDA.FindAllUser(" Where ( IsActive = 1 ) ");

                // The all-users row is added again because the reloaded table comes without it.
                DataRow drnew = mydsUser.Tables["Users"].NewRow();
                drnew["UserName"] = "همه کاربران";
                drnew["UserId"] = 0;
                mydsUser.Tables["Users"].Rows.Add(drnew);

                lookUpEdit_User.Properties.DataSource = mydsUser.Tables["Users"];
                lookUpEdit_User.Properties.DisplayMember = "UserName";
                lookUpEdit_User.Properties.ValueMember = "UserId";
                // Hides the dropdown's header row for the reloaded list.
                lookUpEdit_User.Properties.ShowHeader = false;
            }
        }

        /// <summary>
        /// Limits key input in the confirmation ID box.
        /// </summary>
        private void textEdit_Shenaseh_KeyPress(object sender, KeyPressEventArgs e)
        {
            //ورودی را در حالت عدد یا بک اسپیس محدود می کند
            if (!(char.IsNumber(e.KeyChar)) && (e.KeyChar != (char)8))
            {
                // Marking the key handled drops it. char.IsNumber accepts any Unicode numeric
                // character, and (char)8 is backspace.
                e.Handled = true;
            }
        }


        #endregion
    }
}
