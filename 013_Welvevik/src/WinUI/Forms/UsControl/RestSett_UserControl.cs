/*
 * Restaurant settings panel that loads each option when shown and writes every change straight
 * back to storage, with no separate save step. Load hides some controls depending on
 * HomePageForm.TAG_CODE and the current user's role, and fills both account lookups from a single
 * query. It then reads each value from either the global store (m_SoftwareSettingDA) or the
 * per-computer store (m_MyPcDefaultDA, keyed by the trimmed, lower-cased host name) and pushes it
 * into the controls. The change handlers are already attached by then, so any assignment in Load
 * that changes a control's value also writes that value back. RestSett_Data mirrors most of the
 * values for code that holds this control.
 */
using System;
using System.Collections.Generic;

using System.Windows.Forms;

namespace Welvevik.WinUI.Forms.UsControl
{
    public partial class RestSett_UserControl : myBaseUserControl
    {
        /// <summary>
        /// Mirrors the values shown here and is updated by each change handler; two settings
        /// (kitchen reprint flag and end text) bypass it and go straight to storage.
        /// </summary>
        public Welvevik.MODEL.DATA.RestSettDATA RestSett_Data;

        /// <summary>
        /// Global key/value settings store, read in Load and written by most change handlers.
        /// </summary>
        Welvevik.MODEL.DA.SoftwareSettingDA m_SoftwareSettingDA;
        Welvevik.MODEL.DA.SarfaslDA m_SarfaslDA;
        /// <summary>
        /// Per-computer store: reads and writes pass the host name as the first argument, so Load
        /// and the handlers must build that key the same way.
        /// </summary>
        Welvevik.MODEL.DA.MyPcDefaultDA m_MyPcDefaultDA;

        public RestSett_UserControl()
        {
            InitializeComponent();
            m_SoftwareSettingDA = new Welvevik.MODEL.DA.SoftwareSettingDA();
            m_SarfaslDA = new Welvevik.MODEL.DA.SarfaslDA();
            RestSett_Data = new Welvevik.MODEL.DATA.RestSettDATA();
            m_MyPcDefaultDA = new Welvevik.MODEL.DA.MyPcDefaultDA();
        }

        /// <summary>
        /// The order is: hide controls, bind lookup data sources, read stored values, assign them
        /// to controls, then apply the last visibility rule and set Entered.
        /// </summary>
        private void RestSett_UserControl_Load(object sender, EventArgs e)
        {
            // Only the staff meal account row and the automatic breakdown option are hidden here;
            // the automatic production option stays visible for these codes.
            if (HomePageForm.TAG_CODE == "20" || HomePageForm.TAG_CODE == "21")//نوشیدنی / نوشیدنی گازدار
            {
                labelControl_SarfalIdForPersonel.Visible = false;
                lookUpEdit_SarfalIdForPersonel.Visible = false;
                simpleButton_SarfalIdForPersonel.Visible = false;
                checkEdit_AutoTajziyehInRest.Visible = false;
            }
            // Non-supervisors lose the staff meal account, its search button and both automatic
            // posting options.
            if (!HomePageForm.CurrentUser_Data.SuperVisor)
            {
                labelControl_SarfalIdForPersonel.Visible = false;
                lookUpEdit_SarfalIdForPersonel.Visible = false;
                simpleButton_SarfalIdForPersonel.Visible = false;
                checkEdit_AutoTolidInRest.Visible = false;
                checkEdit_AutoTajziyehInRest.Visible = false;

            }

            // One result list feeds both lookups, and the search dialogs further down use the same
            // WHERE clause, so a changed filter must be changed in all three places.
            List<Welvevik.MODEL.DapperDTO.SarfaslSimpleDTO> list = m_SarfaslDA.FindFinalSarfaslDTOByDapper(" WHERE  (Col_Code = '601')  AND (Moien_Code = '') AND (Tafzili_Code = '') ");

            lookUpEdit_SarfaslHazinehPeik.Properties.DataSource = list;
            lookUpEdit_SarfaslHazinehPeik.Properties.DisplayMember = "SarfaslName";
            lookUpEdit_SarfaslHazinehPeik.Properties.ValueMember = "SarfaslId";

            lookUpEdit_SarfalIdForPersonel.Properties.DataSource = list;
            lookUpEdit_SarfalIdForPersonel.Properties.DisplayMember = "SarfaslName";
            lookUpEdit_SarfalIdForPersonel.Properties.ValueMember = "SarfaslId";

            //*****************************************************************
            RestSett_Data.AutoTolidInRest = m_SoftwareSettingDA.GetBoolByName("AutoTolidInRest");
            RestSett_Data.AutoTajziyehInRest = m_SoftwareSettingDA.GetBoolByName("AutoTajziyehInRest");
            // Table use and printing after quick save are per-computer settings; the rest are
            // global.
            RestSett_Data.UseDesk = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "UseDesk");
            RestSett_Data.PeikAccount = m_SoftwareSettingDA.GetBoolByName("PeikAccount");

