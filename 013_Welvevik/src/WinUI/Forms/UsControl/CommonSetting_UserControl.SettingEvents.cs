/*
 * Saves the control's settings one by one, as each editor changes, instead of through a single
 * save step. Shared settings go through SoftwareSettingDA by key name with UpdateString,
 * UpdateBool or UpdateId, and per-machine options go through MyPcDefaultDA keyed by the host name.
 * Many handlers also copy the value into CommSetting_Data so other code can read it without a
 * query. Lookups get their lists only when needed: customer lists on first use, cities when a
 * state is picked, and discount accounts when their checkbox turns on. The QueryPopUp handlers
 * rebuild columns and set captions each time a list opens. Other handlers set the Windows clock,
 * ask a tax service about an economic code, and start or stop the backup service.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using RestSharp;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Management;
using Newtonsoft.Json;
using System.IO;
using System.Net;

namespace Welvevik.WinUI.Forms.UsControl
{
    public partial class CommonSetting_UserControl : myBaseUserControl
    {
        /// <summary>
        /// Key-named store of program-wide settings. Almost every handler below writes through it,
        /// and the tax lookup reads its prerequisites from it.
        /// </summary>
        private SoftwareSettingDA m_SoftwareSettingDA;
        /// <summary>
        /// Per-machine settings. The first argument of each call is the host name, trimmed and
        /// lower-cased, so each computer keeps its own values.
        /// </summary>
        private MyPcDefaultDA m_MyPcDefaultDA;
        /// <summary>
        /// Resolves accounts by id or by code, and lists accounts with a raw where clause for the
        /// discount lookups.
        /// </summary>
        private SarfaslDA m_SarfaslDA;
        /// <summary>
        /// Lists the cities of a state for the city lookup.
        /// </summary>
        private CityDA m_CityDA;
        private CommonDA m_CommonDA;
        /// <summary>
        /// Source of the customer list that FillCustomerLookUp binds to the three customer lookups.
        /// </summary>
        private CustomerDA m_CustomerDA;
        /// <summary>
        /// In-memory copy of the settings, updated beside each store write. The default invoice and
        /// order customer handlers write only to the store and leave this copy unchanged.
        /// </summary>
        public CommonSettingDATA CommSetting_Data;
        /// <summary>
        /// Sent unchanged as the TAXDbName parameter of each economic-code request.
        /// </summary>
        private string TAXDbName;
        /// <summary>
        /// Holds the last expense-account id written, so reselecting the same account does not
        /// write again. It is zero until first set.
        /// </summary>
        private int _OldSarafslMortabet;
        // The automatic backup runs as a Windows service beside the SMS service
        // (Security_UserControl's "WelvevikPlusSMSService").
        private string VelmeRiaAutoBackupServiceName = "WelvevikPlusAutoBackupService";

        /// <summary>
        /// Runs InitializeComponent first so the controls exist. It then creates one of each
        /// data-access object, which every handler of this instance shares.
        /// </summary>
        public CommonSetting_UserControl()
        {
            InitializeComponent();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_SarfaslDA = new SarfaslDA();
            m_CityDA = new CityDA();
            m_CommonDA = new CommonDA();
            m_CustomerDA = new CustomerDA();
            // Created before Load, because Load and the change handlers it raises fill it.
            CommSetting_Data = new CommonSettingDATA();
        }

        /// <summary>
        /// Mirrors the Win32 SYSTEMTIME layout: eight 16-bit fields in this exact order, marshaled
        /// by position, so the fields must not be reordered. wDayOfWeek is never set here and stays
        /// zero.
        /// </summary>
        private struct SYSTEMTIME
        {
            public short wYear, wMonth, wDayOfWeek, wDay, wHour, wMinute, wSecond, wMilliseconds;
        }

        /// <summary>
        /// SetLastError is true so that GetLastWin32Error, read right after a false return, gives
        /// this call's error code.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("kernel32.dll", SetLastError = true)]
        private static extern bool SetSystemTime(ref SYSTEMTIME st);

        /// <summary>
        /// Sets the computer's clock to the given UTC time. Windows refuses it without the right
        /// to change the system time; the refusal is shown. The start's date and time form sets it too.
        /// </summary>
        internal static void ChangeDateAndTime(DateTime systemDateTime)
        {
            // Copies each part into its 16-bit field. For example, 14:05:09.250 becomes wHour 14,
            // wMinute 5, wSecond 9 and wMilliseconds 250.
            SYSTEMTIME st = new SYSTEMTIME();
            st.wYear = (short)systemDateTime.Year;
            st.wMonth = (short)systemDateTime.Month;
            st.wDay = (short)systemDateTime.Day;
            st.wHour = (short)systemDateTime.Hour;
            st.wMinute = (short)systemDateTime.Minute;
            st.wSecond = (short)systemDateTime.Second;
            st.wMilliseconds = (short)systemDateTime.Millisecond;
            // Two ways to fail are both shown to the user and then swallowed: a false return and a
            // thrown exception. The caller gets no result either way.
            try
            {
                // Win32Exception built from the last error code supplies the system's own text for
                // that code.
                if (!SetSystemTime(ref st))
                    XtraMessageBox.Show(new System.ComponentModel.Win32Exception(System.Runtime.InteropServices.Marshal.GetLastWin32Error()).Message);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>Customers for the default-customer lookups, by CustomerId.</summary>
        private void FillCustomerLookUp(LookUpEdit myedit, int CustomerId)
        {
            // The customer list is queried only the first time a lookup is filled. Later calls
            // just reselect, so customers added after that do not appear until the control is
            // rebuilt.
            if (myedit.Properties.DataSource == null)
            {
                myedit.Properties.DataSource = m_CustomerDA.FindAllCustomerByDapper(" ");
                myedit.Properties.DisplayMember = "CustomerName";
                myedit.Properties.ValueMember = "CustomerId";
            }
            // Setting EditValue raises the lookup's EditValueChanged, and that handler writes the
            // same id back to the store.
            myedit.EditValue = CustomerId;
        }

        #region My Spec
        /// <summary>
        /// Each keystroke rewrites the whole text under its key. Clearing the box saves an empty
        /// string, and no format is checked.
        /// </summary>
        private void textEdit_MyName_TextChanged(object sender, EventArgs e)
        {
            m_SoftwareSettingDA.UpdateString("MyName", textEdit_MyName.Text);
        }

        private void textEdit_MyAliasName_TextChanged(object sender, EventArgs e)
        {
            m_SoftwareSettingDA.UpdateString("MyAliasName", textEdit_MyAliasName.Text);
        }

        private void textEdit_MyEconomicCode_TextChanged(object sender, EventArgs e)
        {
            m_SoftwareSettingDA.UpdateString("MyEconomicCode", textEdit_MyEconomicCode.Text);
        }

        private void textEdit_MyTel_TextChanged(object sender, EventArgs e)
        {
            m_SoftwareSettingDA.UpdateString("MyTel", textEdit_MyTel.Text);
        }

        private void textEdit_MyMobile_TextChanged(object sender, EventArgs e)
        {
            m_SoftwareSettingDA.UpdateString("MyMobile", textEdit_MyMobile.Text);
        }

        private void textEdit_MyFax_TextChanged(object sender, EventArgs e)
        {
            m_SoftwareSettingDA.UpdateString("MyFax", textEdit_MyFax.Text);
        }

        private void textEdit_MyAddress_TextChanged(object sender, EventArgs e)
        {
            m_SoftwareSettingDA.UpdateString("MyAddress", textEdit_MyAddress.Text);
        }

        private void textEdit_MySabtNumber_TextChanged(object sender, EventArgs e)
        {
            m_SoftwareSettingDA.UpdateString("MySabtNumber", textEdit_MySabtNumber.Text);
        }

        private void textEdit_MyPostalCode_TextChanged(object sender, EventArgs e)
        {
            m_SoftwareSettingDA.UpdateString("MyPostalCode", textEdit_MyPostalCode.Text);
        }

        /// <summary>A new state lists its cities and selects the first one.</summary>
        private void lookUpEdit_State_EditValueChanged(object sender, EventArgs e)
        {
            if (lookUpEdit_State.EditValue == null) return;
            // The state code is converted to int. The city list comes back as DapperDTO CityDTO
            // objects, bound by CityCode.
            List<Welvevik.MODEL.DapperDTO.CityDTO> myCityList = m_CityDA.FindAllCityOfStateByDapper(Convert.ToInt32(lookUpEdit_State.EditValue));
            lookUpEdit_City.Properties.DataSource = myCityList;
            lookUpEdit_City.Properties.DisplayMember = "CityName";
            lookUpEdit_City.Properties.ValueMember = "CityCode";
            // Selecting the first city raises the city handler, which saves MyCityCode at once. If
            // the state has no cities, EditValue keeps the previous city.
            if (myCityList.Count > 0)
            {
                lookUpEdit_City.EditValue = myCityList[0].CityCode;
            }
        }

        /// <summary>
        /// PopulateColumns rebuilds the columns from the data source each time the list opens, so
        /// the hidden key column and the captions are set again each time. The Count check skips a
        /// lookup that has no data yet.
        /// </summary>
        private void lookUpEdit_State_QueryPopUp(object sender, CancelEventArgs e)
        {
            LookUpEdit myedit = sender as LookUpEdit;
            if (myedit != null)
            {
                myedit.Properties.PopulateColumns();
                if (myedit.Properties.Columns.Count > 0)
                {
                    // Looking up a column by a field name the source lacks would fail, so these
                    // names must match the CityDTO and state DTO members.
                    myedit.Properties.Columns["StateCode"].Visible = false;
                    myedit.Properties.Columns["StateName"].Caption = "نام استان";
                }
            }
        }

        /// <summary>
        /// Same pattern as the state popup: the key column is hidden and the name column gets a
        /// caption.
        /// </summary>
        private void lookUpEdit_City_QueryPopUp(object sender, CancelEventArgs e)
        {
            LookUpEdit myedit = sender as LookUpEdit;
            if (myedit != null)
            {
                myedit.Properties.PopulateColumns();
                if (myedit.Properties.Columns.Count > 0)
                {
                    myedit.Properties.Columns["CityCode"].Visible = false;
                    myedit.Properties.Columns["CityName"].Caption = "نام شهر";
                }
            }
        }
        #endregion

        #region Backup path
        /// <summary>
        /// The dialog opens at the current path. Only OK saves: the chosen folder goes to the text
        /// box, the memory copy and the store, in that order. Cancel changes nothing.
        /// </summary>
        private void simpleButton_MyDefaultSave_Click(object sender, EventArgs e)
        {
            xtraFolderBrowserDialog1.SelectedPath = textEdit_MyDefaultSavePath.Text;
            xtraFolderBrowserDialog1.Description = "انتخاب مسیر ذخیره ";
            xtraFolderBrowserDialog1.ShowNewFolderButton = true;
            if (xtraFolderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                textEdit_MyDefaultSavePath.EditValue = xtraFolderBrowserDialog1.SelectedPath;
                CommSetting_Data.MyDefaultSave = textEdit_MyDefaultSavePath.Text;
                m_SoftwareSettingDA.UpdateString("MyDefaultSave", CommSetting_Data.MyDefaultSave);
            }
        }
        #endregion

        #region General options
        /// <summary>
        /// Each option here follows one pattern: copy the editor's value into CommSetting_Data,
        /// then write that same value under the matching key.
        /// </summary>
        private void checkEdit_AutoShowBankSandogh_CheckedChanged(object sender, EventArgs e)
        {
            CommSetting_Data.AutoShowBankSandogh = checkEdit_AutoShowBankSandogh.Checked;
            m_SoftwareSettingDA.UpdateBool("AutoShowBankSandogh", CommSetting_Data.AutoShowBankSandogh);
        }

        private void checkEdit_AutoVosoolCheck_CheckedChanged(object sender, EventArgs e)
        {
            CommSetting_Data.AutoVosoolCheck = checkEdit_AutoVosoolCheck.Checked;
            m_SoftwareSettingDA.UpdateBool("AutoVosoolCheck", CommSetting_Data.AutoVosoolCheck);
        }

        /// <summary>
        /// Convert.ToInt32 rounds a decimal spin value to the nearest even integer on a tie, so 2.5
        /// saves 2 and 3.5 saves 4. A null EditValue saves 0.
        /// </summary>
        private void spinEdit_DayOfVosoolCheckInFirstRun_EditValueChanged(object sender, EventArgs e)
        {
            CommSetting_Data.DayOfVosoolCheckInFirstRun = Convert.ToInt32(spinEdit_DayOfVosoolCheckInFirstRun.EditValue);
            m_SoftwareSettingDA.UpdateId("DayOfVosoolCheckInFirstRun", CommSetting_Data.DayOfVosoolCheckInFirstRun);
        }

        private void checkEdit_KeybaordFarsi_CheckedChanged(object sender, EventArgs e)
        {
            CommSetting_Data.KeybaordFarsi = checkEdit_KeybaordFarsi.Checked;
            m_SoftwareSettingDA.UpdateBool("KeybaordFarsi", CommSetting_Data.KeybaordFarsi);
        }

        private void checkEdit_ShowShomareSabet_CheckedChanged(object sender, EventArgs e)
        {
            CommSetting_Data.ShomarehSabet = checkEdit_ShowShomareSabet.Checked;
            m_SoftwareSettingDA.UpdateBool("ShomarehSabet", CommSetting_Data.ShomarehSabet);
        }

        private void checkEdit_ShowDateTimeControlForm_CheckedChanged(object sender, EventArgs e)
        {
            CommSetting_Data.ShowDateTimeControlForm = checkEdit_ShowDateTimeControlForm.Checked;
            m_SoftwareSettingDA.UpdateBool("ShowDateTimeControlForm", CommSetting_Data.ShowDateTimeControlForm);
        }

        private void checkEdit_AutoTasviyehForm_CheckedChanged(object sender, EventArgs e)
        {
            CommSetting_Data.AutoTasviyehForm = checkEdit_AutoTasviyehForm.Checked;
            m_SoftwareSettingDA.UpdateBool("AutoTasviyehForm", CommSetting_Data.AutoTasviyehForm);
        }

        private void spinEdit_UpLimitPreInvoiceOneDay_EditValueChanged(object sender, EventArgs e)
        {
            CommSetting_Data.UpLimitPreInvoiceOneDay = Convert.ToInt32(spinEdit_UpLimitPreInvoiceOneDay.EditValue);
            m_SoftwareSettingDA.UpdateId("UpLimitPreInvoiceOneDay", CommSetting_Data.UpLimitPreInvoiceOneDay);
        }

        /// <summary>
        /// The combo's SelectedIndex is stored as the type, so the order of the combo items defines
        /// the saved numbers. With nothing selected, -1 is saved.
        /// </summary>
        private void comboBoxEdit_HavalehPhiType_SelectedIndexChanged(object sender, EventArgs e)
        {
            CommSetting_Data.HavalehAnbarhaPhiType = comboBoxEdit_HavalehPhiType.SelectedIndex;
            m_SoftwareSettingDA.UpdateId("HavalehAnbarhaPhiType", CommSetting_Data.HavalehAnbarhaPhiType);
        }

        // The date and time editors take effect only through the change-date button.
        private void dateEdit_FirstDate_EditValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Left empty for the same reason as the first-date editor.
        /// </summary>
        private void timeEdit2_EditValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>Writes Arabic Kaf and Yeh as the Persian letters in every text column.</summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            // Only an explicit Yes continues. Closing the box or choosing No leaves the database
            // untouched.
            if (XtraMessageBox.Show(this, "آیا از تبدیل حروف عربی به فارسی مطمئن هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) != DialogResult.Yes)
                return;
            // A success message appears only when CorrectHoroof returns true. A false result shows
            // nothing here.
            if (new CorrectDatabseDA().CorrectHoroof())
                XtraMessageBox.Show(this, "تبدیل با موفقیت انجام شد");
        }
        #endregion

        #region Default customers
        /// <summary>
        /// The flag is saved before the lookup is touched. Unchecking only disables the lookup and
        /// keeps the stored customer id for the next time the box is checked.
        /// </summary>
        private void checkEdit_DefaulCutomer_CheckedChanged(object sender, EventArgs e)
        {
            m_SoftwareSettingDA.UpdateBool("IsDefaultCustIdForFac", checkEdit_DefaulCutomer.Checked);
            lookUpEdit_DefaultCustomer.Enabled = checkEdit_DefaulCutomer.Checked;
            // Fills the lookup with the stored id. That raises the EditValueChanged handler below,
            // which rewrites the same id.
            if (checkEdit_DefaulCutomer.Checked)
                FillCustomerLookUp(lookUpEdit_DefaultCustomer, m_SoftwareSettingDA.GetIdByName("DefaultCustIdForFac"));
        }

        private void lookUpEdit_DefaultCustomer_EditValueChanged(object sender, EventArgs e)
        {
            // A null value is skipped, so clearing the lookup never erases the stored customer id.
            if (lookUpEdit_DefaultCustomer.EditValue != null)
                m_SoftwareSettingDA.UpdateId("DefaultCustIdForFac", Convert.ToInt32(lookUpEdit_DefaultCustomer.EditValue));
        }

        /// <summary>
        /// Stored and mirrored like the general options, with no lookup attached.
        /// </summary>
        private void checkEdit_DefaulCutomerForAll_CheckedChanged(object sender, EventArgs e)
        {
            CommSetting_Data.DefaulCutomerForAll = checkEdit_DefaulCutomerForAll.Checked;
            m_SoftwareSettingDA.UpdateBool("DefaulCutomerForAll", CommSetting_Data.DefaulCutomerForAll);
        }

        /// <summary>
        /// Same flow as the default invoice customer, but the flag and the id also go into
        /// CommSetting_Data.
        /// </summary>
        private void checkEdit_HasCustomerOfMarkaz_CheckedChanged(object sender, EventArgs e)
        {
            CommSetting_Data.HasCustomerOfMarkaz = checkEdit_HasCustomerOfMarkaz.Checked;
            m_SoftwareSettingDA.UpdateBool("HasCustomerOfMarkaz", CommSetting_Data.HasCustomerOfMarkaz);
            lookUpEdit_CustomerIdOfMarkaz.Enabled = CommSetting_Data.HasCustomerOfMarkaz;
            if (CommSetting_Data.HasCustomerOfMarkaz)
                FillCustomerLookUp(lookUpEdit_CustomerIdOfMarkaz, m_SoftwareSettingDA.GetIdByName("CustomerIdOfMarkaz"));
        }

        private void lookUpEdit_CustomerIdOfMarkaz_EditValueChanged(object sender, EventArgs e)
        {
            // Skipping null keeps the stored id when the lookup is cleared or before it is filled.
            if (lookUpEdit_CustomerIdOfMarkaz.EditValue == null) return;
            CommSetting_Data.CustomerIdOfMarkaz = Convert.ToInt32(lookUpEdit_CustomerIdOfMarkaz.EditValue);
            m_SoftwareSettingDA.UpdateId("CustomerIdOfMarkaz", CommSetting_Data.CustomerIdOfMarkaz);
        }
        #endregion

        #region Sefaresh Cake
        /// <summary>
        /// Same pattern as the default invoice customer, under the order-customer keys.
        /// </summary>
        private void checkEdit_HasDefaultOfSefareshCustomer_CheckedChanged(object sender, EventArgs e)
        {
            m_SoftwareSettingDA.UpdateBool("HasDefaultOfSefareshCustomer", checkEdit_HasDefaultOfSefareshCustomer.Checked);
            lookUpEdit_CustomerOfSefaresh.Enabled = checkEdit_HasDefaultOfSefareshCustomer.Checked;
            if (checkEdit_HasDefaultOfSefareshCustomer.Checked)
                FillCustomerLookUp(lookUpEdit_CustomerOfSefaresh, m_SoftwareSettingDA.GetIdByName("DefaultCustomerIdOfSefaresh"));
        }

        private void lookUpEdit_CustomerOfSefaresh_EditValueChanged(object sender, EventArgs e)
        {
            if (lookUpEdit_CustomerOfSefaresh.EditValue != null)
                m_SoftwareSettingDA.UpdateId("DefaultCustomerIdOfSefaresh", Convert.ToInt32(lookUpEdit_CustomerOfSefaresh.EditValue));
        }

        /// <summary>
        /// This account is stored by its SarfaslId. The discount accounts below are stored by their
        /// account code.
        /// </summary>
        private void lookUpEdit_Beyaneh_EditValueChanged(object sender, EventArgs e)
        {
            if (lookUpEdit_Beyaneh.EditValue == null) return;
            CommSetting_Data.SarfaslSandoghOfBeyaneh = Convert.ToInt32(lookUpEdit_Beyaneh.EditValue);
            m_SoftwareSettingDA.UpdateId("SarfaslSandoghOfBeyaneh", CommSetting_Data.SarfaslSandoghOfBeyaneh);
        }

        // Per machine, keyed by the trimmed, lower-cased host name as Load reads them.
        private void checkEdit_SefareshCakeInFirstRun_CheckedChanged(object sender, EventArgs e)
        {
            CommSetting_Data.SefareshCakeInFirstRun = checkEdit_SefareshCakeInFirstRun.Checked;
            m_MyPcDefaultDA.UpdateBool(Dns.GetHostName().Trim().ToLower(), "SefareshCakeInFirstRun", CommSetting_Data.SefareshCakeInFirstRun);
        }

        /// <summary>
        /// Saved per machine like the first-run flag above, so each computer keeps its own day
        /// count.
        /// </summary>
        private void spinEdit_DayOfSefareshCakeInFirstRun_EditValueChanged(object sender, EventArgs e)
        {
            CommSetting_Data.DayOfSefareshCakeInFirstRun = Convert.ToInt32(spinEdit_DayOfSefareshCakeInFirstRun.EditValue);
            m_MyPcDefaultDA.UpdateId(Dns.GetHostName().Trim().ToLower(), "DayOfSefareshCakeInFirstRun", CommSetting_Data.DayOfSefareshCakeInFirstRun);
        }

        /// <summary>
        /// A shared setting rounded to int like the other spin values, not a per-machine one.
        /// </summary>
        private void spinEdit_MinWeightOfSefareshCake_EditValueChanged(object sender, EventArgs e)
        {
            CommSetting_Data.MinWeightOfSefareshCake = Convert.ToInt32(spinEdit_MinWeightOfSefareshCake.EditValue);
            m_SoftwareSettingDA.UpdateId("MinWeightOfSefareshCake", CommSetting_Data.MinWeightOfSefareshCake);
        }
        #endregion

        #region Accounts
        /// <summary>The expense account is saved only when it differs from the one loaded.</summary>
        private void lookUpEdit_HazinehMortabet_EditValueChanged(object sender, EventArgs e)
        {
            if (lookUpEdit_HazinehMortabet.EditValue == null) return;
            CommSetting_Data.HazinehMortabetExpence = Convert.ToInt32(lookUpEdit_HazinehMortabet.EditValue);
            // For example, if 12 was loaded and the user picks 12 again, nothing is written.
            // Picking 15 writes 15, and 15 becomes the new comparison value.
            if (CommSetting_Data.HazinehMortabetExpence != _OldSarafslMortabet)
            {
                m_SoftwareSettingDA.UpdateId("HazinehMortabetExpence", CommSetting_Data.HazinehMortabetExpence);
                _OldSarafslMortabet = CommSetting_Data.HazinehMortabetExpence;
            }
        }

        // The lookups are bound by SarfaslId; the settings hold the account code.
        private void lookUpEdit_SarfaslNameOfTakhfifLandevan_EditValueChanged(object sender, EventArgs e)
        {
            if (lookUpEdit_SarfaslNameOfTakhfifLandevan.EditValue == null) return;
            // Turns the selected SarfaslId into its record to read the code. An id with no record
            // returns without saving, so the stored code stays as it was.
            SarfaslDATA mySarfasl = m_SarfaslDA.GetByIdByDapper(Convert.ToInt32(lookUpEdit_SarfaslNameOfTakhfifLandevan.EditValue));
            if (mySarfasl == null) return;
            CommSetting_Data.SarfaslCodeOfTakhfifLandevan = mySarfasl.SarfaslCode;
            m_SoftwareSettingDA.UpdateString("SarfaslCodeOfTakhfifLandevan", CommSetting_Data.SarfaslCodeOfTakhfifLandevan);
        }

        private void lookUpEdit_SarfaslNameOfTakhfifPardakht_EditValueChanged(object sender, EventArgs e)
        {
            if (lookUpEdit_SarfaslNameOfTakhfifPardakht.EditValue == null) return;
            SarfaslDATA mySarfasl = m_SarfaslDA.GetByIdByDapper(Convert.ToInt32(lookUpEdit_SarfaslNameOfTakhfifPardakht.EditValue));
            if (mySarfasl == null) return;
            CommSetting_Data.SarfaslCodeOfTakhfifPardakht = mySarfasl.SarfaslCode;
            m_SoftwareSettingDA.UpdateString("SarfaslCodeOfTakhfifPardakht", CommSetting_Data.SarfaslCodeOfTakhfifPardakht);
        }

        /// <summary>
        /// Back to the default discount accounts, the same codes AutoMaliAcceptForm falls back to
        /// (6010007 and 7010002).
        /// </summary>
        private void simpleButton3_Click(object sender, EventArgs e)
        {
            // Each assignment raises the lookup's change handler, which stores the matching code.
            // A code that is not found leaves that lookup and its stored code unchanged.
            SarfaslDATA myLandevan = m_SarfaslDA.GetSarfaslByCode("6010007");
            if (myLandevan != null) lookUpEdit_SarfaslNameOfTakhfifLandevan.EditValue = myLandevan.SarfaslId;
            SarfaslDATA myPardakht = m_SarfaslDA.GetSarfaslByCode("7010002");
            if (myPardakht != null) lookUpEdit_SarfaslNameOfTakhfifPardakht.EditValue = myPardakht.SarfaslId;
        }
        #endregion

        /// <summary>
        /// Hides the company-details group and the auto-backup group when the current user is
        /// neither SuperVisor nor UserMiani. Only one of the two flags is needed to keep them
        /// visible.
        /// </summary>
        private void SetUserPermision()
        {
            if (HomePageForm.CurrentUser_Data.SuperVisor == false & HomePageForm.CurrentUser_Data.UserMiani == false)
            {
                groupControl_MySpec.Visible = false;
                groupControl_VelmeRiaAutoBackup.Visible = false;
            }
        }

        /// <summary>
        /// Account popups hide SarfaslId and caption the code and name columns, so the user picks
        /// by name while the lookup keeps the id.
        /// </summary>
        private void lookUpEdit_SarfaslNameOfTakhfifLandevan_QueryPopUp(object sender, CancelEventArgs e)
        {
            LookUpEdit myedit = sender as LookUpEdit;
            if (myedit != null)
            {
                myedit.Properties.PopulateColumns();
                if (myedit.Properties.Columns.Count > 0)
                {
                    myedit.Properties.Columns["SarfaslId"].Visible = false;

                    myedit.Properties.Columns["SarfaslCode"].Caption = "کد سرفصل";
                    myedit.Properties.Columns["SarfaslName"].Caption = "نام سرفصل";

                }
            }
        }

        /// <summary>
        /// Same column setup as the other discount-account popup.
        /// </summary>
        private void lookUpEdit_SarfaslNameOfTakhfifPardakht_QueryPopUp(object sender, CancelEventArgs e)
        {
            LookUpEdit myedit = sender as LookUpEdit;
            if (myedit != null)
            {
                myedit.Properties.PopulateColumns();
                if (myedit.Properties.Columns.Count > 0)
                {
                    myedit.Properties.Columns["SarfaslId"].Visible = false;

                    myedit.Properties.Columns["SarfaslCode"].Caption = "کد سرفصل";
                    myedit.Properties.Columns["SarfaslName"].Caption = "نام سرفصل";

                }
            }
        }

        /// <summary>
        /// Customer popups hide CustomerId and show only the name, matching the columns that
        /// FillCustomerLookUp binds.
        /// </summary>
        private void lookUpEdit_DefaultCustomer_QueryPopUp(object sender, CancelEventArgs e)
        {
            LookUpEdit myedit = sender as LookUpEdit;
            if (myedit != null)
            {
                myedit.Properties.PopulateColumns();
                if (myedit.Properties.Columns.Count > 0)
                {
                    myedit.Properties.Columns["CustomerId"].Visible = false;

                    myedit.Properties.Columns["CustomerName"].Caption = "نام طرف حساب";

                }
            }
        }
        /// <summary>
        /// Same column setup as the default-customer popup.
        /// </summary>
        private void lookUpEdit_CustomerIdOfMarkaz_QueryPopUp(object sender, CancelEventArgs e)
        {
            LookUpEdit myedit = sender as LookUpEdit;
            if (myedit != null)
            {
                myedit.Properties.PopulateColumns();
                if (myedit.Properties.Columns.Count > 0)
                {
                    myedit.Properties.Columns["CustomerId"].Visible = false;

                    myedit.Properties.Columns["CustomerName"].Caption = "نام طرف حساب";

                }
            }
        }
        /// <summary>
        /// Same account column setup for the expense account.
        /// </summary>
        private void lookUpEdit_HazinehMortabet_QueryPopUp(object sender, CancelEventArgs e)
        {
            LookUpEdit myedit = sender as LookUpEdit;
            if (myedit != null)
            {
                myedit.Properties.PopulateColumns();
                if (myedit.Properties.Columns.Count > 0)
                {
                    myedit.Properties.Columns["SarfaslId"].Visible = false;

                    myedit.Properties.Columns["SarfaslCode"].Caption = "کد سرفصل";
                    myedit.Properties.Columns["SarfaslName"].Caption = "نام سرفصل";

                }
            }
        }
        /// <summary>
        /// Same account column setup for the Beyaneh account.
        /// </summary>
        private void lookUpEdit_Beyaneh_QueryPopUp(object sender, CancelEventArgs e)
        {
            LookUpEdit myedit = sender as LookUpEdit;
            if (myedit != null)
            {
                myedit.Properties.PopulateColumns();
                if (myedit.Properties.Columns.Count > 0)
                {
                    myedit.Properties.Columns["SarfaslId"].Visible = false;

                    myedit.Properties.Columns["SarfaslCode"].Caption = "کد سرفصل";
                    myedit.Properties.Columns["SarfaslName"].Caption = "نام سرفصل";

                }
            }
        }

        /// <summary>
        /// Same customer column setup for the order customer.
        /// </summary>
        private void lookUpEdit_CustomerOfSefaresh_QueryPopUp(object sender, CancelEventArgs e)
        {
            LookUpEdit myedit = sender as LookUpEdit;
            if (myedit != null)
            {
                myedit.Properties.PopulateColumns();
                if (myedit.Properties.Columns.Count > 0)
                {
                    myedit.Properties.Columns["CustomerId"].Visible = false;

                    myedit.Properties.Columns["CustomerName"].Caption = "نام طرف حساب";

                }
            }
        }

        /// <summary>
        /// Takes the date from the date editor and the time from the time editor. The seconds are
        /// kept, and the milliseconds come from the current clock.
        /// </summary>
        private void simpleButton_ChaneCurrentDateAndTime_Click(object sender, EventArgs e)
        {
            DateTime dt1 = Convert.ToDateTime(dateEdit_CurrentDate.EditValue);
            DateTime dt2 = Convert.ToDateTime(timeEdit_CurrentTime.EditValue);
            int year = dt1.Year;
            int month = dt1.Month;
            int day = dt1.Day;
            int hour = dt2.Hour;
            int minute = dt2.Minute;
            int second = dt2.Second;

            // Built as a local time. For example, 09:30:15 local in a UTC+03:30 zone becomes
            // 06:00:15 on the next line.
            DateTime d1 = new DateTime(year, month, day, hour, minute, second, DateTime.Now.Millisecond);
            // SetSystemTime expects UTC, so the local value is converted first. Passing local time
            // would shift the clock by the zone offset.
            DateTime systemDateTime = d1.ToUniversalTime();
            ChangeDateAndTime(systemDateTime);
        }

        /// <summary>
        /// Fires both when the user picks a city and when the state handler selects the first city.
        /// </summary>
        private void lookUpEdit_City_EditValueChanged(object sender, EventArgs e)
        {
            if (lookUpEdit_City.EditValue != null)
            {
                CommSetting_Data.MyCityCode = Convert.ToInt32(lookUpEdit_City.EditValue);
                m_SoftwareSettingDA.UpdateId("MyCityCode", CommSetting_Data.MyCityCode);
            }
        }

        /// <summary>
        /// The reset button is shown only while this option is on. Turning it on reloads both
        /// discount lookups and reselects the stored accounts. Turning it off only hides the button
        /// and saves the flag.
        /// </summary>
        private void checkEdit_UseSarfaslMortabetBeTakhfifInAutomali_CheckedChanged(object sender, EventArgs e)
        {
            simpleButton_UseSarfaslMortabetBeTakhfifInAutomali.Visible = checkEdit_UseSarfaslMortabetBeTakhfifInAutomali.Checked;
            m_SoftwareSettingDA.UpdateBool("UseSarfaslMortabetBeTakhfifInAutomali", checkEdit_UseSarfaslMortabetBeTakhfifInAutomali.Checked);
            if (checkEdit_UseSarfaslMortabetBeTakhfifInAutomali.Checked)
            {
                // The stored code is read before the list is bound, so the previous choice can be
                // selected again after the data source is replaced.
                CommSetting_Data.SarfaslCodeOfTakhfifLandevan = m_SoftwareSettingDA.GetStringByName("SarfaslCodeOfTakhfifLandevan");
               
                // The where clause is passed as raw text. It limits the list to GroupsId 6
                // accounts that have a Col_Code and empty Moien_Code and Tafzili_Code.
                var SarfaslsOfTakhfifLandevan = m_SarfaslDA.FindFinalSarfaslDTOByDapper(" where dbo.Sarfasl.GroupsId=6 AND Col_Code<>'' AND Moien_Code='' AND Tafzili_Code='' ");
                lookUpEdit_SarfaslNameOfTakhfifLandevan.Properties.DataSource = SarfaslsOfTakhfifLandevan;
                lookUpEdit_SarfaslNameOfTakhfifLandevan.Properties.DisplayMember = "SarfaslName";
                lookUpEdit_SarfaslNameOfTakhfifLandevan.Properties.ValueMember = "SarfaslId";
                SarfaslDATA m_SarfaslOfTakhfifLandevan = m_SarfaslDA.GetSarfaslByCode(CommSetting_Data.SarfaslCodeOfTakhfifLandevan);
                // Selecting the stored account raises the lookup's change handler, which resolves
                // the id back to a code and writes that same code again.
                lookUpEdit_SarfaslNameOfTakhfifLandevan.EditValue = m_SarfaslOfTakhfifLandevan.SarfaslId;

                CommSetting_Data.SarfaslCodeOfTakhfifPardakht = m_SoftwareSettingDA.GetStringByName("SarfaslCodeOfTakhfifPardakht");
                var SarfaslsOfTakhfifPardakht = m_SarfaslDA.FindFinalSarfaslDTOByDapper(" where dbo.Sarfasl.GroupsId=7 AND Col_Code<>'' AND Moien_Code='' AND Tafzili_Code='' ");
                lookUpEdit_SarfaslNameOfTakhfifPardakht.Properties.DataSource = SarfaslsOfTakhfifPardakht;
                lookUpEdit_SarfaslNameOfTakhfifPardakht.Properties.DisplayMember = "SarfaslName";
                lookUpEdit_SarfaslNameOfTakhfifPardakht.Properties.ValueMember = "SarfaslId";
                SarfaslDATA m_SarfaslOfTakhfifPardakht = m_SarfaslDA.GetSarfaslByCode(CommSetting_Data.SarfaslCodeOfTakhfifPardakht);
                lookUpEdit_SarfaslNameOfTakhfifPardakht.EditValue = m_SarfaslOfTakhfifPardakht.SarfaslId;
            }
        }



        /// <summary>
        /// Paint handler with no drawing of its own.
        /// </summary>
        private void groupControl_AnavineKolli_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Code-length settings are written directly as int and not mirrored into CommSetting_Data.
        /// </summary>
        private void spinEdit_ProductFanniCodeLength_EditValueChanged(object sender, EventArgs e)
        {
            m_SoftwareSettingDA.UpdateId("ProductFanniCodeLength", Convert.ToInt32(spinEdit_ProductFanniCodeLength.EditValue));
        }

        private void spinEdit_ShenasehRahgiriLength_EditValueChanged(object sender, EventArgs e)
        {
            m_SoftwareSettingDA.UpdateId("ShenasehRahgiriLength", Convert.ToInt32(spinEdit_ShenasehRahgiriLength.EditValue));
        }

        private void spinEdit_myGridIndicatorWidth_EditValueChanged(object sender, EventArgs e)
        {
            m_SoftwareSettingDA.UpdateId("myGridIndicatorWidth", Convert.ToInt32(spinEdit_myGridIndicatorWidth.EditValue));
        }

        /// <summary>
        /// Convert.ToString turns a null EditValue into an empty string before it is saved.
        /// </summary>
        private void textEdit_MarkazSerial_EditValueChanged(object sender, EventArgs e)
        {
            m_SoftwareSettingDA.UpdateString("MarkazSerial", Convert.ToString(textEdit_MarkazSerial.EditValue));
        }

        private void textEdit_MarkazSerial_KeyPress(object sender, KeyPressEventArgs e)
        {
            // char.IsNumber accepts any Unicode numeric character, so Persian and Arabic-Indic
            // digits pass as well as ASCII ones. Backspace (char 8) is let through so deleting
            // still works.
            if (!char.IsNumber(e.KeyChar))
            {
                if (e.KeyChar != (char)8)
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Per-machine flag keyed by the host name, the same way as the order first-run options.
        /// </summary>
        private void checkEdit_WelvevikGetBackupInClient_CheckedChanged(object sender, EventArgs e)
        {
            m_MyPcDefaultDA.UpdateBool(System.Net.Dns.GetHostName().Trim().ToLower(), "WelvevikGetBackupInClient", checkEdit_WelvevikGetBackupInClient.Checked);
        }

        /// <summary>
        /// The dialog opens at the default save path text, like the other browse buttons. The
        /// chosen folder is saved as DropboxPath only on OK.
        /// </summary>
        private void simpleButton_DropboxPath_Click(object sender, EventArgs e)
        {
            xtraFolderBrowserDialog1.SelectedPath = textEdit_MyDefaultSavePath.Text;
            xtraFolderBrowserDialog1.Description = "انتخاب مسیر ذخیره ";
            xtraFolderBrowserDialog1.ShowNewFolderButton = true;
            if (xtraFolderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                textEdit_DropboxPath.EditValue = xtraFolderBrowserDialog1.SelectedPath;
                m_SoftwareSettingDA.UpdateString("DropboxPath",Convert.ToString( textEdit_DropboxPath.EditValue));
            }
        }

        /// <summary>
        /// Convert.ToString of a null EditValue gives an empty string, so an empty or blank editor
        /// stops at the check below.
        /// </summary>
        private void simpleButton_GetEconomicCodeInfo_Click(object sender, EventArgs e)
        {
            string EconomicCode = Convert.ToString(textEdit_MyEconomicCode.EditValue).Trim();
            if (EconomicCode == "")
            {
                XtraMessageBox.Show("کاربر گرامی :\n\nلطفا کد اقتصادی را وارد نمایید");
                return;
            }

            GetEconomicCodeInfo(EconomicCode);
        }

        /// <summary>
        /// Checks every prerequisite in order: service address, registration number, then the key
        /// file and memory id for the chosen send type. The first one missing shows a message and
        /// returns before any network call.
        /// </summary>
        private void GetEconomicCodeInfo(string EconomicCode)
        {
            string TaxServiceAdress = m_SoftwareSettingDA.GetStringByName("TaxServiceAdress");
            if (TaxServiceAdress == "")
            {
                XtraMessageBox.Show("کاربر گرامی :\n\nلطفا آدرس سرویس را وارد نمایید");
                return;
            }

            if (m_SoftwareSettingDA.GetStringByName("MySabtNumber") == "")
            {
                XtraMessageBox.Show("کاربر گرامی :\n\nشناسه ثبت /شماره ملی شما ، در تنظیمات نرم افزار - تنظیمات عمومی ، تنظیم نشده است");
                return;
            }

            string PrivateKeyFileName = "";
            string ShenaseHafeze = "";
            string PrivateKeyFileNameTest = "";
            string ShenaseHafezeTest = "";
            // Type 0 uses the settings whose keys end in Real, and type 1 uses those ending in
            // Test. Any other value, including an unset one, reaches the default branch and stops.
            int SendToTaxType = m_SoftwareSettingDA.GetIdByName("SendToTaxType");
            switch (SendToTaxType)
            {
                case 0:
                    string PublicPrivateKeyFilePathReal = m_SoftwareSettingDA.GetStringByName("PublicPrivateKeyFilePathReal");
                    PrivateKeyFileName = m_SoftwareSettingDA.GetStringByName("PrivateKeyFileNameReal");
                    if (PrivateKeyFileName == "")
                    {
                        XtraMessageBox.Show("کاربر گرامی :\n\nنام فایل کلید خصوصی کارپوشه واقعی، در تنظیمات نرم افزار - سامانه مؤدیان ، تنظیم نشده است");
                        return;
                    }
                    // A key counts as present if the named file exists on this computer or a key
                    // value is stored in the settings, so either one is enough.
                    if (System.IO.File.Exists(PrivateKeyFileName) == false && m_SoftwareSettingDA.GetBigStringByName("TAXPrivateKeyFileValueReal") == "")
                    {
                        XtraMessageBox.Show("کاربر گرامی :\n\nفایل کلید خصوصی کارپوشه واقعی، در مسیر ذکر شده ، یافت نشد");
                        return;
                    }
                    ShenaseHafeze = m_SoftwareSettingDA.GetStringByName("ShenasehHafezeMaliatiReal");
                    if (ShenaseHafeze == "")
                    {
                        XtraMessageBox.Show("کاربر گرامی :\n\nلطفا شناسه حافظه مالیاتی کارپوشه واقعی را در تنظیمات نرم افزار - سامانه مؤدیان ، وارد نمایید");
                        return;
                    }
                    break;
                case 1:
                    string PublicPrivateKeyFilePathTest = m_SoftwareSettingDA.GetStringByName("PublicPrivateKeyFilePathTest");
                    PrivateKeyFileNameTest = m_SoftwareSettingDA.GetStringByName("PrivateKeyFileNameTest");
                    if (PrivateKeyFileNameTest == "")
                    {
                        XtraMessageBox.Show("کاربر گرامی :\n\nنام فایل کلید خصوصی کارپوشه آزمایشی، در تنظیمات نرم افزار - سامانه مؤدیان ، تنظیم نشده است");
                        return;
                    }
                    // Same either-or check as the real branch, using the Test keys.
                    if (System.IO.File.Exists(PrivateKeyFileNameTest) == false && m_SoftwareSettingDA.GetBigStringByName("TAXPrivateKeyFileValueTest") == "")
                    {
                        XtraMessageBox.Show("کاربر گرامی :\n\nفایل کلید خصوصی کارپوشه آزمایشی، در مسیر ذکر شده ، یافت نشد");
                        return;
                    }

                    ShenaseHafezeTest = m_SoftwareSettingDA.GetStringByName("ShenasehHafezeMaliatiTest");
                    if (ShenaseHafezeTest == "")
                    {
                        XtraMessageBox.Show("کاربر گرامی :\n\nلطفا شناسه حافظه مالیاتی کارپوشه آزمایشی را در تنظیمات نرم افزار - سامانه مؤدیان ، وارد نمایید");
                        return;
                    }
                    break;
                // Runs for any type other than 0 or 1 and returns before the confirmation.
                default:
                    XtraMessageBox.Show("کاربر گرامی :\n\nلطفا نوع ارسال صورتحساب به سامانه مؤدیان را در تنظیمات نرم افزار - سامانه مؤدیان ، وارد نمایید");
                    return;
            }

            // Asked only after all checks pass. The memory id passed on belongs to the send type
            // checked above.
            if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nآیا از دریافت اطلاعات کد اقتصادی ذکر شده ، مطمئن هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
            {
                switch (SendToTaxType)
                {
                    case 0:
                        CAllEconomicCodeInfoAsync(SendToTaxType, TaxServiceAdress, ShenaseHafeze, EconomicCode);
                        break;
                    case 1:
                        CAllEconomicCodeInfoAsync(SendToTaxType, TaxServiceAdress, ShenaseHafezeTest, EconomicCode);
                        break;
                }
            }
        }

        /// <summary>
        /// Despite its name, this runs synchronously on the UI thread. Execute blocks until the
        /// service answers, and every outcome ends in a message box.
        /// </summary>
        public void CAllEconomicCodeInfoAsync(int SendToTaxType, string TaxServiceAdress, string ShenaseHafeze, string EconomicCode)
        {
            // The service address from the settings is joined with the endpoint path, so a
            // trailing slash in the address produces a double slash.
            RestClient client = new RestClient(TaxServiceAdress + "/Tax/GetEconomicCodeInfo");
            client.Timeout = -1;
            var request = new RestRequest(Method.GET);
            // On a GET request, RestSharp sends these parameters in the query string.
            request.AddParameter("TAXDbName", TAXDbName);
            request.AddParameter("SendToTaxType", SendToTaxType);
            request.AddParameter("ShenaseHafeze", ShenaseHafeze);
            request.AddParameter("EconomicCode", EconomicCode);
            IRestResponse response = client.Execute(request);
            // The branches run in order: no response, no Server header, empty body, success, error
            // body with code and message fields, and any other error. Each ends in one message.
            if (response == null)
            {
                XtraMessageBox.Show("کاربر گرامی :\n\nلطفا سرویس مربوط به سامانه مؤدیان را نصب نمایید");
                return;
            }
            // With no Server value the request is treated as not reaching the service, and the
            // user is told to install it, with RestSharp's error text appended.
            if (response.Server != null)
            {
                if (response.Content != "")
                {
                    // Only a successful status is parsed as economic-code data. It is shown as
                    // trade name, code, status, person type, postal code and address.
                    if (response.IsSuccessful)
                    {
                        EconomicCodeInfoJsonDATA m_EconomicCodeInfoJsonDATA = JsonConvert.DeserializeObject<EconomicCodeInfoJsonDATA>(response.Content);
                        XtraMessageBox.Show("نام واحد تجاری =" + m_EconomicCodeInfoJsonDATA.NameTrade + "\n" + "شماره اقتصادی =" + EconomicCode + "\n" +
                            "وضعیت =" + m_EconomicCodeInfoJsonDATA.TaxpayerStatus + "\n" +
                            "نوع شخص =" + m_EconomicCodeInfoJsonDATA.TaxpayerType + "\n" +
                            "کد پستی =" + m_EconomicCodeInfoJsonDATA.PostalcodeTaxpayer + "\n" +
                            "آدرس =" + m_EconomicCodeInfoJsonDATA.AddressTaxpayer);
                        return;
                    }
                    else
                    {
                        // A JSON error body begins with a brace, so the field names sit past index
                        // 0. In the body {"code":"x","message":"y"}, "code" is found at index 2,
                        // and the message field is shown.
                        if (response.Content.IndexOf("code") > 0 & response.Content.IndexOf("message") > 0)
                        {
                            MoaddianRestAPIReturnMessageDATA m_MoaddianRestAPIReturnMessageDATA = Newtonsoft.Json.JsonConvert.DeserializeObject<MoaddianRestAPIReturnMessageDATA>(response.Content);
                            XtraMessageBox.Show(this, m_MoaddianRestAPIReturnMessageDATA.message);
                            return;
                        }
                        else
                        {
                            // A body without both field names falls back to the HTTP status
                            // description.
                            XtraMessageBox.Show(this, response.StatusDescription);
                            return;
                        }
                    }
                }
                else
                {
                    XtraMessageBox.Show(this, "کاربر گرامی :\n\nلطفا سرویس مربوط به سامانه مؤدیان را نصب نمایید\n" + response.ErrorMessage);
                    return;
                }
            }
            else
            {
                XtraMessageBox.Show(this, "کاربر گرامی :\n\nلطفا سرویس مربوط به سامانه مؤدیان را نصب نمایید\n" + response.ErrorMessage);
                return;
            }
        }

        /// <summary>
        /// Empty handler. The name is saved by the TextChanged handler above.
        /// </summary>
        private void textEdit_MyName_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Saved on each change as text, with null stored as an empty string.
        /// </summary>
        private void textEdit_VelmeRiaFullRestAPI_Value_EditValueChanged(object sender, EventArgs e)
        {
            m_SoftwareSettingDA.UpdateString("VelmeRiaFullRestAPI_Value", Convert.ToString(textEdit_VelmeRiaFullRestAPI_Value.EditValue));
        }

        private void timeEdit_GetInvoiceOfBranchOfflineTime_EditValueChanged(object sender, EventArgs e)
        {
            DateTime dt2 = Convert.ToDateTime(timeEdit_GetInvoiceOfBranchOfflineTime.EditValue);
            // Stored as 24-hour HH:mm without seconds, so 7:05:40 PM saves "19:05". A null editor
            // converts to DateTime.MinValue and saves "00:00".
            string s2 = dt2.ToString("HH:mm");
            m_SoftwareSettingDA.UpdateString("GetInvoiceOfBranchOfflineTime", s2);
        }

        /// <summary>
        /// The flag is saved first. The same five backup controls are then enabled or disabled
        /// together, and the stored backup values stay as they are.
        /// </summary>
        private void checkEdit_VelmeRiaAutoBackup_CheckedChanged(object sender, EventArgs e)
        {
            m_SoftwareSettingDA.UpdateBool("VelmeRiaAutoBackup", checkEdit_VelmeRiaAutoBackup.Checked);
            if (checkEdit_VelmeRiaAutoBackup.Checked)
            {
                timeEdit_VelmeRiaAutoBackupTime.Enabled = true;
                simpleButton_VelmeRiaAutoBackupService.Enabled = true;
                radioGroup_VelmeRiaAutoBackupType.Enabled = true;
                simpleButton_VelmeRiaAutoBackupLocalPath.Enabled = true;
                textEdit_VelmeRiaAutoBackupAPI_Value.Enabled = true;
            }
            else
            {
                timeEdit_VelmeRiaAutoBackupTime.Enabled = false;
                simpleButton_VelmeRiaAutoBackupService.Enabled = false;
                radioGroup_VelmeRiaAutoBackupType.Enabled = false;
                simpleButton_VelmeRiaAutoBackupLocalPath.Enabled = false;
                textEdit_VelmeRiaAutoBackupAPI_Value.Enabled = false;
            }
        }

        /// <summary>
        /// Same HH:mm format as the branch time, so the backup time is kept to the minute.
        /// </summary>
        private void timeEdit_VelmeRiaAutoBackupTime_EditValueChanged(object sender, EventArgs e)
        {
            DateTime dt2 = Convert.ToDateTime(timeEdit_VelmeRiaAutoBackupTime.EditValue);
            string s2 = dt2.ToString("HH:mm");
            m_SoftwareSettingDA.UpdateString("VelmeRiaAutoBackupTime", s2);
        }

        /// <summary>
        /// The radio group's index is the stored type, so the order of its items defines the
        /// values. With nothing selected, -1 is saved.
        /// </summary>
        private void radioGroup_VelmeRiaAutoBackupType_SelectedIndexChanged(object sender, EventArgs e)
        {
            m_SoftwareSettingDA.UpdateId("VelmeRiaAutoBackupType", radioGroup_VelmeRiaAutoBackupType.SelectedIndex);
        }

        /// <summary>
        /// Like the other browse buttons, the dialog opens at the default save path. Only an OK
        /// result saves the chosen folder.
        /// </summary>
        private void simpleButton_VelmeRiaAutoBackupLocalPath_Click(object sender, EventArgs e)
        {
            xtraFolderBrowserDialog1.SelectedPath = textEdit_MyDefaultSavePath.Text;
            xtraFolderBrowserDialog1.Description = "انتخاب مسیر ذخیره ";
            xtraFolderBrowserDialog1.ShowNewFolderButton = true;
            if (xtraFolderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                textEdit_VelmeRiaAutoBackupLocalPath.EditValue = xtraFolderBrowserDialog1.SelectedPath;
                m_SoftwareSettingDA.UpdateString("VelmeRiaAutoBackupLocalPath", xtraFolderBrowserDialog1.SelectedPath);
            }
        }

        /// <summary>
        /// Saved on each change, with null stored as an empty string.
        /// </summary>
        private void textEdit_VelmeRiaAutoBackupAPI_Value_EditValueChanged(object sender, EventArgs e)
        {
            m_SoftwareSettingDA.UpdateString("VelmeRiaAutoBackupAPI_Value", Convert.ToString(textEdit_VelmeRiaAutoBackupAPI_Value.EditValue));
        }

        /// <summary>
        /// The button's caption decides the action: a caption starting with Stop stops the service,
        /// and one starting with Start starts it. The caption is therefore also the control's
        /// record of the service state.
        /// </summary>
        private void simpleButton_VelmeRiaAutoBackupService_Click(object sender, EventArgs e)
        {
            if (simpleButton_VelmeRiaAutoBackupService.Text.StartsWith("Stop"))
            {
                // An empty string from StopService is treated as success. Any other return leaves
                // the caption unchanged.
                if (Welvevik.MODEL.DA.CommonDA.StopService(VelmeRiaAutoBackupServiceName, 1000) == "")
                {
                    // The caption is set from the status read back after the call. A status other
                    // than Running or Stopped leaves it as it was.
                    string Status = Welvevik.MODEL.DA.CommonDA.ServiceStatus(VelmeRiaAutoBackupServiceName, 1000);
                    if (Status == "Running")
                    {
                        simpleButton_VelmeRiaAutoBackupService.Text = "Stop Service";
                    }
                    else if (Status == "Stopped")
                    {
                        simpleButton_VelmeRiaAutoBackupService.Text = "Start Service";
                    }
                }
            }
            else if (simpleButton_VelmeRiaAutoBackupService.Text.StartsWith("Start"))
            {
                // Same flow as stopping, with an empty string from StartService treated as
                // success.
                if (Welvevik.MODEL.DA.CommonDA.StartService(VelmeRiaAutoBackupServiceName, 1000, true) == "")
                {
                    string Status = Welvevik.MODEL.DA.CommonDA.ServiceStatus(VelmeRiaAutoBackupServiceName, 1000);
                    if (Status == "Running")
                    {
                        simpleButton_VelmeRiaAutoBackupService.Text = "Stop Service";
                    }
                    else if (Status == "Stopped")
                    {
                        simpleButton_VelmeRiaAutoBackupService.Text = "Start Service";
                    }
                }
            }
        }

        /// <summary>
        /// The server name is saved as typed on each change.
        /// </summary>
        private void textEdit_BranchOfflineDbServerName_EditValueChanged(object sender, EventArgs e)
        {
            m_SoftwareSettingDA.UpdateString("BranchOfflineDbServerName", Convert.ToString(textEdit_BranchOfflineDbServerName.EditValue));
        }

        /// <summary>
        /// The password is saved as typed on each change, the same way as the server name.
        /// </summary>
        private void textEdit_BranchOfflineDbPassword_EditValueChanged(object sender, EventArgs e)
        {
            m_SoftwareSettingDA.UpdateString("BranchOfflineDbPassword", Convert.ToString(textEdit_BranchOfflineDbPassword.EditValue));
        }

        /// <summary>
        /// A PasswordChar of '\0' shows the text as typed, and '*' masks it again. Only the display
        /// changes, not the stored value.
        /// </summary>
        private void checkEdit_ShowRamz_CheckedChanged(object sender, EventArgs e)
        {
            if (checkEdit_ShowRamz.Checked)
            {
                textEdit_BranchOfflineDbPassword.Properties.PasswordChar = '\0';
                textEdit_BranchOfflineDbPassword.Properties.PasswordChar = '\0';
            }
            else
            {
                textEdit_BranchOfflineDbPassword.Properties.PasswordChar = Convert.ToChar("*");
                textEdit_BranchOfflineDbPassword.Properties.PasswordChar = Convert.ToChar("*");
            }
        }

        /// <summary>
        /// Disposes the designer's components container when disposing is true. The base Dispose
        /// runs in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
