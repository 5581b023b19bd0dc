/*
 * Fills the customer form's editors from one CustomerData record: pictures, text and check fields,
 * lookup lists and the visibility that depends on them. FillForm copies each field to its control
 * and then binds every lookup from a data-access object. Most lookups get an extra row with id 0
 * inserted at the top, so a record whose id is 0 still matches a row. Visibility and enabled
 * states come from checkbox values set earlier in the method, from the SplashForm._Kit string and
 * from software settings, so those assignments must run first. State and city lookups are chained:
 * the chosen state decides which cities load, and a city code of 0 falls back to a configured city
 * or a fixed one.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Welvevik.MODEL.DATA;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraLayout.Customization;
using Welvevik.MODEL;
using Welvevik.MODEL.DapperDTO;
using Welvevik.WinUI;

namespace Welvevik.WinUI.Forms
{
    public partial class CustomersForm : MyNavigatedBasedForm
    {
        /// <summary>
        /// Expects a non-null customer_Data whose TheCity is also non-null, because
        /// TheCity.StateCode and TheCity.CityCode are read without checks. The method queries the
        /// database many times and writes TheMalek back onto the record passed in.
        /// </summary>
        private void FillForm(CustomerData customer_Data)
        {
            /// Image
            #region  
            if (customer_Data.Picture != null)
            {
                // Image.FromStream needs its stream to stay open for as long as the image lives,
                // so ms must not be disposed while the picture is shown.
                MemoryStream ms = new MemoryStream(customer_Data.Picture);
                pictureEdit_Picture.Image = Image.FromStream(ms);
            }
            else
            {
                // Clearing the image here keeps a picture from the previously shown customer from
                // staying on screen when this record has none.
                pictureEdit_Picture.Image = null;
            }
            if (customer_Data.DigitalSignature != null)
            {
                // This follows the same rule as the picture above: the stream has to outlive the
                // signature image that is built from it.
                MemoryStream ms = new MemoryStream(customer_Data.DigitalSignature);
                pictureEdit_DigitalSignature.Image = Image.FromStream(ms);
            }
            else
            {
                pictureEdit_DigitalSignature.Image = null;
            }
            #endregion
            #region  
  
            textEdit_CustomerCode.EditValue = customer_Data.CustomerCode;
            textEdit_FirstName.EditValue = customer_Data.FirstName;
            textEdit_LastName.EditValue = customer_Data.LastName;
            textEdit_AliasName.EditValue = customer_Data.AliasName;
            textEdit_EconomicCode.EditValue = customer_Data.EconomicCode;
        
            dateEdit_ContactDate.EditValue = customer_Data.ContactDate;
            textEdit_Address.EditValue = customer_Data.Address;
            textEdit_Job.EditValue = customer_Data.Job;
            textEdit_CodePosti.EditValue = customer_Data.CodePosti;
            textEdit_NationCode.EditValue = customer_Data.NationCode;
            textEdit_OfficeTel.EditValue = customer_Data.OfficeTel;
            textEdit_FaxNo.EditValue = customer_Data.FaxNo;
            textEdit_OfficeMobile.EditValue = customer_Data.OfficeMobile;
            textEdit_Email.EditValue = customer_Data.Email;
            textEdit_WebSite.EditValue = customer_Data.WebSite;
            textEdit_ConnectCustName.EditValue = customer_Data.ConnectCustName;
            textEdit_ConnectCustTel.EditValue = customer_Data.ConnectCustTel;
            textEdit_ConnectCustMobile.EditValue = customer_Data.ConnectCustMobile;
            // The discount is turned into a string and passed through FixedMyNumber_Dot, and the
            // editor gets that method's result rather than the raw number.
            textEdit_PercentDiscount.EditValue = m_CommonDA.FixedMyNumber_Dot(customer_Data.TakhfifPersent.ToString());
            textEdit_MohlatTasviyeh.EditValue = customer_Data.MohlatTasviyeh;
            textEdit_HaddeEtebar.EditValue = customer_Data.Etebar;
            checkEdit_FactOutOfEtebar.Checked = customer_Data.FactOutOfEtebar;
            checkEdit_NoNesieh.Checked = customer_Data.NoNesieh;
            // The editor shows only the size of FirstBedBes, and the sign goes to the label set
            // below. For example, -500 displays as 500 with the negative-case text, and 0 clears
            // the label.
            buttonEdit_FirstBedBes.EditValue = Math.Abs(customer_Data.FirstBedBes);
            if (customer_Data.FirstBedBes == 0) labelControl_FirstBedBesTashkhis.Text = "";
            if (customer_Data.FirstBedBes > 0) labelControl_FirstBedBesTashkhis.Text = "بدهکار";
            if (customer_Data.FirstBedBes < 0) labelControl_FirstBedBesTashkhis.Text = "بستانکار";
            checkEdit_Kharid.Checked = customer_Data.Kharid;
            checkEdit_Foroosh.Checked = customer_Data.Foroosh;
            checkEdit_Personel.Checked = customer_Data.Personel;
            checkEdit_Vaseteh.Checked = customer_Data.Vaseteh;
            checkEdit_IsActive.Checked = customer_Data.IsActive;
            checkEdit_IsMalek.Checked = customer_Data.IsMalek;
            checkEdit_IsSaken.Checked = customer_Data.IsSaken;

            // The phone field is cleared first so that a record with no MalekId does not keep the
            // previous customer's numbers.
            textEdit_MalekTel.EditValue = "";
            if (customer_Data.MalekId > 0)
            {
                lookUpEdit_Malek.EditValue = customer_Data.MalekId;
                // This loads the related customer and stores it in customer_Data.TheMalek, so the
                // caller's object is changed. The phone text is OfficeTel and OfficeMobile joined
                // by a space.
                customer_Data.TheMalek = m_CustomerDA.GetByIdByDapper(customer_Data.MalekId);
                textEdit_MalekTel.EditValue = customer_Data.TheMalek.OfficeTel + " " + customer_Data.TheMalek.OfficeMobile;
            }

            // These four controls are shown or hidden from the IsSaken checkbox that was just
            // assigned, so this block must stay after the checkbox assignments.
            labelControl_MalekName.Visible = checkEdit_IsSaken.Checked;
            lookUpEdit_Malek.Visible = checkEdit_IsSaken.Checked;
            labelControl_MalekTel.Visible = checkEdit_IsSaken.Checked;
            textEdit_MalekTel.Visible = checkEdit_IsSaken.Checked;

            // The SahmVaseteh and group controls follow the Vaseteh checkbox value set earlier in
            // this method.
            labelControl_SahmVaseteh.Visible = checkEdit_Vaseteh.Checked;
            textEdit_SahmVaseteh.Visible = checkEdit_Vaseteh.Checked;

            labelControl_VasetehGroupTXT.Visible = checkEdit_Vaseteh.Checked;
            lookUpEdit_VasetehGroup.Visible = checkEdit_Vaseteh.Checked;
            simpleButton_VasetehGroup.Visible = checkEdit_Vaseteh.Checked;
            // When _Kit contains neither kit name, the group controls are hidden whatever the
            // Vaseteh checkbox says, which overrides the lines above.
            if (SplashForm._Kit.IndexOf("PakhsheSard") < 0 && SplashForm._Kit.IndexOf("PakhsheGarm") < 0)
            {
                labelControl_VasetehGroupTXT.Visible = false;
                lookUpEdit_VasetehGroup.Visible = false;
                simpleButton_VasetehGroup.Visible = false;
            }

            // The label is cleared again whenever the displayed balance converts to 0.
            if (Convert.ToDecimal(buttonEdit_FirstBedBes.EditValue) == 0)
            {
                labelControl_FirstBedBesTashkhis.Text = "";
            }

            textEdit_SahmVaseteh.EditValue = customer_Data.Porsant;

            checkEdit_InBlackList.Checked = customer_Data.InBlackList;

            /// واسط
            List<CustomerSimpleDTO> customerSimpleDTOs = m_CustomerDA.FindAllCustomerByDapper(" Where ( Vaseteh=1 ) ");
            // This row, with CustomerId 0, is inserted at index 0 so that a VasetehCode of 0
            // matches a row in the lookup.
            CustomerSimpleDTO customerSimpleDTO = new CustomerSimpleDTO();
            customerSimpleDTO.CustomerId = 0;
            customerSimpleDTO.CustomerCode = "";
            customerSimpleDTO.CustomerName = "بدون واسطه";
            customerSimpleDTOs.Insert(0, customerSimpleDTO);
            lookUpEdit_Vaseteh.Properties.DataSource = customerSimpleDTOs;
            lookUpEdit_Vaseteh.Properties.DisplayMember = "CustomerName";
            lookUpEdit_Vaseteh.Properties.ValueMember = "CustomerId";
            lookUpEdit_Vaseteh.EditValue = customer_Data.VasetehCode;
            // Only the local reference is dropped here. The lookup still holds the list through
            // its DataSource.
            customerSimpleDTOs = null;
            // The porsant controls are shown only when a vaseteh is set. Otherwise they are hidden
            // and the value is reset to 0, so no stale amount from an earlier record stays in the
            // hidden editor.
            if (customer_Data.VasetehCode > 0)
            {
                labelControl_VasetehPorsant.Visible = true;
                textEdit_VasetehPorsant.Visible = true;
                labelControl_HassasBeName.Visible = true ;
                textEdit_VasetehPorsant.EditValue = customer_Data.VasetehPorsant;
            }
            else
            {
                labelControl_VasetehPorsant.Visible = false;
                textEdit_VasetehPorsant.Visible = false;
                textEdit_VasetehPorsant.EditValue = 0;
                labelControl_HassasBeName.Visible = false;
            }

            buttonEdit_Description.EditValue = customer_Data.Description;

            DataSet dataSet_VasetehGroup = new DataSet();
            // FindAllVasetehGroup returns its own DataSet, so the one created on the line above is
            // replaced. The table is looked up by the name "VasetehGroup", and that table must
            // exist or the next line fails.
            dataSet_VasetehGroup = m_VasetehGroupDA.FindAllVasetehGroup("");
            DataRow dataRow_VasetehGroup = dataSet_VasetehGroup.Tables["VasetehGroup"].NewRow();
            dataRow_VasetehGroup["VasetehGroupId"] = 0;
            dataRow_VasetehGroup["VasetehGroupName"] = "نامشخص";
            // Row 0 with id 0 is inserted at the top so that a VasetehGroupId of 0 selects it. The
            // lookups below follow the same pattern.
            dataSet_VasetehGroup.Tables["VasetehGroup"].Rows.InsertAt(dataRow_VasetehGroup, 0);
            lookUpEdit_VasetehGroup.Properties.DataSource = dataSet_VasetehGroup.Tables["VasetehGroup"];
            lookUpEdit_VasetehGroup.Properties.DisplayMember = "VasetehGroupName";
            lookUpEdit_VasetehGroup.Properties.ValueMember = "VasetehGroupId";
            lookUpEdit_VasetehGroup.EditValue = customer_Data.VasetehGroupId;

            DataSet dataSet_CustomerGroup = new DataSet();
            // This block binds customer groups in the same way: it loads them, puts a row with id
            // 0 first, and selects CustomerGroupId.
            dataSet_CustomerGroup = m_CustomerGroupDA.FindAllCustomerGroup("");
            DataRow dataRow_CustomerGroup = dataSet_CustomerGroup.Tables["CustomerGroup"].NewRow();
            dataRow_CustomerGroup["CustomerGroupId"] = 0;
            dataRow_CustomerGroup["CustomerGroupName"] = "نامشخص";
            dataSet_CustomerGroup.Tables["CustomerGroup"].Rows.InsertAt(dataRow_CustomerGroup, 0);
            lookUpEdit_CustomerGroup.Properties.DataSource = dataSet_CustomerGroup.Tables["CustomerGroup"];
            lookUpEdit_CustomerGroup.Properties.DisplayMember = "CustomerGroupName";
            lookUpEdit_CustomerGroup.Properties.ValueMember = "CustomerGroupId";
            lookUpEdit_CustomerGroup.EditValue = customer_Data.CustomerGroupId;

            DataSet dataSet_CustomerWorkType = new DataSet();
            // This block binds customer work types with the same id-0 row inserted first.
            dataSet_CustomerWorkType = m_CustomerWorkTypeDA.FindAllCustomerWorkType("");
            DataRow dataRow_CustomerWorkType = dataSet_CustomerWorkType.Tables["CustomerWorkType"].NewRow();
            dataRow_CustomerWorkType["CustomerWorkTypeId"] = 0;
            dataRow_CustomerWorkType["CustomerWorkTypeName"] = "نامشخص";
            dataSet_CustomerWorkType.Tables["CustomerWorkType"].Rows.InsertAt(dataRow_CustomerWorkType, 0);
            lookUpEdit_CustomerWorkType.Properties.DataSource = dataSet_CustomerWorkType.Tables["CustomerWorkType"];
            lookUpEdit_CustomerWorkType.Properties.DisplayMember = "CustomerWorkTypeName";
            lookUpEdit_CustomerWorkType.Properties.ValueMember = "CustomerWorkTypeId";
            lookUpEdit_CustomerWorkType.EditValue = customer_Data.CustomerWorkTypeId;

            DataSet dataSet_CustomerWork = new DataSet();
            // This block binds customer works, with the id-0 row inserted at index 0 before the
            // lookup is bound.
            dataSet_CustomerWork = m_CustomerWorkDA.FindAllCustomerWork("");
            DataRow dataRow_CustomerWork = dataSet_CustomerWork.Tables["CustomerWork"].NewRow();
            dataRow_CustomerWork["CustomerWorkId"] = 0;
            dataRow_CustomerWork["CustomerWorkName"] = "نامشخص";
            dataSet_CustomerWork.Tables["CustomerWork"].Rows.InsertAt(dataRow_CustomerWork, 0);
            lookUpEdit_CustomerWork.Properties.DataSource = dataSet_CustomerWork.Tables["CustomerWork"];
            lookUpEdit_CustomerWork.Properties.DisplayMember = "CustomerWorkName";
            lookUpEdit_CustomerWork.Properties.ValueMember = "CustomerWorkId";
            lookUpEdit_CustomerWork.EditValue = customer_Data.CustomerWorkId;

            DataSet dataSet_PakhshCenter = new DataSet();
            // This block binds pakhsh centers, again with a leading id-0 row, and selects
            // PakhshCenterId.
            dataSet_PakhshCenter = m_PakhshCenterDA.FindAllPakhshCenter("");
            DataRow dataRow_PakhshCenter = dataSet_PakhshCenter.Tables["PakhshCenter"].NewRow();
            dataRow_PakhshCenter["PakhshCenterId"] = 0;
            dataRow_PakhshCenter["PakhshCenterName"] = "نامشخص";
            dataSet_PakhshCenter.Tables["PakhshCenter"].Rows.InsertAt(dataRow_PakhshCenter, 0);
            lookUpEdit_PakhshCenter.Properties.DataSource = dataSet_PakhshCenter.Tables["PakhshCenter"];
            lookUpEdit_PakhshCenter.Properties.DisplayMember = "PakhshCenterName";
            lookUpEdit_PakhshCenter.Properties.ValueMember = "PakhshCenterId";
            lookUpEdit_PakhshCenter.EditValue = customer_Data.PakhshCenterId;

            DataSet dataSet_Region = new DataSet();
            // This block binds regions with the id-0 row. The same DataTable instance, placeholder
            // row included, is also used for the second region lookup below.
            dataSet_Region = m_RegionDA.FindAllRegion("");
            DataRow dataRow_Region = dataSet_Region.Tables["Region"].NewRow();
            dataRow_Region["RegionId"] = 0;
            dataRow_Region["RegionName"] = "نامشخص";
            dataSet_Region.Tables["Region"].Rows.InsertAt(dataRow_Region, 0);
            lookUpEdit_Region.Properties.DataSource = dataSet_Region.Tables["Region"];
            lookUpEdit_Region.Properties.DisplayMember = "RegionName";
            lookUpEdit_Region.Properties.ValueMember = "RegionId";
            lookUpEdit_Region.EditValue = customer_Data.RegionId;

            // RegionPakhsh is bound to the same Region table object, so a change to that table
            // shows in both lookups. Both lookups start on the same RegionId.
            lookUpEdit_RegionPakhsh.Properties.DataSource = dataSet_Region.Tables["Region"];
            lookUpEdit_RegionPakhsh.Properties.DisplayMember = "RegionName";
            lookUpEdit_RegionPakhsh.Properties.ValueMember = "RegionId";
            lookUpEdit_RegionPakhsh.EditValue = customer_Data.RegionId;

            DataSet dataSet_PakhshZone = new DataSet();
            // This block binds pakhsh zones with a leading id-0 row and selects PakhshZoneId.
            dataSet_PakhshZone = m_PakhshZoneDA.FindAllPakhshZone("");
            DataRow dataRow_PakhshZone = dataSet_PakhshZone.Tables["PakhshZone"].NewRow();
            dataRow_PakhshZone["PakhshZoneId"] = 0;
            dataRow_PakhshZone["PakhshZoneName"] = "نامشخص";
            dataSet_PakhshZone.Tables["PakhshZone"].Rows.InsertAt(dataRow_PakhshZone, 0);
            lookUpEdit_PakhshZone.Properties.DataSource = dataSet_PakhshZone.Tables["PakhshZone"];
            lookUpEdit_PakhshZone.Properties.DisplayMember = "PakhshZoneName";
            lookUpEdit_PakhshZone.Properties.ValueMember = "PakhshZoneId";
            lookUpEdit_PakhshZone.EditValue = customer_Data.PakhshZoneId;

            DataSet dataSet_Masir = new DataSet();
            // Routes come from a table named "AndroidMasir", which gets the same id-0 row at index
            // 0.
            dataSet_Masir = m_AndroidMasirDA.FindAllMasir("");
            DataRow dataRow_Masir = dataSet_Masir.Tables["AndroidMasir"].NewRow();
            dataRow_Masir["MasirId"] = 0;
            dataRow_Masir["MasirName"] = "نامشخص";
            dataSet_Masir.Tables["AndroidMasir"].Rows.InsertAt(dataRow_Masir, 0);
            lookUpEdit_Masir.Properties.DataSource = dataSet_Masir.Tables["AndroidMasir"];
            lookUpEdit_Masir.Properties.DisplayMember = "MasirName";
            lookUpEdit_Masir.Properties.ValueMember = "MasirId";
            lookUpEdit_Masir.EditValue = customer_Data.MasirId;

            DataSet dataSet_SellType = new DataSet();
            // Unlike the lookups above, sell types get no id-0 row, so a SellTypeId that is
            // missing from the table matches no row.
            dataSet_SellType = m_SellTypeDA.FindAllsellType("");
            lookUpEdit_ForoshType.Properties.DataSource = dataSet_SellType.Tables["SellType"];
            lookUpEdit_ForoshType.Properties.DisplayMember = "SellTypeName";
            lookUpEdit_ForoshType.Properties.ValueMember = "SellTypeId";
            lookUpEdit_ForoshType.EditValue = customer_Data.SellTypeId;
            dataSet_SellType = null;

            checkEdit_PriceByLastKharid.Checked = customer_Data.PriceByLastKharid;
            checkEdit_NoNesieh.Checked = customer_Data.NoNesieh;
            checkEdit_Sms.Checked = customer_Data.SendSms;
            checkEdit_SmsToMobileJanebi.Checked = customer_Data.SmsToMobileJanebi;
            checkEdit_SMSTankYou.Checked = customer_Data.UseSMSTankYou;
            // When the SendSMS setting is on, the two SMS checkboxes can be edited only while
            // NoNesieh is unchecked. When the setting is off, the whole SMS group is disabled.
            if (m_SoftwareSettingDA.GetBoolByName("SendSMS"))
            {
                checkEdit_Sms.Enabled = !checkEdit_NoNesieh.Checked;
                checkEdit_SmsToMobileJanebi.Enabled = !checkEdit_NoNesieh.Checked;
            }
            else
            {
                groupControl_SMS.Enabled = false;
            }
            textEdit_RemoteOrderRamz.EditValue = customer_Data.RemoteOrderRamz;

            // The bank account grid is refreshed first, and then the grid control and view are
            // stored in the class-level fields.
            RefreshBankAccountGrid();
            DvBankAccountsGridControl = gridControl_BankAccount;
            DvBankAccountsDataGridView = gridView_BankAccount;

            // If FindDTO returns any rows for Cust_Data.CustomerId, the Vaseteh checkbox is forced
            // on and disabled so it cannot be unchecked. If it returns none, the checkbox is
            // re-enabled.
            if (m_InvoiceVasetehDA.FindDTO(" Where VasetehId=" + Cust_Data.CustomerId).Count > 0)
            {
                checkEdit_Vaseteh.Checked = true;
                checkEdit_Vaseteh.Enabled = false;
            }
            else
            {
                checkEdit_Vaseteh.Enabled = true;
            }
            // The RFID grid is refreshed and its references are stored only under this kit check.
            // Otherwise those fields are left as they were.
            if (SplashForm._Kit.IndexOf("RFID", StringComparison.Ordinal) > 0)
            {
                RefreshRFIDGrid();
                DvRFIDGridControl = gridControl_RFID;
                DvRFIDDataGridView = gridView_RFID;
            }

            panelControl_UseBedBesCode.Visible = false;
            textEdit_Reserve1.EditValue = customer_Data.Reserve1;
            textEdit_Reserve2.EditValue = customer_Data.Reserve2;
            textEdit_Reserve3.EditValue = customer_Data.Reserve3;
            textEdit_Reserve4.EditValue = customer_Data.Reserve4;

            // ShakhsType 0, 1 and 2 select the matching radio index. Types 1 and 2 share the same
            // label text, and any other value falls back to index 0 with the type-0 label.
            switch (customer_Data.ShakhsType)
            {
                case 0:
                    radioGroup_ShakhsType.SelectedIndex = 0;
                    labelControl_NationCode.Text = "کد ملی";
                    break;
                case 1:
                    radioGroup_ShakhsType.SelectedIndex = 1;
                    labelControl_NationCode.Text = "شناسه ملی";
                    break;
                case 2:
                    radioGroup_ShakhsType.SelectedIndex = 2;
                    labelControl_NationCode.Text = "شناسه ملی";
                    break;
                default:
                    radioGroup_ShakhsType.SelectedIndex = 0;
                    labelControl_NationCode.Text = "کد ملی";
                    break;
            }

            // The state lookup binds a list of StateDTO and selects the state code of the record's
            // city.
            List<StateDTO> stateDTOs = m_CityDA.FindAllStateByDapper();
            lookUpEdit_State.Properties.DataSource = stateDTOs;
            lookUpEdit_State.Properties.DisplayMember = "StateName";
            lookUpEdit_State.Properties.ValueMember = "StateCode";
            lookUpEdit_State.EditValue = customer_Data.TheCity.StateCode;

            List<CityDTO> cityDTOs = new List<CityDTO>();
            // Cities are loaded only for the selected state, so the city list always belongs to
            // one state. If no state is selected, the city lookup gets no data source.
            if (lookUpEdit_State.EditValue != null)
            {
                int stateCode = Convert.ToInt32(lookUpEdit_State.EditValue);
                cityDTOs = m_CityDA.FindAllCityOfStateByDapper(stateCode);

                lookUpEdit_City.Properties.DataSource = cityDTOs;
                lookUpEdit_City.Properties.DisplayMember = "CityName";
                lookUpEdit_City.Properties.ValueMember = "CityCode";
                lookUpEdit_City.EditValue = customer_Data.TheCity.CityCode;
            }
            else
            {
                lookUpEdit_City.Properties.DataSource = null;
            }

            // A city code of 0 means no city is set. The state and city chosen above are then
            // replaced by a default, and the city list is reloaded for that default's state.
            if (customer_Data.TheCity.CityCode == 0)
            {
                // The default comes from the MyCityCode setting. If that setting also returns 0,
                // the fixed state 12 and city 1218400 are used instead.
                int cityCode = m_SoftwareSettingDA.GetIdByName("MyCityCode");
                if (cityCode == 0)
                {
                    lookUpEdit_State.EditValue = 12;
                    cityCode = 1218400;
                    cityDTOs = m_CityDA.FindAllCityOfStateByDapper(12);

                    lookUpEdit_City.Properties.DataSource = cityDTOs;
                    lookUpEdit_City.Properties.DisplayMember = "CityName";
                    lookUpEdit_City.Properties.ValueMember = "CityCode";
                    lookUpEdit_City.EditValue = cityCode;
                }
                else
                {
                    /// my default city
                    CityDATA cityDATA = m_CityDA.GetByCityCodeByDapper(cityCode);
                    lookUpEdit_State.EditValue = cityDATA.StateCode;
                    cityDTOs = m_CityDA.FindAllCityOfStateByDapper(cityDATA.StateCode);

                    lookUpEdit_City.Properties.DataSource = cityDTOs;
                    lookUpEdit_City.Properties.DisplayMember = "CityName";
                    lookUpEdit_City.Properties.ValueMember = "CityCode";
                    lookUpEdit_City.EditValue = cityCode;
                }
            }

            // Only the local reference is released here. The city lookup keeps its data source.
            cityDTOs = null;

            // The stored integers are used directly as item indexes, so they must match the order
            // of the items in each combo box.
            comboBoxEdit_KharidarType.SelectedIndex = customer_Data.KharidarType;
            comboBoxEdit_ForoshandehType.SelectedIndex = customer_Data.ForoshandehType;
            textEdit_Mobile2.EditValue = customer_Data.Mobile2;
            textEdit_Mobile3.EditValue = customer_Data.Mobile3;
            // A Melliyat of false selects radio index 0 and true selects index 1.
            if (customer_Data.Melliyat == false)
            {
                radioGroup_Melliayat.SelectedIndex = 0;
            }
            else
            {
                radioGroup_Melliayat.SelectedIndex = 1;
            }

            checkEdit_HasBirthDay.Checked = customer_Data.HasBirthDay;
            // DateTime.MinValue counts as no stored birthday, and today's date is shown instead.
            // Either date goes through MiladiToShamsi and back through ShamsiToMiladi, so the
            // editor receives whatever ShamsiToMiladi returns for that string.
            if (customer_Data.BirthDay != DateTime.MinValue)
            {
                string ShamsiDate = m_CommonDA.MiladiToShamsi(customer_Data.BirthDay);
                dateEdit_BirthDay.EditValue = m_CommonDA.ShamsiToMiladi(ShamsiDate);
            }
            else
            {
                string ShamsiDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                dateEdit_BirthDay.EditValue = m_CommonDA.ShamsiToMiladi(ShamsiDate);
            }
            // The birthday editor is enabled only while HasBirthDay is checked. The date is filled
            // in either way.
            dateEdit_BirthDay.Enabled = checkEdit_HasBirthDay.Checked;
            #endregion

            // CustomerType is set last, outside the region.
            textEdit_CustomerType.EditValue = customer_Data.CustomerType;
        }
    }
}