            RestSett_Data.HazinehPiek = m_SoftwareSettingDA.GetDecimalByName("HazinehPeik");
            RestSett_Data.HazinehPeikSarfaslId = m_SoftwareSettingDA.GetIdByName("HazinehPeikSarfaslId");
            // A stored id of 0 falls back to the first account in the list. For example, if the
            // list starts with SarfaslId 15, EditValue becomes 15, which fires the
            // EditValueChanged handler, and that handler stores 15 as HazinehPeikSarfaslId. An
            // empty list leaves the stored id in place.
            if (RestSett_Data.HazinehPeikSarfaslId == 0 && list.Count > 0)
            {
                lookUpEdit_SarfaslHazinehPeik.EditValue = list[0].SarfaslId;
            }
            else
            {
                lookUpEdit_SarfaslHazinehPeik.EditValue = RestSett_Data.HazinehPeikSarfaslId;
            }

            // Same fallback as above: an unset staff meal account is replaced by the first list
            // entry and persisted through its change handler.
            RestSett_Data.PersoneliSarfaslId = m_SoftwareSettingDA.GetIdByName("PersoneliSarfaslId");
            if (RestSett_Data.PersoneliSarfaslId == 0 && list.Count > 0)
            {
                lookUpEdit_SarfalIdForPersonel.EditValue = list[0].SarfaslId;
            }
            else
            {
                lookUpEdit_SarfalIdForPersonel.EditValue = RestSett_Data.PersoneliSarfaslId;
            }

            RestSett_Data.PrintAfterF11 = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "PrintAfterF11");
            RestSett_Data.Text_Title = m_SoftwareSettingDA.GetBoolByName("Text_Title");
            RestSett_Data.NoQuestionForKithchenPrinting = m_SoftwareSettingDA.GetBoolByName("NoQuestionForKithchenPrinting");
            //*****************************************************************
            checkEdit_AutoTolidInRest.Checked = RestSett_Data.AutoTolidInRest;
            // CheckedChanged fires only when the value actually changes, so a stored true rewrites
            // true to storage, while a stored false leaves the handler silent.
            checkEdit_AutoTajziyehInRest.Checked = RestSett_Data.AutoTajziyehInRest;
            checkEdit_UseDesk.Checked = RestSett_Data.UseDesk;
            checkEdit_PeikAccount.Checked = RestSett_Data.PeikAccount;


            textEdit_HazinehPeik.EditValue = RestSett_Data.HazinehPiek;
            checkEdit_PrintAfterF11.Checked = RestSett_Data.PrintAfterF11;
            checkEdit_Text_Title.Checked = RestSett_Data.Text_Title;
            checkEdit_NoQuestionForKithchenPrinting.Checked = RestSett_Data.NoQuestionForKithchenPrinting;
            // This value and the end text below are read straight into the controls and are not
            // kept in RestSett_Data.
            checkEdit_ReprintInKitchenIfOtherExist.Checked = m_SoftwareSettingDA.GetBoolByName("ReprintInKitchenIfOtherExist");
            string ldec = m_SoftwareSettingDA.GetStringByName("EndTextInReprintingKitchen");

            textEdit_EndTextInReprintingKitchen.EditValue = ldec;

            // The prompt-free kitchen printing option stays visible for supervisors and for users
            // flagged UserMiani.
            if (!HomePageForm.CurrentUser_Data.SuperVisor && !HomePageForm.CurrentUser_Data.UserMiani)
            {
                checkEdit_NoQuestionForKithchenPrinting.Visible = false;
            }

            list = null;

