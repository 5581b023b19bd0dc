/*
 * Two constructors prepare the customer form, one for a new customer and one for editing an
 * existing one. Both create every data-access object the form uses and read the
 * UseBedBesForCustomer, UseMoeinTafziliBed and UseMoeinTafziliBes settings. The parameterless
 * constructor sets NewMode to true and proposes the next customer code. It also loads each lookup
 * with its list plus a placeholder row with Id 0, shapes the Bed/Bes ledger code fields from the
 * settings, and picks a default state and city. The editing constructor sets NewMode to false,
 * keeps the passed CustomerData and hands the filling of the controls to FillForm.
 */
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DATA;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{

    public partial class CustomersForm : MyNavigatedBasedForm
    {
        #region Constructors
        /// <summary>
        /// These layout paths are field initializers, so they are built before either constructor
        /// body runs. They read HomePageForm.CurrentUser_Data, which must already be set when the
        /// form is created. Each user gets their own file; for UserId 7 this path ends in
        /// "\CustomersBankAccountsGridView7.xml".
        /// </summary>
        private string SavedBankAccountsGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\CustomersBankAccountsGridView" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        private string SavedRFIDGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\CustomersRFIDGridView" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        private string myBarLayout = SplashForm.mySaveLayoutPath + "\\barManagerInCustomersForm" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        /// <summary>
        /// Builds an empty form for a new customer. Every lookup and default value is set here,
        /// because no existing record supplies them.
        /// </summary>
        public CustomersForm()
        {
            InitializeComponent();

            // NewMode is true only in this constructor, and false in the editing one. Cust_Data
            // starts as a fresh CustomerData instead of a passed record.
            NewMode = true;
            Cust_Data = new CustomerData();
            // All data-access objects are created before the first query below uses them. Each
            // form instance gets its own set.
            m_CustomerDA = new CustomerDA();
            m_SellTypeDA = new SellTypeDA();
            m_CommonDA = new CommonDA();
            m_SarfaslDA = new SarfaslDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_CustomerRFIDDA = new CustomerRFIDDA();
            m_CityDA = new CityDA();
            m_InvoiceVasetehDA = new InvoiceVasetehDA();
            m_BankAccountsDA = new BankAccountsDA();
            m_CustomerGroupDA = new CustomerGroupDA();
            m_CustomerWorkTypeDA = new CustomerWorkTypeDA();
            m_CustomerWorkDA = new CustomerWorkDA();
            m_PakhshCenterDA = new PakhshCenterDA();
            m_RegionDA = new RegionDA();
            m_PakhshZoneDA = new PakhshZoneDA();
            m_AndroidMasirDA = new AndroidMasirDA();
            m_VasetehGroupDA = new VasetehGroupDA();
            m_SalaryItemsDA = new SalaryItemsDA();
            m_CustomerSalaryItemsDA = new CustomerSalaryItemsDA();

            // The settings are read before the UI branches further down, which depend on them.
            // Each Moein/Tafzili setting is read as an Id, and a value of 0 selects the branch
            // that proposes a code from RetMaxMoienCode.
            UseBedBesForCustomer = m_SoftwareSettingDA.GetBoolByName("UseBedBesForCustomer");
            UseMoeinTafziliBed = m_SoftwareSettingDA.GetIdByName("UseMoeinTafziliBed");
            UseMoeinTafziliBes = m_SoftwareSettingDA.GetIdByName("UseMoeinTafziliBes");

            // RetMaxCustomerCode supplies the proposed code. If its result converts to an empty
            // string (Convert.ToString of a null object gives ""), the code falls back to 1.
            textEdit_CustomerCode.EditValue = m_CustomerDA.RetMaxCustomerCode();
            if (Convert.ToString(textEdit_CustomerCode.EditValue) == "")
            {
                textEdit_CustomerCode.EditValue = 1;
            }
            checkEdit_Kharid.Checked = true;
            // Index 4 for the buyer type and index 0 for the seller type are preselected. The same
            // two indexes are set again near the end of this constructor.
            comboBoxEdit_KharidarType.SelectedIndex = 4;
            checkEdit_Foroosh.Checked = true;
            comboBoxEdit_ForoshandehType.SelectedIndex = 0;
            // The kit name is lower-cased and searched with an ordinal IndexOf, so any casing of
            // "borj" matches. Without it, the whole Borj panel is hidden. With it, the panel stays
            // and only the owner name and owner phone controls are hidden.
            if (SplashForm._Kit.ToLower().IndexOf("borj", StringComparison.Ordinal) < 0)
            {
                panelControl_Borj.Visible = false;
            }
            else
            {
                labelControl_MalekName.Visible = false;
                lookUpEdit_Malek.Visible = false;

                labelControl_MalekTel.Visible = false;
                textEdit_MalekTel.Visible = false;
            }
            checkEdit_IsActive.Checked = true;
            // A new customer's contact date defaults to the current date and time.
            dateEdit_ContactDate.EditValue = DateTime.Now;
            this.Text = "ثبت طرف حساب جدید";
            labelControl_FirstBedBesTashkhis.Text = "";
            // Both commission-related values start at 0, and their controls start hidden.
            textEdit_SahmVaseteh.EditValue = 0;
            textEdit_VasetehPorsant.EditValue = 0;
            radioGroup_ShakhsType.SelectedIndex = 0;
            radioGroup_Melliayat.SelectedIndex = 0;
            labelControl_SahmVaseteh.Visible = false;
            textEdit_SahmVaseteh.Visible = false;

            // The intermediary lookup lists only customers with Vaseteh=1. A placeholder with
            // CustomerId 0 is inserted at index 0, so setting EditValue to 0 selects it, because
            // the lookup matches on CustomerId.
            List<CustomerSimpleDTO> dataSet = m_CustomerDA.FindAllCustomerByDapper(" Where ( Vaseteh=1 ) ");
            CustomerSimpleDTO dr = new CustomerSimpleDTO();
            dr.CustomerId = 0;
            dr.CustomerCode = "";
            dr.CustomerName = "بدون واسطه";
            dataSet.Insert(0, dr);

            lookUpEdit_Vaseteh.Properties.DataSource = dataSet;
            lookUpEdit_Vaseteh.Properties.DisplayMember = "CustomerName";
            lookUpEdit_Vaseteh.Properties.ValueMember = "CustomerId";
            lookUpEdit_Vaseteh.EditValue = 0;
            labelControl_VasetehPorsant.Visible = false;
            textEdit_VasetehPorsant.Visible = false;
            textEdit_VasetehPorsant.EditValue = 0;

            labelControl_HassasBeName.Visible = false;
            // Setting the local variable to null only drops this reference. lookUpEdit_Vaseteh
            // still holds the same list through its DataSource.
            dataSet = null;
            lookUpEdit_VasetehGroup.Visible = false;
            labelControl_VasetehGroupTXT.Visible = false;
            simpleButton_VasetehGroup.Visible = false;
            // For these TAG_CODE values, UseBedBesForCustomer is written as false into the stored
            // settings as well as the local field. Later reads of the setting therefore also get
            // false.
            if (HomePageForm.TAG_CODE == "10" || HomePageForm.TAG_CODE == "11" || HomePageForm.TAG_CODE == "20" || HomePageForm.TAG_CODE == "21")
            {
                m_SoftwareSettingDA.UpdateBool("UseBedBesForCustomer", false);
                UseBedBesForCustomer = false;
            }
            // When Bed/Bes codes are in use, the Bed side (Col_Code "103") and the Bes side
            // (Col_Code "401") are set up the same way. A setting of 0 proposes the next Moien
            // code and hides the Moien lookup and the Tafzili code. Any other value loads the
            // matching Moien rows into the lookup, locks the Moien code box and shows the Tafzili
            // code.
            if (UseBedBesForCustomer == true)
            {
                textEdit_MoienCodeBed.EditValue = "";
                textEdit_TafziliCodeBed.EditValue = "";
                if (UseMoeinTafziliBed == 0)
                {
                    textEdit_MoienCodeBed.EditValue = m_SarfaslDA.RetMaxMoienCode("103");
                    lookUpEdit_MoienBed.Visible = false;
                    labelControl_TafziliCodeBedTXT.Visible = false;
                    textEdit_TafziliCodeBed.Visible = false;
                }
                else
                {
                    // The filter keeps only Sarfasl rows under Col_Code 103 that have a Moien code
                    // but no Tafzili code and no Description. This yields the Moien-level entries
                    // for the lookup.
                    List<SarfaslSimpleDTO> dataSetT = m_SarfaslDA.FindSarfaslDataSetByDapper(" Where Col_Code='103' AND Moien_Code<>'' AND Tafzili_Code='' AND Description=''");
                    lookUpEdit_MoienBed.Properties.DataSource = dataSetT;
                    lookUpEdit_MoienBed.Properties.DisplayMember = "SarfaslName";
                    lookUpEdit_MoienBed.Properties.ValueMember = "SarfaslId";
                    // If the query returns no rows, the Moien lookup gets no initial value.
                    if (dataSetT.Count > 0)
                    {
                        lookUpEdit_MoienBed.EditValue = dataSetT[0].SarfaslId;
                    }

                    textEdit_MoienCodeBed.Enabled = false;
                    lookUpEdit_MoienBed.Visible = true;
                    labelControl_TafziliCodeBedTXT.Visible = true;
                    textEdit_TafziliCodeBed.Visible = true;
                }
                // On this path the Bestankari group is disabled, while its code fields below are
                // still filled.
                groupControl_Bestankari.Enabled = false;

                textEdit_MoienCodeBes.EditValue = "";
                textEdit_TafziliCodeBes.EditValue = "";
                if (UseMoeinTafziliBes == 0)
                {
                    textEdit_MoienCodeBes.EditValue = m_SarfaslDA.RetMaxMoienCode("401");
                    lookUpEdit_MoienBes.Visible = false;
                    labelControl_TafziliCodeBesTXT.Visible = false;
                    textEdit_TafziliCodeBes.Visible = false;
                }
                else
                {
                    // Uses the same filter as the Bed side, applied to Col_Code 401.
                    List<SarfaslSimpleDTO> dataSetS = m_SarfaslDA.FindSarfaslDataSetByDapper(" Where Col_Code='401' AND Moien_Code<>'' AND Tafzili_Code='' AND Description=''");
                    lookUpEdit_MoienBes.Properties.DataSource = dataSetS;
                    lookUpEdit_MoienBes.Properties.DisplayMember = "SarfaslName";
                    lookUpEdit_MoienBes.Properties.ValueMember = "SarfaslId";
                    if (dataSetS.Count > 0)
                    {
                        lookUpEdit_MoienBes.EditValue = dataSetS[0].SarfaslId;
                    }
                    textEdit_MoienCodeBes.Enabled = false;
                    lookUpEdit_MoienBes.Visible = true;
                    labelControl_TafziliCodeBesTXT.Visible = true;
                    textEdit_TafziliCodeBes.Visible = true;
                }

                // The Bed code checkbox is pre-checked unless the NotCheckedBedBesInDefineCustomer
                // setting is true.
                if (m_SoftwareSettingDA.GetBoolByName("NotCheckedBedBesInDefineCustomer") == false)
                {
                    checkEdit_BedCode.Checked = true;
                }
            }
            else
            {
                // Without Bed/Bes codes, only a Bed code is used. It is forced on and locked, and
                // its Moien code is proposed from Col_Code "103" with no Tafzili code. All Bes
                // controls are hidden.
                panelControl_UseBedBesCode.Visible = false;
                checkEdit_BedCode.Checked = true;
                checkEdit_BedCode.Enabled = false;
                groupControl_Bedehkari.Enabled = false;
                textEdit_MoienCodeBed.EditValue = m_SarfaslDA.RetMaxMoienCode("103");
                textEdit_TafziliCodeBed.EditValue = "";
                lookUpEdit_MoienBed.Visible = false;
                labelControl_TafziliCodeBedTXT.Visible = false;
                textEdit_TafziliCodeBed.Visible = false;
                checkEdit_BesCode.Visible = false;
                groupControl_Bestankari.Visible = false;
            }

            // Each lookup below follows the same pattern. Load the DataSet, take the table by its
            // exact name, insert a placeholder row with Id 0 at position 0, bind name and Id, then
            // select row 0 so the placeholder is the default. If the table name is not in the
            // DataSet, Tables[name] returns null and NewRow throws.
            DataSet myDataSet = new DataSet();
            myDataSet = m_VasetehGroupDA.FindAllVasetehGroup("");
            DataRow dRow = myDataSet.Tables["VasetehGroup"].NewRow();
            dRow["VasetehGroupId"] = 0;
            dRow["VasetehGroupName"] = "نامشخص";
            myDataSet.Tables["VasetehGroup"].Rows.InsertAt(dRow, 0);
            lookUpEdit_VasetehGroup.Properties.DataSource = myDataSet.Tables["VasetehGroup"];
            lookUpEdit_VasetehGroup.Properties.DisplayMember = "VasetehGroupName";
            lookUpEdit_VasetehGroup.Properties.ValueMember = "VasetehGroupId";
            lookUpEdit_VasetehGroup.EditValue = myDataSet.Tables["VasetehGroup"].Rows[0]["VasetehGroupId"];
            DataSet myDataSetA = new DataSet();
            myDataSetA = m_CustomerGroupDA.FindAllCustomerGroup("");
            DataRow dRowA = myDataSetA.Tables["CustomerGroup"].NewRow();
            dRowA["CustomerGroupId"] = 0;
            dRowA["CustomerGroupName"] = "نامشخص";
            myDataSetA.Tables["CustomerGroup"].Rows.InsertAt(dRowA, 0);
            lookUpEdit_CustomerGroup.Properties.DataSource = myDataSetA.Tables["CustomerGroup"];
            lookUpEdit_CustomerGroup.Properties.DisplayMember = "CustomerGroupName";
            lookUpEdit_CustomerGroup.Properties.ValueMember = "CustomerGroupId";
            lookUpEdit_CustomerGroup.EditValue = myDataSetA.Tables["CustomerGroup"].Rows[0]["CustomerGroupId"];
            DataSet myDataSetB = new DataSet();
            myDataSetB = m_CustomerWorkTypeDA.FindAllCustomerWorkType("");
            DataRow dRowB = myDataSetB.Tables["CustomerWorkType"].NewRow();
            dRowB["CustomerWorkTypeId"] = 0;
            dRowB["CustomerWorkTypeName"] = "نامشخص";
            myDataSetB.Tables["CustomerWorkType"].Rows.InsertAt(dRowB, 0);
            lookUpEdit_CustomerWorkType.Properties.DataSource = myDataSetB.Tables["CustomerWorkType"];
            lookUpEdit_CustomerWorkType.Properties.DisplayMember = "CustomerWorkTypeName";
            lookUpEdit_CustomerWorkType.Properties.ValueMember = "CustomerWorkTypeId";
            lookUpEdit_CustomerWorkType.EditValue = myDataSetB.Tables["CustomerWorkType"].Rows[0]["CustomerWorkTypeId"];
            DataSet myDataSetC = new DataSet();
            myDataSetC = m_CustomerWorkDA.FindAllCustomerWork("");
            DataRow dRowC = myDataSetC.Tables["CustomerWork"].NewRow();
            dRowC["CustomerWorkId"] = 0;
            dRowC["CustomerWorkName"] = "نامشخص";
            myDataSetC.Tables["CustomerWork"].Rows.InsertAt(dRowC, 0);
            lookUpEdit_CustomerWork.Properties.DataSource = myDataSetC.Tables["CustomerWork"];
            lookUpEdit_CustomerWork.Properties.DisplayMember = "CustomerWorkName";
            lookUpEdit_CustomerWork.Properties.ValueMember = "CustomerWorkId";
            lookUpEdit_CustomerWork.EditValue = myDataSetC.Tables["CustomerWork"].Rows[0]["CustomerWorkId"];
            DataSet myDataSetC1 = new DataSet();
            myDataSetC1 = m_PakhshCenterDA.FindAllPakhshCenter("");
            DataRow dRowC1 = myDataSetC1.Tables["PakhshCenter"].NewRow();
            dRowC1["PakhshCenterId"] = 0;
            dRowC1["PakhshCenterName"] = "نامشخص";
            myDataSetC1.Tables["PakhshCenter"].Rows.InsertAt(dRowC1, 0);
            lookUpEdit_PakhshCenter.Properties.DataSource = myDataSetC1.Tables["PakhshCenter"];
            lookUpEdit_PakhshCenter.Properties.DisplayMember = "PakhshCenterName";
            lookUpEdit_PakhshCenter.Properties.ValueMember = "PakhshCenterId";
            lookUpEdit_PakhshCenter.EditValue = myDataSetC1.Tables["PakhshCenter"].Rows[0]["PakhshCenterId"];
            DataSet myDataSetRegion = new DataSet();
            myDataSetRegion = m_RegionDA.FindAllRegion("");
            DataRow drREGION = myDataSetRegion.Tables["Region"].NewRow();
            drREGION["RegionId"] = 0;
            drREGION["RegionName"] = "نامشخص";
            myDataSetRegion.Tables["Region"].Rows.InsertAt(drREGION, 0);
            lookUpEdit_Region.Properties.DataSource = myDataSetRegion.Tables["Region"];
            lookUpEdit_Region.Properties.DisplayMember = "RegionName";
            lookUpEdit_Region.Properties.ValueMember = "RegionId";
            lookUpEdit_Region.EditValue = myDataSetRegion.Tables["Region"].Rows[0]["RegionId"];

            // lookUpEdit_RegionPakhsh is bound to the same DataTable as lookUpEdit_Region. Both
            // show the same rows, including one shared placeholder, and a change to the table
            // appears in both.
            lookUpEdit_RegionPakhsh.Properties.DataSource = myDataSetRegion.Tables["Region"];
            lookUpEdit_RegionPakhsh.Properties.DisplayMember = "RegionName";
            lookUpEdit_RegionPakhsh.Properties.ValueMember = "RegionId";
            lookUpEdit_RegionPakhsh.EditValue = myDataSetRegion.Tables["Region"].Rows[0]["RegionId"];
            DataSet myPakhshZoneDataSet = new DataSet();
            myPakhshZoneDataSet = m_PakhshZoneDA.FindAllPakhshZone("");
            DataRow drPakhshZone = myPakhshZoneDataSet.Tables["PakhshZone"].NewRow();
            // The name is assigned before the Id here, unlike the other lookups, but the result is
            // the same: Id 0 sits at row 0.
            drPakhshZone["PakhshZoneName"] = "نامشخص";
            drPakhshZone["PakhshZoneId"] = 0;
            myPakhshZoneDataSet.Tables["PakhshZone"].Rows.InsertAt(drPakhshZone, 0);
            lookUpEdit_PakhshZone.Properties.DataSource = myPakhshZoneDataSet.Tables["PakhshZone"];
            lookUpEdit_PakhshZone.Properties.DisplayMember = "PakhshZoneName";
            lookUpEdit_PakhshZone.Properties.ValueMember = "PakhshZoneId";
            lookUpEdit_PakhshZone.EditValue = myPakhshZoneDataSet.Tables["PakhshZone"].Rows[0]["PakhshZoneId"];
            DataSet myMasirDataSet = new DataSet();
            myMasirDataSet = m_AndroidMasirDA.FindAllMasir("");

            DataRow dr0 = myMasirDataSet.Tables["AndroidMasir"].NewRow();
            dr0["MasirName"] = "نامشخص";
            dr0["MasirId"] = 0;
            myMasirDataSet.Tables["AndroidMasir"].Rows.InsertAt(dr0, 0);

            lookUpEdit_Masir.Properties.DataSource = myMasirDataSet.Tables["AndroidMasir"];
            lookUpEdit_Masir.Properties.DisplayMember = "MasirName";
            lookUpEdit_Masir.Properties.ValueMember = "MasirId";
            lookUpEdit_Masir.EditValue = myMasirDataSet.Tables["AndroidMasir"].Rows[0]["MasirId"];
            DataSet myUserDataSet = new DataSet();
            // Sell types get no placeholder row. The first real row is selected only when the
            // table has at least one row; otherwise the lookup stays empty.
            myUserDataSet = m_SellTypeDA.FindAllsellType("");
            lookUpEdit_ForoshType.Properties.DataSource = myUserDataSet.Tables["SellType"];
            lookUpEdit_ForoshType.Properties.DisplayMember = "SellTypeName";
            lookUpEdit_ForoshType.Properties.ValueMember = "SellTypeId";
            if (myUserDataSet.Tables["SellType"].Rows.Count > 0)
            {
                lookUpEdit_ForoshType.EditValue = myUserDataSet.Tables["SellType"].Rows[0]["SellTypeId"];
            }
            myUserDataSet = null;
            // The new-customer form does not show the bank account and RFID tabs.
            xtraTabControl1.TabPages.Remove(xtraTabPage_Banki);
            xtraTabControl1.TabPages.Remove(xtraTabPage_RFID);
            // States are bound by StateCode, and the first state is preselected when the list is
            // not empty.
            List<StateDTO> StateList = m_CityDA.FindAllStateByDapper();
            lookUpEdit_State.Properties.DataSource = StateList;
            lookUpEdit_State.Properties.DisplayMember = "StateName";
            lookUpEdit_State.Properties.ValueMember = "StateCode";
            if (StateList.Count > 0)
            {
                lookUpEdit_State.EditValue = StateList[0].StateCode;
            }

            List<CityDTO> CityList = new List<CityDTO>();
            int StateCode = 0;
            // The city lookup is set up only when a state was selected. With an empty state list
            // it has no DataSource at all.
            if (lookUpEdit_State.EditValue != null)
            {
                StateCode = Convert.ToInt32(lookUpEdit_State.EditValue);
                CityList = m_CityDA.FindAllCityOfStateByDapper(StateCode);
                lookUpEdit_City.Properties.DataSource = CityList;
                lookUpEdit_City.Properties.DisplayMember = "CityName";
                lookUpEdit_City.Properties.ValueMember = "CityCode";

                // The MyCityCode setting decides the default city. At 0, state 12 and city 1218400
                // are used. Otherwise the city's own state is looked up, the state lookup switches
                // to it and that state's cities are loaded. The chosen city code is then always
                // present in the bound list.
                int MyCityCode = m_SoftwareSettingDA.GetIdByName("MyCityCode");
                if (MyCityCode == 0)
                {
                    // The state selected earlier is replaced here, so the city list is reloaded
                    // for state 12 to match the new state value.
                    lookUpEdit_State.EditValue = 12;
                    MyCityCode = 1218400;
                    CityList = m_CityDA.FindAllCityOfStateByDapper(12);
                    lookUpEdit_City.Properties.DataSource = CityList;
                    lookUpEdit_City.Properties.DisplayMember = "CityName";
                    lookUpEdit_City.Properties.ValueMember = "CityCode";
                    lookUpEdit_City.EditValue = MyCityCode;
                }
                else
                {
                    // For example, if MyCityCode holds a city code, GetByCityCodeByDapper returns
                    // its StateCode. The state lookup and city list follow that state, and the
                    // city lookup is set to the stored code.
                    CityDATA myCityInfo = m_CityDA.GetByCityCodeByDapper(MyCityCode);
                    lookUpEdit_State.EditValue = myCityInfo.StateCode;
                    CityList = m_CityDA.FindAllCityOfStateByDapper(myCityInfo.StateCode);
                    lookUpEdit_City.Properties.DataSource = CityList;
                    lookUpEdit_City.Properties.DisplayMember = "CityName";
                    lookUpEdit_City.Properties.ValueMember = "CityCode";
                    lookUpEdit_City.EditValue = MyCityCode;
                }
                CityList = null;
            }
            comboBoxEdit_KharidarType.SelectedIndex = 4;
            comboBoxEdit_ForoshandehType.SelectedIndex = 0;
            // The birthday default is today's date, converted to a Shamsi string and back through
            // CommonDA. The box stays disabled until HasBirthDay is checked.
            string ShamsiDateString = m_CommonDA.MiladiToShamsi(DateTime.Now);
            dateEdit_BirthDay.EditValue = m_CommonDA.ShamsiToMiladi(ShamsiDateString);
            checkEdit_HasBirthDay.Checked = false;
            dateEdit_BirthDay.Enabled = checkEdit_HasBirthDay.Checked;

            textEdit_CustomerType.EditValue = "";
            // Focus starts on the first-name box once all defaults are in place.
            textEdit_FirstName.Select();
        }

        /// <summary>
        /// Opens the form for an existing customer. It creates the same data-access objects as the
        /// new-customer constructor, then leaves the filling of every control to FillForm.
        /// </summary>
        public CustomersForm(CustomerData mycustomerdata)
        {
            InitializeComponent();

            NewMode = false;
            m_CustomerDA = new CustomerDA();
            m_BankAccountsDA = new BankAccountsDA();
            m_SellTypeDA = new SellTypeDA();
            m_CommonDA = new CommonDA();
            m_SarfaslDA = new SarfaslDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_CustomerRFIDDA = new CustomerRFIDDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_CityDA = new CityDA();
            m_InvoiceVasetehDA = new InvoiceVasetehDA();
            m_CustomerGroupDA = new CustomerGroupDA();
            m_CustomerWorkTypeDA = new CustomerWorkTypeDA();
            m_CustomerWorkDA = new CustomerWorkDA();
            m_PakhshCenterDA = new PakhshCenterDA();
            m_RegionDA = new RegionDA();
            m_PakhshZoneDA = new PakhshZoneDA();
            m_AndroidMasirDA = new AndroidMasirDA();
            m_VasetehGroupDA = new VasetehGroupDA();
            m_SalaryItemsDA = new SalaryItemsDA();
            m_CustomerSalaryItemsDA = new CustomerSalaryItemsDA();

            this.Text = "اصلاح طرف حساب";
            // Cust_Data refers to the caller's CustomerData object, not a copy.
            Cust_Data = mycustomerdata;

            // The three settings are read before FillForm is called, so they already hold their
            // values when it runs.
            UseBedBesForCustomer = m_SoftwareSettingDA.GetBoolByName("UseBedBesForCustomer");
            UseMoeinTafziliBed = m_SoftwareSettingDA.GetIdByName("UseMoeinTafziliBed");
            UseMoeinTafziliBes = m_SoftwareSettingDA.GetIdByName("UseMoeinTafziliBes");

            FillForm(Cust_Data);
        }
        #endregion
    }
}
