/*
 * Resets the customer form to the defaults for a new record and fills each of its pickers from the
 * data-access objects. Most table-backed pickers get an extra row with id 0 inserted at the top
 * and selected. After the pickers are filled, CreateHesabdariCode reads the UseBedBesForCustomer
 * field and two software settings to decide whether to propose a Moien code in a text box or to
 * fill the MoienBed and MoienBes pickers. Picking an entry in lookUpEdit_MoienBed makes its
 * handler propose the next four-digit Tafzili code under that Moien. If that Moien has no room
 * left, the handler moves the pick to another candidate that has room, or shows an error and sets
 * _ForceClose. The two CheckedChanged handlers enable or disable their group boxes and ask for
 * confirmation before both codes are active at once.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;

using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using System.Data.SqlClient;
using DevExpress.XtraGrid;
using Welvevik.MODEL.DTO;
using Welvevik.MODEL.DapperDTO;
using BankAccountsDTO = Welvevik.MODEL.DTO.BankAccountsDTO;
using Welvevik.MODEL.DATA;
namespace Welvevik.WinUI.Forms
{
    public partial class CustomersForm : MyNavigatedBasedForm
    {
        /// <summary>
        /// Clears every input and rebinds the pickers so the form is ready for a new customer. Some
        /// steps depend on order: the visibility lines read checkEdit_Vaseteh after it is set, and
        /// CreateHesabdariCode runs after the other pickers are bound. The MoienBed and MoienBes
        /// pickers are not cleared here, so CreateHesabdariCode can see what they held before.
        /// </summary>
        private void ClearMyForm()
        {
            pictureEdit_Picture.Image = null;
            // The code shown is whatever RetMaxCustomerCode returns, with no increment done on
            // this side.
            textEdit_CustomerCode.EditValue = m_CustomerDA.RetMaxCustomerCode();
            textEdit_FirstName.EditValue = "";
            textEdit_LastName.EditValue = "";
            textEdit_AliasName.EditValue = "";
            textEdit_EconomicCode.EditValue = "";
            dateEdit_ContactDate.EditValue = DateTime.Now;
            textEdit_Address.EditValue = "";
            textEdit_CodePosti.EditValue = "";
            textEdit_Job.EditValue = "";
            textEdit_NationCode.EditValue = "";
            textEdit_OfficeTel.EditValue = "";
            textEdit_FaxNo.EditValue = "";
            textEdit_OfficeMobile.EditValue = "";
            textEdit_Email.EditValue = "";
            textEdit_WebSite.EditValue = "";
            textEdit_ConnectCustName.EditValue = "";
            textEdit_ConnectCustTel.EditValue = "";
            textEdit_ConnectCustMobile.EditValue = "";
            // The three numeric fields get 0 rather than an empty string.
            textEdit_PercentDiscount.EditValue = 0;
            textEdit_MohlatTasviyeh.EditValue = 0;
            textEdit_HaddeEtebar.EditValue = 0;
            checkEdit_FactOutOfEtebar.Checked = false;
            checkEdit_NoNesieh.Checked = false;

            // The opening amount is reset to 0 and the label next to it is cleared to match.
            buttonEdit_FirstBedBes.EditValue = 0;
            labelControl_FirstBedBesTashkhis.Text = "";

            // By default a new customer has both Kharid and Foroosh checked, and every other flag
            // in this block is unchecked except IsMalek.
            checkEdit_Kharid.Checked = true;
            checkEdit_Foroosh.Checked = true;
            checkEdit_Personel.Checked = false;
            checkEdit_Vaseteh.Checked = false;
            checkEdit_InBlackList.Checked = false;
            checkEdit_Vaseteh.Enabled = true;
            checkEdit_IsMalek.Checked = true;
            checkEdit_IsSaken.Checked = false;
            textEdit_MalekTel.EditValue = "";

            checkEdit_IsActive.Checked = true;

            // These five controls follow checkEdit_Vaseteh, which was set to false just above, so
            // all five start hidden. Moving these lines above that assignment would tie their
            // visibility to the previous record's state instead.
            labelControl_SahmVaseteh.Visible = checkEdit_Vaseteh.Checked;
            textEdit_SahmVaseteh.Visible = checkEdit_Vaseteh.Checked;
            labelControl_VasetehGroupTXT.Visible = checkEdit_Vaseteh.Checked;
            lookUpEdit_VasetehGroup.Visible = checkEdit_Vaseteh.Checked;
            simpleButton_VasetehGroup.Visible = checkEdit_Vaseteh.Checked;

            if (Convert.ToDecimal(buttonEdit_FirstBedBes.EditValue) == 0)
            {
                labelControl_FirstBedBesTashkhis.Text = "";
            }

            #region Vaseteh
            // The share and commission fields are reset to the text "0", not to a number.
            textEdit_SahmVaseteh.EditValue = "0";
            textEdit_VasetehPorsant.EditValue = "0";

            // The Where fragment is passed as raw text to the Dapper query, so only customers with
            // Vaseteh=1 appear in the list.
            List<CustomerSimpleDTO> m_Vasetehdataset = new List<CustomerSimpleDTO>();
            if (NewMode)
            {
                m_Vasetehdataset = m_CustomerDA.FindAllCustomerByDapper(@" Where ( Vaseteh=1 ) ");
            }
            else
            {
                m_Vasetehdataset = m_CustomerDA.FindAllCustomerByDapper(@" Where ( Vaseteh=1 ) ");
            }
            // The list of customers is bound with CustomerName shown and CustomerId as the value.
            // EditValue is not set here.
            lookUpEdit_Vaseteh.Properties.DataSource = m_Vasetehdataset;
            lookUpEdit_Vaseteh.Properties.DisplayMember = "CustomerName";
            lookUpEdit_Vaseteh.Properties.ValueMember = "CustomerId";

            // Load, insert a placeholder row with id 0 at index 0, bind, then select Rows[0]. This
            // pattern repeats for each table-backed picker below.
            DataSet m_VasetehGroupDataSet = new DataSet();
            m_VasetehGroupDataSet = m_VasetehGroupDA.FindAllVasetehGroup(string.Empty);
            // NewRow only builds a row with the table's columns. It is not in the table until the
            // InsertAt call, and InsertAt at index 0 makes it the first entry.
            DataRow drVasetehGroup = m_VasetehGroupDataSet.Tables["VasetehGroup"].NewRow();
            drVasetehGroup["VasetehGroupId"] = 0;
            drVasetehGroup["VasetehGroupName"] = "نامشخص";
            m_VasetehGroupDataSet.Tables["VasetehGroup"].Rows.InsertAt(drVasetehGroup, 0);
            lookUpEdit_VasetehGroup.Properties.DataSource = m_VasetehGroupDataSet.Tables["VasetehGroup"];
            lookUpEdit_VasetehGroup.Properties.DisplayMember = "VasetehGroupName";
            lookUpEdit_VasetehGroup.Properties.ValueMember = "VasetehGroupId";
            // Rows[0] is the placeholder just inserted, so the picker starts on id 0.
            lookUpEdit_VasetehGroup.EditValue = m_VasetehGroupDataSet.Tables["VasetehGroup"].Rows[0]["VasetehGroupId"];

            #endregion
            #region Customer Group
            // Customer groups follow the same placeholder pattern, and the picker starts on id 0.
            DataSet m_CustomerGroupDataSet = new DataSet();
            m_CustomerGroupDataSet = m_CustomerGroupDA.FindAllCustomerGroup(string.Empty);
            DataRow drCustomerGroup = m_CustomerGroupDataSet.Tables["CustomerGroup"].NewRow();
            drCustomerGroup["CustomerGroupId"] = 0;
            drCustomerGroup["CustomerGroupName"] = "نامشخص";
            m_CustomerGroupDataSet.Tables["CustomerGroup"].Rows.InsertAt(drCustomerGroup, 0);
            lookUpEdit_CustomerGroup.Properties.DataSource = m_CustomerGroupDataSet.Tables["CustomerGroup"];
            lookUpEdit_CustomerGroup.Properties.DisplayMember = "CustomerGroupName";
            lookUpEdit_CustomerGroup.Properties.ValueMember = "CustomerGroupId";
            lookUpEdit_CustomerGroup.EditValue = m_CustomerGroupDataSet.Tables["CustomerGroup"].Rows[0]["CustomerGroupId"];
            #endregion
            #region Customer Work Type
            // Work types follow the same pattern, with id 0 selected.
            DataSet m_CustomerWorkTypeDataSet = new DataSet();
            m_CustomerWorkTypeDataSet = m_CustomerWorkTypeDA.FindAllCustomerWorkType(string.Empty);
            DataRow drCustomerWorkType = m_CustomerWorkTypeDataSet.Tables["CustomerWorkType"].NewRow();
            drCustomerWorkType["CustomerWorkTypeId"] = 0;
            drCustomerWorkType["CustomerWorkTypeName"] = "نامشخص";
            m_CustomerWorkTypeDataSet.Tables["CustomerWorkType"].Rows.InsertAt(drCustomerWorkType, 0);
            lookUpEdit_CustomerWorkType.Properties.DataSource = m_CustomerWorkTypeDataSet.Tables["CustomerWorkType"];
            lookUpEdit_CustomerWorkType.Properties.DisplayMember = "CustomerWorkTypeName";
            lookUpEdit_CustomerWorkType.Properties.ValueMember = "CustomerWorkTypeId";
            lookUpEdit_CustomerWorkType.EditValue = m_CustomerWorkTypeDataSet.Tables["CustomerWorkType"].Rows[0]["CustomerWorkTypeId"];
            #endregion
            #region Customer Work
            // Customer work follows the same pattern, with id 0 selected.
            DataSet m_CustomerWorkDataSet = new DataSet();
            m_CustomerWorkDataSet = m_CustomerWorkDA.FindAllCustomerWork(string.Empty);
            DataRow drCustomerWork = m_CustomerWorkDataSet.Tables["CustomerWork"].NewRow();
            drCustomerWork["CustomerWorkId"] = 0;
            drCustomerWork["CustomerWorkName"] = "نامشخص";
            m_CustomerWorkDataSet.Tables["CustomerWork"].Rows.InsertAt(drCustomerWork, 0);
            lookUpEdit_CustomerWork.Properties.DataSource = m_CustomerWorkDataSet.Tables["CustomerWork"];
            lookUpEdit_CustomerWork.Properties.DisplayMember = "CustomerWorkName";
            lookUpEdit_CustomerWork.Properties.ValueMember = "CustomerWorkId";
            lookUpEdit_CustomerWork.EditValue = m_CustomerWorkDataSet.Tables["CustomerWork"].Rows[0]["CustomerWorkId"];
            #endregion
            #region Pakhsh Center
            // Distribution centers follow the same pattern, with id 0 selected.
            DataSet m_PakhshCenterDataSet = new DataSet();
            m_PakhshCenterDataSet = m_PakhshCenterDA.FindAllPakhshCenter(string.Empty);
            DataRow drPakhshCenter = m_PakhshCenterDataSet.Tables["PakhshCenter"].NewRow();
            drPakhshCenter["PakhshCenterId"] = 0;
            drPakhshCenter["PakhshCenterName"] = "نامشخص";
            m_PakhshCenterDataSet.Tables["PakhshCenter"].Rows.InsertAt(drPakhshCenter, 0);
            lookUpEdit_PakhshCenter.Properties.DataSource = m_PakhshCenterDataSet.Tables["PakhshCenter"];
            lookUpEdit_PakhshCenter.Properties.DisplayMember = "PakhshCenterName";
            lookUpEdit_PakhshCenter.Properties.ValueMember = "PakhshCenterId";
            lookUpEdit_PakhshCenter.EditValue = m_PakhshCenterDataSet.Tables["PakhshCenter"].Rows[0]["PakhshCenterId"];
            #endregion
            #region Region
            // This one Region table feeds two pickers: this one and lookUpEdit_RegionPakhsh below.
            DataSet m_RegionDataset = new DataSet();
            m_RegionDataset = m_RegionDA.FindAllRegion("");
            DataRow dr_Region = m_RegionDataset.Tables["Region"].NewRow();
            dr_Region["RegionId"] = 0;
            dr_Region["RegionName"] = "نامشخص";
            m_RegionDataset.Tables["Region"].Rows.InsertAt(dr_Region, 0);
            lookUpEdit_Region.Properties.DataSource = m_RegionDataset.Tables["Region"];
            lookUpEdit_Region.Properties.DisplayMember = "RegionName";
            lookUpEdit_Region.Properties.ValueMember = "RegionId";
            lookUpEdit_Region.EditValue = m_RegionDataset.Tables["Region"].Rows[0]["RegionId"];
            #endregion
            #region RegionPakhsh
            // Both region pickers are bound to the same DataTable object, so both list the same
            // rows, including the single placeholder inserted above. Inserting it again here would
            // add a second placeholder to both pickers.
            lookUpEdit_RegionPakhsh.Properties.DataSource = m_RegionDataset.Tables["Region"];
            lookUpEdit_RegionPakhsh.Properties.DisplayMember = "RegionName";
            lookUpEdit_RegionPakhsh.Properties.ValueMember = "RegionId";
            lookUpEdit_RegionPakhsh.EditValue = m_RegionDataset.Tables["Region"].Rows[0]["RegionId"];
            #endregion
            #region PakhshZone
            // The name is set before the id here. The order does not matter, because the row is
            // only added by InsertAt.
            DataSet m_PakhshZoneDataset = new DataSet();
            m_PakhshZoneDataset = m_PakhshZoneDA.FindAllPakhshZone(string.Empty);
            DataRow dr_PakhshZone = m_PakhshZoneDataset.Tables["PakhshZone"].NewRow();
            dr_PakhshZone["PakhshZoneName"] = "نامشخص";
            dr_PakhshZone["PakhshZoneId"] = 0;
            m_PakhshZoneDataset.Tables["PakhshZone"].Rows.InsertAt(dr_PakhshZone, 0);
            lookUpEdit_PakhshZone.Properties.DataSource = m_PakhshZoneDataset.Tables["PakhshZone"];
            lookUpEdit_PakhshZone.Properties.DisplayMember = "PakhshZoneName";
            lookUpEdit_PakhshZone.Properties.ValueMember = "PakhshZoneId";
            lookUpEdit_PakhshZone.EditValue = m_PakhshZoneDataset.Tables["PakhshZone"].Rows[0]["PakhshZoneId"];
            #endregion

            #region Masir
            // The routes come from a table named "AndroidMasir", and that name must match what
            // FindAllMasir returns.
            DataSet m_MasirDataset = new DataSet();
            m_MasirDataset = m_AndroidMasirDA.FindAllMasir(string.Empty);
            DataRow drMasir = m_MasirDataset.Tables["AndroidMasir"].NewRow();
            drMasir["MasirName"] = "نامشخص";
            drMasir["MasirId"] = 0;
            m_MasirDataset.Tables["AndroidMasir"].Rows.InsertAt(drMasir, 0);
            lookUpEdit_Masir.Properties.DataSource = m_MasirDataset.Tables["AndroidMasir"];
            lookUpEdit_Masir.Properties.DisplayMember = "MasirName";
            lookUpEdit_Masir.Properties.ValueMember = "MasirId";
            lookUpEdit_Masir.EditValue = m_MasirDataset.Tables["AndroidMasir"].Rows[0]["MasirId"];
            #endregion

            #region Sell Type
            // Sell types get no placeholder row and no preselected value.
            DataSet m_SellTypeDataset = new DataSet();
            m_SellTypeDataset = m_SellTypeDA.FindAllsellType(string.Empty);

            lookUpEdit_ForoshType.Properties.DataSource = m_SellTypeDataset.Tables["SellType"];
            lookUpEdit_ForoshType.Properties.DisplayMember = "SellTypeName";
            lookUpEdit_ForoshType.Properties.ValueMember = "SellTypeId";
            // Setting the local to null only drops this variable's reference. The picker is still
            // bound to the table.
            m_SellTypeDataset = null;
            #endregion

            buttonEdit_Description.EditValue = "";

            #region Bank Account
            // An empty list is bound to the grid, so a new customer starts with no bank account
            // rows.
            System.Collections.Generic.IList<BankAccountsDTO> m_BankAccountList = new System.Collections.Generic.List<BankAccountsDTO>();
            gridControl_BankAccount.DataSource = m_BankAccountList;
            #endregion
            // Called here, after the other pickers are bound. It keeps any positive Moien
            // selection the pickers still hold, and when there is none it picks the first
            // candidate.
            CreateHesabdariCode();

            // checkEdit_NoNesieh is reset here again, and the SMS-related flags and
            // PriceByLastKharid are unchecked.
            checkEdit_PriceByLastKharid.Checked = false;
            checkEdit_NoNesieh.Checked = false;
            checkEdit_Sms.Checked = false;
            checkEdit_SmsToMobileJanebi.Checked = false;
            checkEdit_SMSTankYou.Checked = false;

            textEdit_RemoteOrderRamz.EditValue = "";

            // The four reserve text fields are cleared.
            textEdit_Reserve1.EditValue = "";
            textEdit_Reserve2.EditValue = "";
            textEdit_Reserve3.EditValue = "";
            textEdit_Reserve4.EditValue = "";

            #region Load State
            // States come from a Dapper query, with StateName shown and StateCode as the value. No
            // state is selected at this point.
            var StateDataList = m_CityDA.FindAllStateByDapper();
            lookUpEdit_State.Properties.DataSource = StateDataList;
            lookUpEdit_State.Properties.DisplayMember = "StateName";
            lookUpEdit_State.Properties.ValueMember = "StateCode";
            #endregion
            #region Load City
            System.Collections.Generic.List<CityDTO> m_CityDataset = new System.Collections.Generic.List<CityDTO>();
            // The city list is loaded only when a state is already selected. Otherwise the city
            // picker has no data source until the defaults below are applied.
            if (lookUpEdit_State.EditValue != null)
            {
                // A selected state value is converted to an int before cities are queried, so the
                // picker value must be numeric.
                int MyStateCode = Convert.ToInt32(lookUpEdit_State.EditValue);
                m_CityDataset = m_CityDA.FindAllCityOfStateByDapper(MyStateCode);
                lookUpEdit_City.Properties.DataSource = m_CityDataset;
                lookUpEdit_City.Properties.DisplayMember = "CityName";
                lookUpEdit_City.Properties.ValueMember = "CityCode";
            }
            else
            {
                lookUpEdit_City.Properties.DataSource = null;
            }
                //localCity
                int MyCityCode = m_SoftwareSettingDA.GetIdByName("MyCityCode");
                // A MyCityCode setting of 0 means none is stored, and the fixed state 12 and city
                // 1218400 are used instead. Either branch ends with the state, the city list and
                // the city picker set to match one another.
                if (MyCityCode == 0)
                {
                    // The state is set first and the city list is loaded for that same state, so
                    // the preset city code can be found in the bound list.
                    lookUpEdit_State.EditValue = 12;
                    MyCityCode = 1218400;
                    m_CityDataset = m_CityDA.FindAllCityOfStateByDapper(12);
                    lookUpEdit_City.Properties.DataSource = m_CityDataset;
                    lookUpEdit_City.Properties.DisplayMember = "CityName";
                    lookUpEdit_City.Properties.ValueMember = "CityCode";
                    lookUpEdit_City.EditValue = MyCityCode;
                }
                else
                {
                    // The state is taken from the stored city's own record, so the selected state
                    // always matches the preselected city.
                    CityDATA cityItem = m_CityDA.GetByCityCodeByDapper(MyCityCode);
                    lookUpEdit_State.EditValue = cityItem.StateCode;
                    m_CityDataset = m_CityDA.FindAllCityOfStateByDapper(cityItem.StateCode);
                    lookUpEdit_City.Properties.DataSource = m_CityDataset;
                    lookUpEdit_City.Properties.DisplayMember = "CityName";
                    lookUpEdit_City.Properties.ValueMember = "CityCode";
                    lookUpEdit_City.EditValue = MyCityCode;
                }
            // The local is cleared after binding, and the city picker keeps its list.
            m_CityDataset = null;
            #endregion

            textEdit_Mobile2.EditValue = "";
            textEdit_Mobile2.EditValue = "";


            // The buyer type combo starts on its fifth entry, and the other combos and radio
            // groups start on their first.
            comboBoxEdit_KharidarType.SelectedIndex = 4;
            comboBoxEdit_ForoshandehType.SelectedIndex = 0;
            radioGroup_ShakhsType.SelectedIndex = 0;
            radioGroup_Melliayat.SelectedIndex = 0;

            // The current date goes to a Shamsi string and back through ShamsiToMiladi. The
            // birthday editor gets the result of that round trip.
            string mru = m_CommonDA.MiladiToShamsi(DateTime.Now);

            dateEdit_BirthDay.EditValue = m_CommonDA.ShamsiToMiladi(mru);
            checkEdit_HasBirthDay.Checked = false;
            // The birthday editor is disabled because HasBirthDay was just unchecked, and its
            // enabled state follows that checkbox.
            dateEdit_BirthDay.Enabled = checkEdit_HasBirthDay.Checked;
        }
        #region Function

        /// <summary>
        /// Decides which accounting code inputs are shown and fills them. The current MoienBed and
        /// MoienBes selections are read before anything is rebound. Certain TAG_CODE values force
        /// UseBedBesForCustomer off. Then each side either gets a proposed code in a text box or
        /// has its picker refilled.
        /// </summary>
        private void CreateHesabdariCode()
        {
            // The selections are captured first because the picker branches below set EditValue to
            // null before rebinding. Without this step the previous pick would be lost. For
            // example, if MoienBed held 57, it is set back to 57 after the list is reloaded.
            int MyMoienBed = 0;
            if (lookUpEdit_MoienBed.EditValue != null)
            {
                MyMoienBed = Convert.ToInt32(lookUpEdit_MoienBed.EditValue);
            }
            int MyMoienBes = 0;
            if (lookUpEdit_MoienBes.EditValue != null)
            {
                MyMoienBes = Convert.ToInt32(lookUpEdit_MoienBes.EditValue);
            }
            // For these four TAG_CODE values the flag is changed in two places: the setting is
            // saved as false, and the field is set to false. That sends the check at 310 to the
            // else branch.
            if (HomePageForm.TAG_CODE == "10" || HomePageForm.TAG_CODE == "11" || HomePageForm.TAG_CODE == "20" || HomePageForm.TAG_CODE == "21")
            {
                // برای فرم های 10 و 11 و 20 و 21 استثناء قرار میدهیم که تفاوت حسابداری ایجاد نشود
                m_SoftwareSettingDA.UpdateBool("UseBedBesForCustomer", false);
                UseBedBesForCustomer = false;
            }

            // Both settings are read on every call. A value of 0 puts a proposed code in a text
            // box, and any other value fills a picker.
            UseMoeinTafziliBes = m_SoftwareSettingDA.GetIdByName("UseMoeinTafziliBes");
            UseMoeinTafziliBed = m_SoftwareSettingDA.GetIdByName("UseMoeinTafziliBed");
            if (UseBedBesForCustomer == true)
            {
                panelControl_UseBedBesCode.Visible = true;

                if (UseMoeinTafziliBed == 0)
                {
                    // The Bed side proposes a Moien code in the text box from RetMaxMoienCode for
                    // column "103".
                    this.textEdit_MoienCodeBed.EditValue = m_SarfaslDA.RetMaxMoienCode("103");
                }
                else
                {
                    lookUpEdit_MoienBed.EditValue = null;
                    // The filter keeps Col_Code '103' rows that have a Moien_Code but an empty
                    // Tafzili_Code and an empty Description. The handler for lookUpEdit_MoienBed
                    // uses the same filter.
                    List<SarfaslSimpleDTO> m_MoientList = m_SarfaslDA.FindSarfaslDataSetByDapper(@" Where Col_Code='103' AND Moien_Code<>'' AND Tafzili_Code='' AND Description=''");
                    lookUpEdit_MoienBed.Properties.DataSource = m_MoientList;
                    lookUpEdit_MoienBed.Properties.DisplayMember = "SarfaslName";
                    lookUpEdit_MoienBed.Properties.ValueMember = "SarfaslId";
                    // A positive captured id is restored. Otherwise the first list entry is
                    // chosen. If the list is empty, the picker stays null.
                    if (MyMoienBed > 0)
                    {
                        lookUpEdit_MoienBed.EditValue = MyMoienBed;
                    }
                    else
                    {
                        if (m_MoientList.Count > 0)
                        {
                            lookUpEdit_MoienBed.EditValue = m_MoientList[0].SarfaslId;
                        }
                    }
                }

                // The Bes side mirrors the Bed side, using column "401" and the MoienBes controls.
                if (UseMoeinTafziliBes == 0)
                {
                    this.textEdit_MoienCodeBes.EditValue = m_SarfaslDA.RetMaxMoienCode("401");
                }
                else
                {
                    lookUpEdit_MoienBes.EditValue = null;
                    // This uses the same filter shape as the Bed side, with Col_Code '401'.
                    List<SarfaslSimpleDTO> m_MoientList = m_SarfaslDA.FindSarfaslDataSetByDapper(@" Where Col_Code='401' AND Moien_Code<>'' AND Tafzili_Code='' AND Description=''");
                    lookUpEdit_MoienBes.Properties.DataSource = m_MoientList;
                    lookUpEdit_MoienBes.Properties.DisplayMember = "SarfaslName";
                    lookUpEdit_MoienBes.Properties.ValueMember = "SarfaslId";
                    // The restore rule is the same as on the Bed side: the captured positive id
                    // first, then the first entry, otherwise null.
                    if (MyMoienBes > 0)
                    {
                        lookUpEdit_MoienBes.EditValue = MyMoienBes;
                    }
                    else
                    {
                        if (m_MoientList.Count > 0)
                        {
                            lookUpEdit_MoienBes.EditValue = m_MoientList[0].SarfaslId;
                        }
                    }
                }
            }
            else
            {
                // When the flag is off, the panel is hidden and only the Bed Moien text and
                // Tafzili text are set. The Bes controls and both pickers are left as they were.
                panelControl_UseBedBesCode.Visible = false;
                textEdit_MoienCodeBed.EditValue = m_SarfaslDA.RetMaxMoienCode("103");
                textEdit_TafziliCodeBed.EditValue = "";
            }
        }
        #endregion

        private void dockPanel_HesabdariCode_VisibilityChanged(object sender, DevExpress.XtraBars.Docking.VisibilityChangedEventArgs e)
        {

        }

        /// <summary>
        /// Enables the debit group to match its checkbox. If both codes end up checked, the user is
        /// asked to confirm. Answering No unchecks BesCode, so BedCode stays on, and because both
        /// boxes are no longer checked, no second prompt follows.
        /// </summary>
        private void checkEdit_BedCode_CheckedChanged(object sender, EventArgs e)
        {
            groupControl_Bedehkari.Enabled = checkEdit_BedCode.Checked;
            if (checkEdit_BedCode.Checked == true && checkEdit_BesCode.Checked == true)
            {
                if (XtraMessageBox.Show(this, "با فعال کردن این قسمت ، شما دو کد برای طرف حساب تعریف می کنید ؟\nآیا از این کار مطمئن هستید ؟\n\nتوجه : با انجام این کار ، برنامه در قسمت امور مالی بنا بر اقتضای خود ، از کد دلخواه استفاده مینماید ", "", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.No)
                {
                    checkEdit_BesCode.Checked = false;
                }
            }
        }

        /// <summary>
        /// This mirrors the BedCode handler. Here, answering No unchecks BedCode and leaves BesCode
        /// on.
        /// </summary>
        private void checkEdit_BesCode_CheckedChanged(object sender, EventArgs e)
        {
            groupControl_Bestankari.Enabled = checkEdit_BesCode.Checked;
            if (checkEdit_BedCode.Checked == true && checkEdit_BesCode.Checked == true)
            {
                if (XtraMessageBox.Show(this, "با فعال کردن این قسمت ، شما دو کد برای طرف حساب تعریف می کنید ؟\nآیا از این کار مطمئن هستید ؟\n\nتوجه : با انجام این کار ، برنامه در قسمت امور مالی بنا بر اقتضای خود ، از کد دلخواه استفاده مینماید ", "", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.No)
                {
                    checkEdit_BedCode.Checked = false;
                }
            }
        }

        /// <summary>
        /// Proposes codes for the Moien picked in lookUpEdit_MoienBed. If that Moien's highest
        /// Tafzili code is below 9999, the Moien and next Tafzili codes are written to the text
        /// boxes. Otherwise the handler moves the pick to another candidate with room, or it
        /// reports the Moien as full.
        /// </summary>
        private void lookUpEdit_MoienBed_EditValueChanged(object sender, EventArgs e)
        {
            if (lookUpEdit_MoienBed.EditValue != null)
            {
                // The candidates come from the same filter that fills lookUpEdit_MoienBed, so any
                // fallback search walks the same entries the picker shows.
                List<SarfaslSimpleDTO> Content = m_SarfaslDA.FindSarfaslDataSetByDapper(@" Where Col_Code='103' AND Moien_Code<>'' AND Tafzili_Code='' AND Description=''");

                // The picked SarfaslId is loaded to get its Moien_Code, which the max-code queries
                // below need.
                SarfaslDATA SarfaslRecord = m_SarfaslDA.GetByIdByDapper(Convert.ToInt32(lookUpEdit_MoienBed.EditValue));
                int MaxTafziliCodeInMoien = m_SarfaslDA.RetMaxTafziliCodeInMoienCode("103", SarfaslRecord.Moien_Code);
                // Tafzili codes are four digits, so 9999 is treated as full. For example, a max of
                // 9998 still allows 9999.
                if (MaxTafziliCodeInMoien < 9999)
                {
                    // The Moien code text is the column code followed by Moien_Code as text. For
                    // example, Moien_Code "05" gives "10305".
                    this.textEdit_MoienCodeBed.EditValue = "103" + SarfaslRecord.Moien_Code;
                    int MaxTafziliCodeExistInMoien = m_SarfaslDA.RetMaxTafziliCodeExistInMoienCode("103", SarfaslRecord.Moien_Code);
                    // When the two maximum queries agree, the next code is built here. When they
                    // differ, RetMaxTafziliCode supplies it.
                    if (MaxTafziliCodeExistInMoien == MaxTafziliCodeInMoien)
                    {
                        string sCode = "";
                        // The next value is left-padded with zeros to four characters. For
                        // example, an existing max of 41 gives 42, which has length 2 and becomes
                        // "0042". The check at 408 keeps this value at most 9999, so for
                        // non-negative values one of the cases always matches.
                        switch (Convert.ToString(MaxTafziliCodeExistInMoien + 1).Length)
                        {
                            case 1:
                                sCode = "000" + Convert.ToString(MaxTafziliCodeExistInMoien + 1);
                                break;
                            case 2:
                                sCode = "00" + Convert.ToString(MaxTafziliCodeExistInMoien + 1);
                                break;
                            case 3:
                                sCode = "0" + Convert.ToString(MaxTafziliCodeExistInMoien + 1);
                                break;
                            case 4:
                                sCode = "" + Convert.ToString(MaxTafziliCodeExistInMoien + 1);
                                break;
                        }
                        this.textEdit_TafziliCodeBed.EditValue = sCode;
                    }
                    else
                    {
                        this.textEdit_TafziliCodeBed.EditValue = m_SarfaslDA.RetMaxTafziliCode("103", SarfaslRecord.Moien_Code);
                    }
                    // Once codes are proposed, the handler stops here and skips the full-Moien
                    // branch.
                    return;
                }
                else
                {
                    //در صورتی که معین نال نباشد و دارای سایر معین ها
                    if (Content.Count > 1)
                    {
                        // The search starts at index 0, so every entry in the list is tried
                        // here. Setting EditValue below raises this handler again, and that
                        // second call proposes codes for the newly chosen group. The return keeps
                        // this outer call from going on to later groups.
                        for (int DG = 0; DG < Content.Count; DG++)
                        {
                            // Each candidate's record is loaded so its own maximum Tafzili code
                            // can be checked.
                            SarfaslRecord = m_SarfaslDA.GetByIdByDapper(Convert.ToInt32(Content[DG].SarfaslId));
                            MaxTafziliCodeInMoien = m_SarfaslDA.RetMaxTafziliCodeInMoienCode("103", SarfaslRecord.Moien_Code);
                            // The first candidate below 9999 becomes the new picker value, and the
                            // return stops the outer search. If there are several candidates but
                            // none has room, the loop ends without changing the pick, without a
                            // message and without setting the flag.
                            if (MaxTafziliCodeInMoien < 9999)
                            {
                                lookUpEdit_MoienBed.EditValue = Convert.ToInt32(Content[DG].SarfaslId);
                                return;
                            }
                        }
                    }
                    else
                    {
                        //در صورتی که تفضیلی ها به حد مجاز رسیده باشد و سر فصل معینی نداشته باشد
                        XtraMessageBox.Show(this, "کاربر گرامی : \n\nتعداد تفضیلی های تعریف شده در معین به حد مجاز خود رسیده است \nلطفا در سرفصل حسابداری 103 معین جدید تعریف نمایید", " ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        Content = null;
                        // This branch is reached when the list has at most one candidate. After
                        // the error message, the handler sets _ForceClose to true.
                        _ForceClose = true;
                    }
                }
            }
        }
    }
}