            // Set last, after every control has been filled.
            RestSett_Data.Entered = true;

        }

        /// <summary>
        /// Each CheckedChanged handler copies the new state into RestSett_Data and immediately
        /// writes it under the same key name that Load reads.
        /// </summary>
        private void checkEdit_AutoTolidInRest_CheckedChanged(object sender, EventArgs e)
        {
            RestSett_Data.AutoTolidInRest = checkEdit_AutoTolidInRest.Checked;
            m_SoftwareSettingDA.UpdateBool("AutoTolidInRest", RestSett_Data.AutoTolidInRest);
        }
        private void checkEdit_AutoTajziyehInRest_CheckedChanged(object sender, EventArgs e)
        {
            RestSett_Data.AutoTajziyehInRest = checkEdit_AutoTajziyehInRest.Checked;
            m_SoftwareSettingDA.UpdateBool("AutoTajziyehInRest", RestSett_Data.AutoTajziyehInRest);
        }
        private void checkEdit_UseDesk_CheckedChanged(object sender, EventArgs e)
        {
            RestSett_Data.UseDesk = checkEdit_UseDesk.Checked;
            m_MyPcDefaultDA.UpdateBool(System.Net.Dns.GetHostName().Trim().ToLower(), "UseDesk", RestSett_Data.UseDesk);
        }

        private void checkEdit_NoQuestionForKithchenPrinting_CheckedChanged(object sender, EventArgs e)
        {
            RestSett_Data.NoQuestionForKithchenPrinting = checkEdit_NoQuestionForKithchenPrinting.Checked;
            m_SoftwareSettingDA.UpdateBool("NoQuestionForKithchenPrinting", RestSett_Data.NoQuestionForKithchenPrinting);
        }

        private void checkEdit_Text_Title_CheckedChanged(object sender, EventArgs e)
        {
            RestSett_Data.Text_Title = checkEdit_Text_Title.Checked;
            m_SoftwareSettingDA.UpdateBool("Text_Title", RestSett_Data.Text_Title);
        }

        private void checkEdit_PrintAfterF11_CheckedChanged(object sender, EventArgs e)
        {
            RestSett_Data.PrintAfterF11 = checkEdit_PrintAfterF11.Checked;
            m_MyPcDefaultDA.UpdateBool(System.Net.Dns.GetHostName().Trim().ToLower(), "PrintAfterF11", RestSett_Data.PrintAfterF11);
        }

        private void checkEdit_PeikAccount_CheckedChanged(object sender, EventArgs e)
        {
            RestSett_Data.PeikAccount = checkEdit_PeikAccount.Checked;
            m_SoftwareSettingDA.UpdateBool("PeikAccount", RestSett_Data.PeikAccount);
        }

        /// <summary>
        /// Convert.ToDecimal on a null EditValue returns 0. The KeyPress filter below limits typed
        /// characters, and the numeric mask sets the display format.
        /// </summary>
        private void textEdit_HazinehPeik_EditValueChanged(object sender, EventArgs e)
        {
            RestSett_Data.HazinehPiek = Convert.ToDecimal(textEdit_HazinehPeik.EditValue);
            m_SoftwareSettingDA.UpdateDecimal("HazinehPeik", RestSett_Data.HazinehPiek);
        }

        /// <summary>
        /// Fires both on user selection and when Load or the search dialog assigns EditValue, so
        /// every one of those paths persists the id; a null value converts to 0.
        /// </summary>
        private void lookUpEdit_SarfalIdForPersonel_EditValueChanged(object sender, EventArgs e)
        {
            RestSett_Data.PersoneliSarfaslId = Convert.ToInt32(lookUpEdit_SarfalIdForPersonel.EditValue);
            m_SoftwareSettingDA.UpdateId("PersoneliSarfaslId", RestSett_Data.PersoneliSarfaslId); ;
        }

        private void lookUpEdit_SarfaslHazinehPeik_EditValueChanged(object sender, EventArgs e)
        {
            RestSett_Data.HazinehPeikSarfaslId = Convert.ToInt32(lookUpEdit_SarfaslHazinehPeik.EditValue);
            m_SoftwareSettingDA.UpdateId("HazinehPeikSarfaslId", RestSett_Data.HazinehPeikSarfaslId);
        }
        /// <summary>
        /// PopulateColumns rebuilds the popup columns from the data source each time the popup is
        /// about to open. The column names used below must match the DTO's property names: the id
        /// column is hidden, and the code and name columns get captions.
        /// </summary>
        private void lookUpEdit_SarfalIdForPersonel_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DevExpress.XtraEditors.LookUpEdit le = sender as DevExpress.XtraEditors.LookUpEdit;
            if (le != null)
            {
                le.Properties.PopulateColumns();

                le.Properties.Columns["SarfaslId"].Visible = false;
                le.Properties.Columns["SarfaslCode"].Caption = "کد سرفصل";
                le.Properties.Columns["SarfaslName"].Caption = "نام سرفصل";
            }
        }

        /// <summary>
        /// Same column setup as the staff meal lookup, for the delivery cost account.
        /// </summary>
        private void lookUpEdit_SarfaslHazinehPeik_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DevExpress.XtraEditors.LookUpEdit le = sender as DevExpress.XtraEditors.LookUpEdit;
            if (le != null)
            {
                le.Properties.PopulateColumns();

                le.Properties.Columns["SarfaslId"].Visible = false;
                le.Properties.Columns["SarfaslCode"].Caption = "کد سرفصل";
                le.Properties.Columns["SarfaslName"].Caption = "نام سرفصل";
            }
        }
        /// <summary>
        /// Accepts '.', any character Char.IsNumber treats as a digit, and backspace (code 8).
        /// Every other key is marked handled, so the editor never receives it.
        /// </summary>
        private void textEdit_HazinehPeik_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '.' || Char.IsNumber(e.KeyChar) || e.KeyChar == 8)//نقطه یا عدد یا بک اسپیس
                return;
            e.Handled = true; // Ignores it
        }

        /// <summary>
        /// Opens the search dialog only while the lookup is enabled.
        /// </summary>
        private void simpleButton_SarfalIdForPersonel_Click(object sender, EventArgs e)
        {
            if (lookUpEdit_SarfalIdForPersonel.Enabled == true)//فقط زمانی که فعال باشد
            {
                SarfalIdForPersonelButtonClick();
            }
        }

        private void lookUpEdit_SarfalIdForPersonel_KeyPress(object sender, KeyPressEventArgs e)
        {
        }
        /// <summary>
        /// Opens a searchable list over the same account filter. Its title is the label text with
        /// its last character removed, which drops the trailing colon. The remaining arguments name
        /// the id, code and name columns with their captions.
        /// </summary>
        void SarfalIdForPersonelButtonClick()
        {
            string wherq = " WHERE  (Col_Code = '601')  AND (Moien_Code = '') AND (Tafzili_Code = '') ";

            using Welvevik.WinUI.List.DynamicSearchList lkp = new List.DynamicSearchList(labelControl_SarfalIdForPersonel.Text.Substring(0, labelControl_SarfalIdForPersonel.Text.Length - 1), wherq,
                        "SarfaslId", "SarfaslCode", "کد سرفصل", "SarfaslName", "نام سرفصل"
                        );

            // The selection is applied only when the dialog returns OK with a positive id. Setting
            // EditValue then triggers the lookup's change handler, which saves it.
            if (((System.Windows.Forms.Form)lkp).ShowDialog() == System.Windows.Forms.DialogResult.OK)
                if (lkp._ret > 0)
                {
                    lookUpEdit_SarfalIdForPersonel.EditValue = lkp._ret;
                }
        }

        private void simpleButton_SarfaslHazinehPeik_Click(object sender, EventArgs e)
        {
            if (lookUpEdit_SarfaslHazinehPeik.Enabled == true)//فقط زمانی که فعال باشد
            {
                SarfaslHazinehPeikButtonClick();
            }
        }
        private void lookUpEdit_SarfaslHazinehPeik_KeyPress(object sender, KeyPressEventArgs e)
        {
        }
        /// <summary>
        /// Same flow as the staff meal search, but titled from the delivery cost account label and
        /// writing to its lookup.
        /// </summary>
        void SarfaslHazinehPeikButtonClick()
        {
            string wherq = " WHERE  (Col_Code = '601')  AND (Moien_Code = '') AND (Tafzili_Code = '') ";

            using Welvevik.WinUI.List.DynamicSearchList lkp = new List.DynamicSearchList(labelControl_SarfaslHazinehPeik.Text.Substring(0, labelControl_SarfaslHazinehPeik.Text.Length - 1), wherq,
                        "SarfaslId", "SarfaslCode", "کد سرفصل", "SarfaslName", "نام سرفصل"
                        );

            if (((System.Windows.Forms.Form)lkp).ShowDialog() == System.Windows.Forms.DialogResult.OK)
                if (lkp._ret > 0)
                {
                    lookUpEdit_SarfaslHazinehPeik.EditValue = lkp._ret;
                }
        }

        /// <summary>
        /// Writes directly to global settings without updating RestSett_Data.
        /// </summary>
        private void checkEdit_ReprintInKitchenIfOtherExist_CheckedChanged(object sender, EventArgs e)
        {
            m_SoftwareSettingDA.UpdateBool("ReprintInKitchenIfOtherExist", checkEdit_ReprintInKitchenIfOtherExist.Checked);
        }
        /// <summary>
        /// Convert.ToString turns a null EditValue into an empty string before it is stored, and
        /// the editor caps input at 500 characters.
        /// </summary>
        private void textEdit_EndTextInReprintingKitchen_EditValueChanged(object sender, EventArgs e)
        {
            m_SoftwareSettingDA.UpdateString("EndTextInReprintingKitchen", Convert.ToString(textEdit_EndTextInReprintingKitchen.EditValue));
        }
    }
}
