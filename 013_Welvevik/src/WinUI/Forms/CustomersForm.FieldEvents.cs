/*
 * Reacts to edits on the customer form's fields. Choosing a moien from the 401 list fills the
 * moien and tafzili code boxes with the next free tafzili code, and moves to another 401 moien
 * when the chosen one has no room left. Check boxes show, hide or disable the SMS and owner
 * controls. Validators cap the percentage fields at 100 and reject e-mail text that lacks '@' or
 * '.'. Ticking IsSaken loads the owner lookup and selects its placeholder row, and that selection
 * drives lookUpEdit_Malek_EditValueChanged, which fills the owner phone box.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.UserSkins;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using Welvevik.MODEL.DapperDTO;
using DevExpress.XtraEditors.Repository;

namespace Welvevik.WinUI.Forms
{
    public partial class CustomersForm : MyNavigatedBasedForm
    {
        #region Event handlers

        /// <summary>
        /// m and n come from two different max queries for the same moien. When they agree, the
        /// tafzili code is n + 1, padded to four digits. When they differ, RetMaxTafziliCode
        /// supplies the code unchanged.
        /// </summary>
        private void lookUpEdit_MoienBes_EditValueChanged(object sender, EventArgs e)
        {
            if (lookUpEdit_MoienBes.EditValue != null)
            {
                // The list of other 401 moiens is fetched on every call, but it is read only in
                // the full-moien branch below. The filter keeps rows that have a moien code and an
                // empty tafzili code and description.
                var trafzilis = m_SarfaslDA.FindSarfaslDataSetByDapper(" Where Col_Code='401' AND Moien_Code<>'' AND Tafzili_Code='' AND Description=''");

                var sarfasl = m_SarfaslDA.GetByIdByDapper(Convert.ToInt32(lookUpEdit_MoienBes.EditValue));

                int m = m_SarfaslDA.RetMaxTafziliCodeInMoienCode("401", sarfasl.Moien_Code);

                // Tafzili codes are four digits, so a maximum of 9999 leaves no free code in this
                // moien.
                if (m < 9999)
                {
                    // The moien box holds "401" followed by the moien code; for example, moien
                    // code "05" gives "40105".
                    textEdit_MoienCodeBes.EditValue = "401" + sarfasl.Moien_Code;

                    int n = m_SarfaslDA.RetMaxTafziliCodeExistInMoienCode("401", sarfasl.Moien_Code);


                    if (n == m)
                    {
                        string codetafziliew = "";

                        // Pads n + 1 to four digits; for example, n = 41 gives "0042". Because n
                        // equals m and m is below 9999, n + 1 is at most 9999, so one of the four
                        // cases always matches.
                        switch (Convert.ToString(n + 1).Length)
                        {
                            case 1:
                                codetafziliew = "000" + Convert.ToString(n + 1);
                                break;
                            case 2:
                                codetafziliew = "00" + Convert.ToString(n + 1);
                                break;
                            case 3:
                                codetafziliew = "0" + Convert.ToString(n + 1);
                                break;
                            case 4:
                                codetafziliew = "" + Convert.ToString(n + 1);
                                break;
                        }
                        textEdit_TafziliCodeBes.EditValue = codetafziliew;
                    }
                    else
                    {
                        textEdit_TafziliCodeBes.EditValue = m_SarfaslDA.RetMaxTafziliCode("401", sarfasl.Moien_Code);
                    }
                }
                else
                {
                    // The selected moien is full, so move to the first 401 moien that still
                    // has room. Setting EditValue re-enters this handler,
                    // which then fills the code fields for the new moien.
                    bool found = false;
                    if (trafzilis.Count > 0)
                    {
                        // Each pass overwrites sarfasl and m. The loop stops at the first moien
                        // whose maximum is still below 9999.
                        for (int z = 0; z < trafzilis.Count; z++)
                        {
                            sarfasl = m_SarfaslDA.GetByIdByDapper(Convert.ToInt32(trafzilis[z].SarfaslId));

                            m = m_SarfaslDA.RetMaxTafziliCodeInMoienCode("401", sarfasl.Moien_Code);

                            if (m < 9999)
                            {
                                lookUpEdit_MoienBes.EditValue = Convert.ToInt32(trafzilis[z].SarfaslId);
                                found = true;
                                break;
                            }
                        }
                    }
                    if (!found)
                    {
                        // Every 401 moien is full, so no code can be assigned
                        // and the form is marked to close.
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nتعداد تفضیلی های تعریف شده در معین به حد مجاز خود رسیده است \nلطفا در سرفصل حسابداری 401 معین جدید تعریف نمایید",
                            " ", MessageBoxButtons.OK, MessageBoxIcon.Error
                            , MessageBoxDefaultButton.Button1);
                        // Both code boxes are cleared so that no code from the full moien stays on
                        // the form.
                        trafzilis = null;
                        _ForceClose = true;
                        textEdit_MoienCodeBes.EditValue = "";
                        textEdit_TafziliCodeBes.EditValue = "";

                    }
                }
            }
        }

        #endregion


        /// <summary>
        /// The SMS boxes can be enabled only while the SendSMS setting is on. Whenever NoNesieh is
        /// ticked they are also unticked, whatever that setting is.
        /// </summary>
        private void checkEdit_NoNesieh_CheckedChanged(object sender, EventArgs e)
        {
            if (m_SoftwareSettingDA.GetBoolByName("SendSMS"))
            {
                checkEdit_Sms.Enabled = !checkEdit_NoNesieh.Checked;
                checkEdit_SmsToMobileJanebi.Enabled = !checkEdit_NoNesieh.Checked;
                checkEdit_SmsToMobileJanebi.Enabled = !checkEdit_NoNesieh.Checked;
            }

            if (checkEdit_NoNesieh.Checked)
            {
                checkEdit_Sms.Checked = false;
                checkEdit_SmsToMobileJanebi.Checked = false;
            }
        }

        /// <summary>
        /// Empty text passes. Otherwise the text only has to contain '@' and '.' somewhere, so
        /// "a.b@c" passes and "a@b" fails. Setting e.Cancel keeps focus in the box until the text
        /// is corrected.
        /// </summary>
        private void textEdit_Email_Validating(object sender, CancelEventArgs e)
        {
            if (Convert.ToString(textEdit_Email.EditValue).Trim().Length > 0)
            {
                if (Convert.ToString(textEdit_Email.EditValue).Trim().IndexOf('@') < 0 || Convert.ToString(textEdit_Email.EditValue).Trim().IndexOf('.') < 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("کاربر گرامی : \n\nآدرس ایمیل را اشتباه وارد نموده اید. قالب یک آدرس ایمیل ، شبیه به آدرس  \n" +
                                                "                test@yahoo.com   یا   test@gmail.com" + " \n و مانند آن میباشد .", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation
                        , MessageBoxDefaultButton.Button1);
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// All four owner controls follow the IsSaken box, so they are hidden whenever it is
        /// unticked.
        /// </summary>
        private void checkEdit_IsSaken_CheckedChanged(object sender, EventArgs e)
        {
            labelControl_MalekName.Visible = checkEdit_IsSaken.Checked;
            lookUpEdit_Malek.Visible = checkEdit_IsSaken.Checked;
            labelControl_MalekTel.Visible = checkEdit_IsSaken.Checked;
            textEdit_MalekTel.Visible = checkEdit_IsSaken.Checked;

            if (checkEdit_IsSaken.Checked)
            {
                List<CustomerSimpleDTO> query = m_CustomerDA.FindAllCustomerByDapper(" WHERE     ( IsMalek = 1 ) ");

                CustomerSimpleDTO t = new CustomerSimpleDTO();
                t.CustomerId = 0;
                t.CustomerCode = "";
                t.CustomerName = "بدون مالک";

                // The placeholder row with CustomerId 0 is placed first, so the lookup offers "no
                // owner" even when no customer has IsMalek set. EditValue 0 selects that row.
                query.Insert(0, t);

                lookUpEdit_Malek.Properties.DataSource = query;
                lookUpEdit_Malek.Properties.DisplayMember = "CustomerName";
                lookUpEdit_Malek.Properties.ValueMember = "CustomerId";

                lookUpEdit_Malek.EditValue = 0;

            }
            else
            {
                // Clearing the source and the value leaves the owner phone box as it was, because
                // the Malek handler ignores null.
                lookUpEdit_Malek.Properties.DataSource = null;
                lookUpEdit_Malek.EditValue = null;
            }
        }

        /// <summary>
        /// Id 0 is the placeholder row and clears the phone box. A positive id loads that customer
        /// and shows OfficeTel and OfficeMobile joined by a space.
        /// </summary>
        private void lookUpEdit_Malek_EditValueChanged(object sender, EventArgs e)
        {
            if (lookUpEdit_Malek.EditValue != null)
            {
                int id = Convert.ToInt32(lookUpEdit_Malek.EditValue);

                if (id > 0)
                {
                    CustomerData query = m_CustomerDA.GetByIdByDapper(id);

                    textEdit_MalekTel.EditValue = query.OfficeTel + " " + query.OfficeMobile;
                }
                else
                {
                    textEdit_MalekTel.EditValue = "";

                }

            }
        }

        /// <summary>
        /// Values over 100 are set to 100. Text that Convert.ToDecimal cannot parse throws, and
        /// validation is cancelled so focus stays in the box. A null value converts to 0 and
        /// passes.
        /// </summary>
        private void textEdit_SahmVaseteh_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                if (Convert.ToDecimal(textEdit_SahmVaseteh.EditValue) > 100)
                {
                    textEdit_SahmVaseteh.EditValue = 100;
                }
            }
            catch (Exception x)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Uses the same rule as the share field: clamp to 100 and cancel on unparsable text.
        /// </summary>
        private void textEdit_VasetehPorsant_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                if (Convert.ToDecimal(textEdit_VasetehPorsant.EditValue) > 100)
                {
                    textEdit_VasetehPorsant.EditValue = 100;
                }

            }
            catch (Exception x)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Uses the same clamp-and-cancel rule for the discount percentage.
        /// </summary>
        private void textEdit_PercentDiscount_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                if (Convert.ToDecimal(textEdit_PercentDiscount.EditValue) > 100)
                {
                    textEdit_PercentDiscount.EditValue = 100;
                }

            }
            catch (Exception x)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Keystrokes other than digits, '.' and Backspace are swallowed. char.IsNumber also
        /// accepts non-Latin numeric characters, so those keys pass through as well. Text is
        /// finally checked by textEdit_PercentDiscount_Validating.
        /// </summary>
        private void textEdit_PercentDiscount_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '.' && !char.IsNumber(e.KeyChar) && e.KeyChar != (char)Keys.Back)
            {
                e.Handled = true;
            }

        }


    }
}
