/*
 * Loads fast-sale settings into the panel on Load and writes each change back to storage as soon
 * as the user edits it. Settings come from two stores. MyPcDefaultDA is keyed by the trimmed,
 * lower-cased host name, so each computer keeps its own value. SoftwareSettingDA is keyed only by
 * setting name and shared by every computer. Load also hides options based on the kit string, the
 * current user's supervisor flag and HomePageForm.TAG_CODE. Since the designer wires the change
 * handlers before Load runs, assigning a control value in Load can raise its handler and save that
 * value straight back.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Welvevik.MODEL.DA;
using Welvevik.WinUI.Forms.PreviewReport;

namespace Welvevik.WinUI.Forms.UsControl
{
    public partial class Fori_UserControl : myBaseUserControl
    {

        /// <summary>
        /// Supplies the adjustment lists behind the three lookups, filtered by AdjustmentTypeId.
        /// </summary>
        AdjustmentDA m_AdjustmentDA;
        /// <summary>
        /// Global settings store, addressed by setting name alone, through the Get...ByName reads
        /// and the matching Update calls.
        /// </summary>
        SoftwareSettingDA m_SoftwareSettingDA;
        /// <summary>
        /// Per-computer settings store. Every call builds its key from Dns.GetHostName, trimmed and
        /// lower-cased, so reads and writes must build it the same way to reach the same row.
        /// </summary>
        MyPcDefaultDA m_MyPcDefaultDA;


        SarfaslDA m_SarfaslDA;

        /// <summary>
        /// Creates the data-access objects after InitializeComponent. No setting is read here, so
        /// the controls keep their designer defaults until Load.
        /// </summary>
        public Fori_UserControl()
        {
            InitializeComponent();

            m_AdjustmentDA = new AdjustmentDA();
            m_SarfaslDA = new SarfaslDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
        }

        /// <summary>
        /// Fills the controls group by group from the two stores, then applies the visibility
        /// rules.
        /// </summary>
        private void Fori_UserControl_Load(object sender, EventArgs e)
        {
            // The production and breakdown options need "tolid" in the kit string and a supervisor
            // user. IndexOf here is case-sensitive, so a kit string holding "Tolid" would not
            // match.
            if (SplashForm._Kit.IndexOf("tolid") == -1 || !HomePageForm.CurrentUser_Data.SuperVisor)
            {
                checkEdit_AutoTolidInRest.Visible = false;
                checkEdit_AutoTajziyehInRest.Visible = false;

                checkEdit_AutoTolidInRest.Checked = false;
                checkEdit_AutoTajziyehInRest.Checked = false;

            }
            // The receipt group needs "Ghabz" in the kit string and a supervisor. Unlike the block
            // above, nothing is unchecked here, and the group's values are still loaded below.
            if (SplashForm._Kit.IndexOf("Ghabz") == -1 || !HomePageForm.CurrentUser_Data.SuperVisor)
            {
                groupControl_GhabzSetting.Visible = false;
            }


            #region تنظیمات خدمات

            // This reads the flag for this computer only. The check box then enables or disables
            // the lookup and its reset button.
            bool ForiService = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "ForiService");
            checkEdit_Service.Checked = ForiService;

            lookUpEdit_Service.Enabled = checkEdit_Service.Checked;
            simpleButton_Service.Enabled = checkEdit_Service.Checked;


            // Type 1 adjustments feed both the service and value-added lookups, and the same list
            // object becomes both DataSources.
            List<MODEL.DapperDTO.AdjustmentDTO> source = m_AdjustmentDA.FindDTOByDapper(" Where AdjustmentTypeId = 1");
            lookUpEdit_Service.Properties.DataSource = source;
            lookUpEdit_Service.Properties.DisplayMember = "AdjustmentName";
            lookUpEdit_Service.Properties.ValueMember = "AdjustmentId";

            // A stored id of 0 is treated as not set and replaced by 6, the same id the reset
            // button writes. For example, a store returning 0 leaves the lookup showing id 6, and
            // the lookup's EditValueChanged handler then saves 6.
            int ForiServiceAdjustmentId = m_SoftwareSettingDA.GetIdByName("ForiServiceAdjustmentId");
            if (ForiServiceAdjustmentId == 0)
            {
                lookUpEdit_Service.EditValue = 6;
                ForiServiceAdjustmentId = 6;
            }
            lookUpEdit_Service.EditValue = ForiServiceAdjustmentId;

            #endregion


            #region تنظیمات عوارض ارزش افزوده

            bool ForiAfzoodeh = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "ForiAfzoodeh");
            checkEdit_Afzoodeh.Checked = ForiAfzoodeh;

            lookUpEdit_Afzoodeh.Enabled = checkEdit_Afzoodeh.Checked;
            simpleButton_Afzoodeh.Enabled = checkEdit_Afzoodeh.Checked;

            lookUpEdit_Afzoodeh.Properties.DataSource = source;
            lookUpEdit_Afzoodeh.Properties.DisplayMember = "AdjustmentName";
            lookUpEdit_Afzoodeh.Properties.ValueMember = "AdjustmentId";

            // Same fallback as the service lookup, but with 8, the same id
            // simpleButton_Afzoodeh_Click writes.
            int ForiAfzoodehAdjustmentId = m_SoftwareSettingDA.GetIdByName("ForiAfzoodehAdjustmentId");
            if (ForiAfzoodehAdjustmentId == 0)
            {
                lookUpEdit_Afzoodeh.EditValue = 8;
                ForiAfzoodehAdjustmentId = 8;
            }
            lookUpEdit_Afzoodeh.EditValue = ForiAfzoodehAdjustmentId;

            // Drops only the local reference. Both lookups still hold the list as their
            // DataSource.
            source = null;

            #endregion


            #region تنظیمات تخفیف

            bool ForiTakhfif = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "ForiTakhfif");
            checkEdit_Takhfif.Checked = ForiTakhfif;

            lookUpEdit_Takhfif.Enabled = checkEdit_Takhfif.Checked;
            simpleButton_Takhfif.Enabled = checkEdit_Takhfif.Checked;

            // The discount lookup lists type 2 adjustments and falls back to id 1, the same id its
            // reset button writes.
            List<MODEL.DapperDTO.AdjustmentDTO> source_2 = m_AdjustmentDA.FindDTOByDapper(" Where AdjustmentTypeId = 2");
            lookUpEdit_Takhfif.Properties.DataSource = source_2;
            lookUpEdit_Takhfif.Properties.DisplayMember = "AdjustmentName";
            lookUpEdit_Takhfif.Properties.ValueMember = "AdjustmentId";

            int ForiTakhfifAdjustmentId = m_SoftwareSettingDA.GetIdByName("ForiTakhfifAdjustmentId");
            if (ForiTakhfifAdjustmentId == 0)
            {
                lookUpEdit_Takhfif.EditValue = 1;
                ForiTakhfifAdjustmentId = 1;
            }
            lookUpEdit_Takhfif.EditValue = ForiTakhfifAdjustmentId;
            #endregion


            #region تنظیمات گرد نمودن مبلغ فاکتور

            // Per-computer flag, even though it sits in the rounding region.
            bool OpenCashAfterNoPrint = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "OpenCashAfterNoPrint");
            checkEdit_OpenCashAfterNoPrint.Checked = OpenCashAfterNoPrint;

            bool RequestMobile = m_SoftwareSettingDA.GetBoolByName("RequestMobile");
            checkEdit_RequestMobile.Checked = RequestMobile;

            // The forced-entry option is shown only while the mobile request is on, but its stored
            // value is loaded either way.
            bool ForcedRequestMobile = m_SoftwareSettingDA.GetBoolByName("ForcedRequestMobile");
            checkEdit_ForcedRequestMobile.Checked = ForcedRequestMobile;
            checkEdit_ForcedRequestMobile.Visible = checkEdit_RequestMobile.Checked;

            // Assigning Value raises EditValueChanged when the number differs, and that handler
            // writes it back with UpdateId.
            int ForiFirstNumber = m_SoftwareSettingDA.GetIdByName("ForiFirstNumber");
            spinEdit_ForiFirstNumber.Value = ForiFirstNumber;

            #endregion


            #region تنظیمات قبض

            // The flag code is stored as text. An empty string or a number outside 20 to 29
            // becomes "20", matching the spin editor's bounds. For example, a stored "35" is shown
            // and saved as 20.
            string GhabzJamFlagCode = m_SoftwareSettingDA.GetStringByName("GhabzJamFlagCode");
            if (GhabzJamFlagCode == "")
            {
                GhabzJamFlagCode = "20";
            }
            if (Convert.ToInt32(GhabzJamFlagCode) < 20 || Convert.ToInt32(GhabzJamFlagCode) > 29)
            {
                GhabzJamFlagCode = "20";
            }
            spinEdit_GhabzJamFlagCode.Value = Convert.ToInt32(GhabzJamFlagCode);
            // This write is unconditional. For example, with "" stored, the editor already holds
            // its designer default of 20, so no change event fires, and only this call stores
            // "20".
            m_SoftwareSettingDA.UpdateString("GhabzJamFlagCode", Convert.ToString(spinEdit_GhabzJamFlagCode.EditValue));

            bool UseRFIDInGhabz = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "UseRFIDInGhabz");
            checkEdit_UseRFIDInGhabz.Checked = UseRFIDInGhabz;

            bool AllowDelOneRowInGhabz = m_SoftwareSettingDA.GetBoolByName("AllowDelOneRowInGhabz");
            checkEdit_AllowDelOneRowInGhabz.Checked = AllowDelOneRowInGhabz;

            #endregion


            #region ------------چاپ

            // Each layout button is visible only while its print option is checked. The check box
            // handlers keep that pairing when the user edits.
            bool ForFishPrinting = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "ForFishPrinting");
            checkEdit_ForFishPrinting.Checked = ForFishPrinting;
            simpleButton_ForFishPrintingDesign.Visible = checkEdit_ForFishPrinting.Checked;

            bool PrintEachRowOfInvoice = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "PrintEachRowOfInvoice");
            checkEdit_PrintEachRowOfInvoice.Checked = PrintEachRowOfInvoice;
            simpleButton_PrintEachRowOfInvoiceDesign.Visible = checkEdit_PrintEachRowOfInvoice.Checked;


            // Hides print options regardless of the stored values. Codes "10" and "11" hide both
            // options, "20" hides the per-item print, and "22", "23" and "29" hide the receipt
            // print. Any other code leaves both visible. Unchecking a box that was on raises its
            // handler, which hides the layout button and saves false for this computer.
            switch (HomePageForm.TAG_CODE)
            {
                case "10":
                case "11":
                    checkEdit_ForFishPrinting.Visible = false; checkEdit_ForFishPrinting.Checked = false;
                    checkEdit_PrintEachRowOfInvoice.Visible = false; checkEdit_PrintEachRowOfInvoice.Checked = false;
                    break;

                case "20":
                    checkEdit_PrintEachRowOfInvoice.Visible = false; checkEdit_PrintEachRowOfInvoice.Checked = false;
                    break;

                case "22":
                case "23":
                case "29":
                    checkEdit_ForFishPrinting.Visible = false; checkEdit_ForFishPrinting.Checked = false;
                    break;
            }




            #endregion


            #region ---------------خدمات پشت زار

            // Stored under the keys AutoTolid and AutoTajziyeh, which the change handlers also
            // use. These assignments replace the false set earlier, even when the boxes are
            // hidden.
            bool AutoTolidInRest = m_SoftwareSettingDA.GetBoolByName("AutoTolid");
            checkEdit_AutoTolidInRest.Checked = AutoTolidInRest;

            bool AutoTajziyeh = m_SoftwareSettingDA.GetBoolByName("AutoTajziyeh");
            checkEdit_AutoTajziyehInRest.Checked = AutoTajziyeh;

            bool TaeedSeparateByDate = m_SoftwareSettingDA.GetBoolByName("TaeedSeparateByDate");
            checkEdit_TaeedSeparateByDate.Checked = TaeedSeparateByDate;


            // Goes into the spin editor limited to 1 to 4.
            int FewRaghamForRounding = m_SoftwareSettingDA.GetIdByName("FewRaghamForRounding");
            spinEdit_FewRaghamForRounding.Value = FewRaghamForRounding;

            // The stored number is used directly as the radio index, so 0 to 3 map to the four
            // items in designer order.
            int roundingType = m_SoftwareSettingDA.GetIdByName("roundingType");
            radioGroup_GerdNemodan.SelectedIndex = roundingType;

            bool AddToFewByPlusInFori = m_SoftwareSettingDA.GetBoolByName("AddToFewByPlusInFori");
            checkEdit_AddToFewByPlusInFori.Checked = AddToFewByPlusInFori;

            bool LimitAnbarForUser = m_SoftwareSettingDA.GetBoolByName("LimitAnbarForUser");
            checkEdit_LimitAnbarForUser.Checked = LimitAnbarForUser;

            bool ArchiveDeletedRowOnlyInEditMode = m_SoftwareSettingDA.GetBoolByName("ArchiveDeletedRowOnlyInEditMode");
            checkEdit_ArchiveDeletedRowOnlyInEditMode.Checked = ArchiveDeletedRowOnlyInEditMode;

            // Only the visibility changes. The loaded value stays in the hidden box and is not
            // rewritten.
            if (!HomePageForm.CurrentUser_Data.SuperVisor)
            {
                checkEdit_LimitAnbarForUser.Visible = false;
            }

            bool SetAvarezMaliatInFori = m_SoftwareSettingDA.GetBoolByName("SetAvarezMaliatInFori");
            checkEdit_SetAvarezMaliatInFori.Checked = SetAvarezMaliatInFori;

            #endregion


            #region ---------------------------

            // The question-before-print option depends on auto-save after a completed POS
            // transaction. When that is off, the option is hidden and set to false, and its
            // handler saves false for this computer.
            bool AutoZakhirehAfterCompletedPos = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "AutoZakhirehAfterCompletedPos");
            checkEdit_AutoZakhirehAfterCompletedPos.Checked = AutoZakhirehAfterCompletedPos;


            bool PrintingQestionAfterF12 = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "PrintingQestionAfterF12");
            checkEdit_PrintingQestionAfterF12.Checked = PrintingQestionAfterF12;
            checkEdit_PrintingQestionAfterF12.Visible = checkEdit_AutoZakhirehAfterCompletedPos.Checked;
            if (!checkEdit_AutoZakhirehAfterCompletedPos.Checked)
            {
                checkEdit_PrintingQestionAfterF12.Checked = false;
            }
            #endregion


            // Non-supervisors also lose these two global options and the whole rounding group.
            // Their loaded values stay in the hidden controls.
            if (!HomePageForm.CurrentUser_Data.SuperVisor)
            {
                checkEdit_ArchiveDeletedRowOnlyInEditMode.Visible = false;
                checkEdit_SetAvarezMaliatInFori.Visible = false;
            }
            if (!HomePageForm.CurrentUser_Data.SuperVisor)
            {
                groupControl_GerdNemodan.Visible = false;
            }
        }

        /// <summary>
        /// Enables the lookup and reset button with the box and saves the flag for this computer.
        /// The chosen adjustment id stays global.
        /// </summary>
        private void checkEdit_Service_CheckedChanged(object sender, EventArgs e)
        {
            lookUpEdit_Service.Enabled = checkEdit_Service.Checked;
            simpleButton_Service.Enabled = checkEdit_Service.Checked;
            m_MyPcDefaultDA.UpdateBool(System.Net.Dns.GetHostName().Trim().ToLower(), "ForiService", checkEdit_Service.Checked);
        }

        private void lookUpEdit_Service_EditValueChanged(object sender, EventArgs e)
        {
            // Convert.ToInt32 unboxes the lookup's id. A null EditValue becomes 0, which Load then
            // treats as not set.
            m_SoftwareSettingDA.UpdateId("ForiServiceAdjustmentId", Convert.ToInt32(lookUpEdit_Service.EditValue));
        }
        /// <summary>
        /// Same pattern as the service check box, for the value-added row.
        /// </summary>
        private void checkEdit_Afzoodeh_CheckedChanged(object sender, EventArgs e)
        {
            lookUpEdit_Afzoodeh.Enabled = checkEdit_Afzoodeh.Checked;
            simpleButton_Afzoodeh.Enabled = checkEdit_Afzoodeh.Checked;
            m_MyPcDefaultDA.UpdateBool(System.Net.Dns.GetHostName().Trim().ToLower(), "ForiAfzoodeh", checkEdit_Afzoodeh.Checked);
        }

        private void lookUpEdit_Afzoodeh_EditValueChanged(object sender, EventArgs e)
        {
            m_SoftwareSettingDA.UpdateId("ForiAfzoodehAdjustmentId", Convert.ToInt32(lookUpEdit_Afzoodeh.EditValue));
        }

        /// <summary>
        /// Same pattern again for the discount row.
        /// </summary>
        private void checkEdit_Takhfif_CheckedChanged(object sender, EventArgs e)
        {
            lookUpEdit_Takhfif.Enabled = checkEdit_Takhfif.Checked;
            simpleButton_Takhfif.Enabled = checkEdit_Takhfif.Checked;
            m_MyPcDefaultDA.UpdateBool(System.Net.Dns.GetHostName().Trim().ToLower(), "ForiTakhfif", checkEdit_Takhfif.Checked);
        }

        private void simpleButton_Service_Click(object sender, EventArgs e)
        {
            // Setting EditValue already saves through the EditValueChanged handler when the value
            // changes. The UpdateId after it also covers a lookup that already held 6, when no
            // event fires.
            lookUpEdit_Service.EditValue = 6;
            m_SoftwareSettingDA.UpdateId("ForiServiceAdjustmentId", 6);
        }
        private void simpleButton_Afzoodeh_Click(object sender, EventArgs e)
        {
            // Resets to id 8 and saves it, even if the lookup already showed 8.
            lookUpEdit_Afzoodeh.EditValue = 8;
            m_SoftwareSettingDA.UpdateId("ForiAfzoodehAdjustmentId", 8);
        }

        private void simpleButton_Takhfif_Click(object sender, EventArgs e)
        {
            // Resets to id 1 and saves it, even if the lookup already showed 1.
            lookUpEdit_Takhfif.EditValue = 1;
            m_SoftwareSettingDA.UpdateId("ForiTakhfifAdjustmentId", 1);
        }

        private void radioGroup_GerdNemodan_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Saves the selected position 0 to 3. If nothing is selected, SelectedIndex is -1.
            m_SoftwareSettingDA.UpdateId("RoundingType", radioGroup_GerdNemodan.SelectedIndex);
        }

        private void spinEdit_FewRaghamForRounding_EditValueChanged(object sender, EventArgs e)
        {
            // The spin value is a decimal. Within the 1 to 4 bounds, it converts to the same whole
            // number.
            m_SoftwareSettingDA.UpdateId("FewRaghamForRounding", Convert.ToInt32(spinEdit_FewRaghamForRounding.Value));
        }

        private void spinEdit_ForiFirstNumber_EditValueChanged(object sender, EventArgs e)
        {
            // Saves the first fast-sale number as a global id.
            m_SoftwareSettingDA.UpdateId("ForiFirstNumber", Convert.ToInt32(spinEdit_ForiFirstNumber.Value));
        }

        private void checkEdit_AutoTolidInRest_CheckedChanged(object sender, EventArgs e)
        {
            m_SoftwareSettingDA.UpdateBool("AutoTolid", checkEdit_AutoTolidInRest.Checked);
        }

        private void checkEdit_AutoTajziyehInRest_CheckedChanged(object sender, EventArgs e)
        {
            m_SoftwareSettingDA.UpdateBool("AutoTajziyeh", checkEdit_AutoTajziyehInRest.Checked);
        }

        private void checkEdit_ArchiveDeletedRowOnlyInEditMode_CheckedChanged(object sender, EventArgs e)
        {
            m_SoftwareSettingDA.UpdateBool("ArchiveDeletedRowOnlyInEditMode", checkEdit_ArchiveDeletedRowOnlyInEditMode.Checked);
        }

        private void checkEdit_AutoZakhirehAfterCompletedPos_CheckedChanged(object sender, EventArgs e)
        {
            // Saves first, then hides the dependent option. Clearing that option raises its own
            // handler, which stores false for this computer as well.
            m_MyPcDefaultDA.UpdateBool(System.Net.Dns.GetHostName().Trim().ToLower(), "AutoZakhirehAfterCompletedPos", checkEdit_AutoZakhirehAfterCompletedPos.Checked);
            checkEdit_PrintingQestionAfterF12.Visible = checkEdit_AutoZakhirehAfterCompletedPos.Checked;
            if (!checkEdit_AutoZakhirehAfterCompletedPos.Checked)
            {
                checkEdit_PrintingQestionAfterF12.Checked = false;
            }
        }

        private void checkEdit_LimitAnbarForUser_CheckedChanged(object sender, EventArgs e)
        {
            m_SoftwareSettingDA.UpdateBool("LimitAnbarForUser", checkEdit_LimitAnbarForUser.Checked);
        }

        private void checkEdit_RequestMobile_CheckedChanged(object sender, EventArgs e)
        {
            // Turning the mobile request off hides and clears the forced option. That option's
            // handler stores false before RequestMobile itself is saved.
            checkEdit_ForcedRequestMobile.Visible = checkEdit_RequestMobile.Checked;
            if (!checkEdit_RequestMobile.Checked) { checkEdit_ForcedRequestMobile.Checked = false; }
            m_SoftwareSettingDA.UpdateBool("RequestMobile", checkEdit_RequestMobile.Checked);
        }

        private void checkEdit_ForcedRequestMobile_CheckedChanged(object sender, EventArgs e)
        {
            m_SoftwareSettingDA.UpdateBool("ForcedRequestMobile", checkEdit_ForcedRequestMobile.Checked);
        }

        private void checkEdit_ForFishPrinting_CheckedChanged(object sender, EventArgs e)
        {
            // Shows or hides the layout button together with the option and saves the flag for
            // this computer.
            simpleButton_ForFishPrintingDesign.Visible = checkEdit_ForFishPrinting.Checked;
            m_MyPcDefaultDA.UpdateBool(System.Net.Dns.GetHostName().Trim().ToLower(), "ForFishPrinting", checkEdit_ForFishPrinting.Checked);
        }

        private void checkEdit_PrintEachRowOfInvoice_CheckedChanged(object sender, EventArgs e)
        {
            // Same pairing as the receipt print option, for the per-item print and its layout
            // button.
            m_MyPcDefaultDA.UpdateBool(System.Net.Dns.GetHostName().Trim().ToLower(), "PrintEachRowOfInvoice", checkEdit_PrintEachRowOfInvoice.Checked);
            simpleButton_PrintEachRowOfInvoiceDesign.Visible = checkEdit_PrintEachRowOfInvoice.Checked;
        }

        private void checkEdit_OpenCashAfterNoPrint_CheckedChanged(object sender, EventArgs e)
        {
            m_MyPcDefaultDA.UpdateBool(System.Net.Dns.GetHostName().Trim().ToLower(), "OpenCashAfterNoPrint", checkEdit_OpenCashAfterNoPrint.Checked);
        }

        private void checkEdit_SetAvarezMaliatInFori_CheckedChanged(object sender, EventArgs e)
        {
            m_SoftwareSettingDA.UpdateBool("SetAvarezMaliatInFori", checkEdit_SetAvarezMaliatInFori.Checked);
        }

        private void checkEdit_AddToFewByPlusInFori_CheckedChanged(object sender, EventArgs e)
        {
            m_SoftwareSettingDA.UpdateBool("AddToFewByPlusInFori", checkEdit_AddToFewByPlusInFori.Checked);
        }

        private void checkEdit_TaeedSeparateByDate_CheckedChanged(object sender, EventArgs e)
        {
            m_SoftwareSettingDA.UpdateBool("TaeedSeparateByDate", checkEdit_TaeedSeparateByDate.Checked);
        }

        private void lookUpEdit_Service_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The as-cast leaves edit null if the event comes from another type, and the block is
            // then skipped.
            LookUpEdit edit = sender as LookUpEdit;
            if (edit != null)
            {
                // PopulateColumns rebuilds the popup columns from the DataSource each time the
                // popup opens. The count check keeps the column-name indexers from running when no
                // columns were built.
                edit.Properties.PopulateColumns();
                if (edit.Properties.Columns.Count > 0)
                {
                    edit.Properties.Columns["AdjustmentId"].Visible = false;
                    edit.Properties.Columns["AdjustmentName"].Caption = "نام سرفصل";
                }
            }
        }

        private void lookUpEdit_Afzoodeh_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Same column setup as the service lookup.
            LookUpEdit edit = sender as LookUpEdit;
            if (edit != null)
            {
                edit.Properties.PopulateColumns();
                if (edit.Properties.Columns.Count > 0)
                {
                    edit.Properties.Columns["AdjustmentId"].Visible = false;
                    edit.Properties.Columns["AdjustmentName"].Caption = "نام سرفصل";
                }
            }
        }

        private void lookUpEdit_Takhfif_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Same column setup as the service lookup.
            LookUpEdit edit = sender as LookUpEdit;
            if (edit != null)
            {
                edit.Properties.PopulateColumns();
                if (edit.Properties.Columns.Count > 0)
                {
                    edit.Properties.Columns["AdjustmentId"].Visible = false;
                    edit.Properties.Columns["AdjustmentName"].Caption = "نام سرفصل";
                }
            }
        }

        private void checkEdit_AllowDelOneRowInGhabz_CheckedChanged(object sender, EventArgs e)
        {
            m_SoftwareSettingDA.UpdateBool("AllowDelOneRowInGhabz", checkEdit_AllowDelOneRowInGhabz.Checked);
        }

        private void lookUpEdit_Takhfif_EditValueChanged(object sender, EventArgs e)
        {
            m_SoftwareSettingDA.UpdateId("ForiTakhfifAdjustmentId", Convert.ToInt32(lookUpEdit_Takhfif.EditValue));
        }

        private void spinEdit_GhabzJamFlagCode_EditValueChanged(object sender, EventArgs e)
        {
            // Saved as the editor value's text, the same form Load parses with Convert.ToInt32.
            m_SoftwareSettingDA.UpdateString("GhabzJamFlagCode", Convert.ToString(spinEdit_GhabzJamFlagCode.EditValue));
        }

        private void simpleButton_ForFishPrintingDesign_Click(object sender, EventArgs e)
        {
            // Opens the receipt report form modally with argument 0. Dispose is called explicitly
            // because a form closed after ShowDialog is not disposed on its own.
            ForFishPrinting_PreviewReport frm = new ForFishPrinting_PreviewReport(0);
            frm.ShowDialog();
            frm.Dispose();
        }


        private void simpleButton_PrintEachRowOfInvoiceDesign_Click(object sender, EventArgs e)
        {
            // Same modal open-and-dispose sequence, for the per-item report form.
            PrintEachRowOfInvoice_PreviewReport frm = new PrintEachRowOfInvoice_PreviewReport(0);
            frm.ShowDialog();
            frm.Dispose();
        }

        private void checkEdit_UseRFIDInGhabz_CheckedChanged(object sender, EventArgs e)
        {
            // Per-computer flag for the RFID option in the receipt group.
            m_MyPcDefaultDA.UpdateBool(System.Net.Dns.GetHostName().Trim().ToLower(), "UseRFIDInGhabz", checkEdit_UseRFIDInGhabz.Checked);
        }

        private void checkEdit_PrintingQestionAfterF12_CheckedChanged(object sender, EventArgs e)
        {
            // Per-computer flag. Load and the auto-save handler may also set it to false.
            m_MyPcDefaultDA.UpdateBool(System.Net.Dns.GetHostName().Trim().ToLower(), "PrintingQestionAfterF12", checkEdit_PrintingQestionAfterF12.Checked);
        }
    }
}
