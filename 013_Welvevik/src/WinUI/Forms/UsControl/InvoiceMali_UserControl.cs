/*
 * Loads a set of invoice-related settings from SoftwareSettingDA into the editors when the control
 * loads, and writes each later edit straight back to the same setting name from that editor's
 * change handler. SarfaslDA supplies the lookup lists, built from Sarfasl rows filtered by group,
 * and resolves a picked id back to a row. Some values are also mirrored in the public
 * InvoiceMaliUS_Data. The change handlers are wired in InitializeComponent, before Load runs, so
 * any value Load puts into an editor that differs from the current one raises its handler and is
 * saved again; this includes the first-row defaults chosen for empty lookup settings. Each "..."
 * button opens a search dialog whose result is assigned to the lookup's EditValue, so it goes
 * through the same save path.
 */
using System;
using System.Windows.Forms;
using Welvevik.WinUI.Forms;
using Welvevik.MODEL.DA;
using Welvevik.WinUI.List;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DapperDTO;

namespace Welvevik.WinUI.Forms.UsControl
{
    public partial class InvoiceMali_UserControl : myBaseUserControl
    {
        /// <summary>
        /// Holds the values this control reads and edits, kept in step by Load and by most change
        /// handlers; the LastPriceForForosh, PhiTypeInMasrafi, PhiTypeInZayeat, PorsantVaseteh and
        /// VasetehBargasht settings, and the two Zayeat and Masrafi lookups, are saved without
        /// touching it.
        /// </summary>
        public InvoiceMaliUSControlDATA InvoiceMaliUS_Data;
        /// <summary>
        /// Reads and writes settings by name; every handler in this class calls it to save its
        /// value immediately, so there is no separate save step.
        /// </summary>
        SoftwareSettingDA m_SoftwareSettingDA;
     
        /// <summary>
        /// Used both to build the lookup lists in Load and to fetch a single row by id in the
        /// EditValueChanged handlers and the search buttons.
        /// </summary>
        SarfaslDA m_SarfaslDA;
        public InvoiceMali_UserControl()
        {
            // InitializeComponent creates the editors and wires their handlers; the data-access
            // objects are created right after, before Load sets any editor value that would raise
            // those handlers.
            InitializeComponent();
            InvoiceMaliUS_Data = new InvoiceMaliUSControlDATA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            
             m_SarfaslDA = new SarfaslDA();
        }

        /// <summary>
        /// Every setting is read by its string name, and the same names are used by the matching
        /// handlers below, so a name changed in one place must be changed in the other.
        /// </summary>
        private void InvoiceMali_UserControl_Load(object sender, EventArgs e)
        {
            // The group holding this check box is set to Visible = false in the layout, but its
            // value is still loaded here and saved by its handler.
            checkEdit_LastPriceForForosh.Checked = m_SoftwareSettingDA.GetBoolByName("LastPriceForForosh");

              //نوع قیمت در خرید
            InvoiceMaliUS_Data.PhiTypeInKharid = m_SoftwareSettingDA.GetIdByName("PhiTypeInKharid");
            // PhiTypeInKharid is stored one-based: a stored 2 selects index 1, and the handler
            // saves SelectedIndex + 1, giving 2 again; a stored 0 gives index -1, which leaves no
            // option selected.
            radioGroup_PhiTypeInKharid.SelectedIndex = InvoiceMaliUS_Data.PhiTypeInKharid - 1;
            //نوع قیمت در مصرفی
            int PhiTypeInMasrafi = m_SoftwareSettingDA.GetIdByName("PhiTypeInMasrafi");
            // Unlike PhiTypeInKharid, the Masrafi and Zayeat price types are stored as the
            // zero-based index itself, with no offset; the same holds for AfterKharidOk,
            // AfterForoshOk and HazinehPeikType.
            radioGroup_PhiTypeInMasrafi.SelectedIndex = PhiTypeInMasrafi;
            //نوع قیمت در ضایعات
            int PhiTypeInZayeat = m_SoftwareSettingDA.GetIdByName("PhiTypeInZayeat");
            radioGroup_PhiTypeInZayeat.SelectedIndex = PhiTypeInZayeat;
            //بعد از تائید فاکتور خرید
            InvoiceMaliUS_Data.AfterKharidOk = m_SoftwareSettingDA.GetIdByName("AfterKharidOk");
            // The radio group has four items, indexes 0 to 3, with index 3 as the last option; a
            // stored 5 is lowered to 3 here, while a negative value passes through unchanged.
            if (InvoiceMaliUS_Data.AfterKharidOk > 3)
            {
                InvoiceMaliUS_Data.AfterKharidOk = 3;
            }
            // Assigning SelectedIndex here raises radioGroup_AfterKharidOk_SelectedIndexChanged
            // when the index changes, so a clamped value such as 3 replaces the larger stored one
            // in the settings.
            radioGroup_AfterKharidOk.SelectedIndex = InvoiceMaliUS_Data.AfterKharidOk;
          
            //بعد از تائید فاکتور فروش
            InvoiceMaliUS_Data.AfterForoshOk = m_SoftwareSettingDA.GetIdByName("AfterForoshOk");
            if (InvoiceMaliUS_Data.AfterForoshOk > 3)
            {
                InvoiceMaliUS_Data.AfterForoshOk = 3;
            }
            radioGroup_AfterForoshOk.SelectedIndex = InvoiceMaliUS_Data.AfterForoshOk;

            //واسط بیشتر از یک واسطه برای هر فاکتور
            InvoiceMaliUS_Data.MoreVaseteh = m_SoftwareSettingDA.GetBoolByName("MoreVaseteh");
            checkEdit_MoreVaseteh.Checked = InvoiceMaliUS_Data.MoreVaseteh;

            //واسط مبلغ پورسانت به حساب واسطه منظور شود
            InvoiceMaliUS_Data.PriceForVaseteh = m_SoftwareSettingDA.GetBoolByName("PriceForVaseteh");
            checkEdit_PriceForVaseteh.Checked = InvoiceMaliUS_Data.PriceForVaseteh;

            // The chained assignment enables or disables both peik-cost editors together,
            // following the PriceForVaseteh check box; checkEdit_PriceForVaseteh_CheckedChanged
            // repeats the same rule when the box is toggled.
            radioGroup_HazinehPeikType.Enabled =
            textEdit_HazinehPeik.Enabled = checkEdit_PriceForVaseteh.Checked;

            //واسطه محاسبه هزینه پیک
            InvoiceMaliUS_Data.HazinehPeikType = m_SoftwareSettingDA.GetIdByName("HazinehPeikType");
            // The selection is loaded even when the radio group is disabled by the line above;
            // being disabled only blocks the user, not this assignment.
            radioGroup_HazinehPeikType.SelectedIndex = InvoiceMaliUS_Data.HazinehPeikType;

            //واسط هزینه پیک
            InvoiceMaliUS_Data.HazinehPiek = m_SoftwareSettingDA.GetDecimalByName("HazinehPeik");
            // Putting the decimal into EditValue raises textEdit_HazinehPeik_EditValueChanged,
            // which converts it back and saves it under "HazinehPeik".
            textEdit_HazinehPeik.EditValue = InvoiceMaliUS_Data.HazinehPiek;

            //واسطه مبلغ پورسانت واسطه کلی فاکتور  حاصلضرب درصد سهم واسطه هر کالا در مبلغ قبل از مالیات و عوارض باشد
            bool PorsantVasetehKolliByVasetehPercentDarMablaghBeforeMaliatAvarez = m_SoftwareSettingDA.GetBoolByName("PorsantVasetehKolliByVasetehPercentDarMablaghBeforeMaliatAvarez");
            checkEdit_PorsantVasetehKolliByVasetehPercentDarMablaghBeforeMaliatAvarez.Checked = PorsantVasetehKolliByVasetehPercentDarMablaghBeforeMaliatAvarez;

            //گروه درآمد
            var Query_DaramadForGerdShodeh = m_SarfaslDA.FindFinalSarfaslDTOByDapper(
            " where dbo.Sarfasl.GroupsId=7 AND Col_Code<>'' AND Moien_Code='' AND Tafzili_Code='' "
            /*فیلتر بر اساس گروه درآمدی باشد */
            );
            // The group-7 list loaded here is also the data source of
            // lookUpEdit_VasetehBargashtSarfaslId further down, so both lookups offer the same
            // rows.
            lookUpEdit_DaramadIdForGerdShodeh.Properties.DataSource = Query_DaramadForGerdShodeh;
            lookUpEdit_DaramadIdForGerdShodeh.Properties.DisplayMember = "SarfaslName";
            lookUpEdit_DaramadIdForGerdShodeh.Properties.ValueMember = "SarfaslId";
            // GetIdByName is treated as returning 0 or less when no heading has been saved yet,
            // which sends control to the first-row fallback below.
            int DaramadIdForGerdShodeh = m_SoftwareSettingDA.GetIdByName("DaramadIdForGerdShodeh");
            // When a saved id exists it is used as is; otherwise the first row of the list is
            // chosen, and if the list is empty the editor is left without a value. Either
            // assignment raises the EditValueChanged handler, so on a first run the first row's id
            // gets stored as the setting.
            if (DaramadIdForGerdShodeh > 0)
            {
                lookUpEdit_DaramadIdForGerdShodeh.EditValue = DaramadIdForGerdShodeh;
            }
            else if (Query_DaramadForGerdShodeh.Count > 0)
                lookUpEdit_DaramadIdForGerdShodeh.EditValue = Query_DaramadForGerdShodeh[0].SarfaslId;


            //گروه هزینه
            var Query_HazinehForGerdShodeh = m_SarfaslDA.FindFinalSarfaslDTOByDapper(
            " where dbo.Sarfasl.GroupsId=6 AND Col_Code<>'' AND Moien_Code='' AND Tafzili_Code='' "
            /*فیلتر بر اساس گروه هزینهای باشد */
            );
            // The group-6 list is reused below as the source of
            // lookUpEdit_VasetehHazinehSarfaslId.
            lookUpEdit_HazinehIdForGerdShodeh.Properties.DataSource = Query_HazinehForGerdShodeh;
            lookUpEdit_HazinehIdForGerdShodeh.Properties.DisplayMember = "SarfaslName";
            lookUpEdit_HazinehIdForGerdShodeh.Properties.ValueMember = "SarfaslId";
            int HazinehIdForGerdShodeh = m_SoftwareSettingDA.GetIdByName("HazinehIdForGerdShodeh");
            if (HazinehIdForGerdShodeh > 0)
            {
                lookUpEdit_HazinehIdForGerdShodeh.EditValue = HazinehIdForGerdShodeh;
            }
            else if (Query_HazinehForGerdShodeh.Count > 0)
                lookUpEdit_HazinehIdForGerdShodeh.EditValue = Query_HazinehForGerdShodeh[0].SarfaslId;



            //// سرفصل هزینه کمیسیون واسطه
            lookUpEdit_VasetehHazinehSarfaslId.Properties.DataSource = Query_HazinehForGerdShodeh;
            // Same source list as the rounding-cost lookup above, and the same
            // saved-id-or-first-row rule follows.
            lookUpEdit_VasetehHazinehSarfaslId.Properties.DisplayMember = "SarfaslName";
            lookUpEdit_VasetehHazinehSarfaslId.Properties.ValueMember = "SarfaslId";
            // The saved id goes into InvoiceMaliUS_Data first and is then copied to the editor, so
            // the data object holds the stored value even if no row with that id is in the list.
            InvoiceMaliUS_Data.VasetehHazinehSarfaslId = m_SoftwareSettingDA.GetIdByName("VasetehHazinehSarfaslId");
            if (InvoiceMaliUS_Data.VasetehHazinehSarfaslId > 0)
            {
                lookUpEdit_VasetehHazinehSarfaslId.EditValue = InvoiceMaliUS_Data.VasetehHazinehSarfaslId;
            }
            else if (Query_HazinehForGerdShodeh.Count > 0)
                lookUpEdit_VasetehHazinehSarfaslId.EditValue = Query_HazinehForGerdShodeh[0].SarfaslId;

            //////////سرفصل برگشت کمیسیون واسطه
            lookUpEdit_VasetehBargashtSarfaslId.Properties.DataSource = Query_DaramadForGerdShodeh;
            // Bound to the group-7 list loaded for the rounding-income lookup.
            lookUpEdit_VasetehBargashtSarfaslId.Properties.DisplayMember = "SarfaslName";
            lookUpEdit_VasetehBargashtSarfaslId.Properties.ValueMember = "SarfaslId";
            int VasetehBargashtSarfaslId = m_SoftwareSettingDA.GetIdByName("VasetehBargashtSarfaslId");
            if (VasetehBargashtSarfaslId > 0)
            {
                lookUpEdit_VasetehBargashtSarfaslId.EditValue = VasetehBargashtSarfaslId;
            }
            else if (Query_DaramadForGerdShodeh.Count > 0)
                lookUpEdit_VasetehBargashtSarfaslId.EditValue = Query_DaramadForGerdShodeh[0].SarfaslId;


            //گروه ضایعات
            var Query_SarfaslForZayeatBes = m_SarfaslDA.FindFinalSarfaslDTOByDapper(
            " where dbo.Sarfasl.GroupsId=10 AND Col_Code<>'' AND Moien_Code='' AND Tafzili_Code='' "
            /*فیلتر بر اساس گروه ضایعات باشد */
            );
            // The group-10 list also feeds lookUpEdit_SarfaslForMasrafiBes below, so both the
            // Zayeat and Masrafi credit headings are picked from the same rows.
            lookUpEdit_SarfaslForZayeatBes.Properties.DataSource = Query_SarfaslForZayeatBes;
            lookUpEdit_SarfaslForZayeatBes.Properties.DisplayMember = "SarfaslName";
            lookUpEdit_SarfaslForZayeatBes.Properties.ValueMember = "SarfaslId";
            int SarfaslIdForZayeatBes = m_SoftwareSettingDA.GetIdByName("SarfaslIdForZayeatBes");
            if (SarfaslIdForZayeatBes > 0)
            {
                lookUpEdit_SarfaslForZayeatBes.EditValue = SarfaslIdForZayeatBes;
            }
            else if (Query_SarfaslForZayeatBes.Count > 0)
                lookUpEdit_SarfaslForZayeatBes.EditValue = Query_SarfaslForZayeatBes[0].SarfaslId;


            //گروه مصرفی
            lookUpEdit_SarfaslForMasrafiBes.Properties.DataSource = Query_SarfaslForZayeatBes;
            // Display and value members match the other lookups, so the QueryPopUp handlers can
            // refer to the same three column names.
            lookUpEdit_SarfaslForMasrafiBes.Properties.DisplayMember = "SarfaslName";
            lookUpEdit_SarfaslForMasrafiBes.Properties.ValueMember = "SarfaslId";
            int SarfaslIdForMasrafiBes = m_SoftwareSettingDA.GetIdByName("SarfaslIdForMasrafiBes");
            if (SarfaslIdForMasrafiBes > 0)
            {
                lookUpEdit_SarfaslForMasrafiBes.EditValue = SarfaslIdForMasrafiBes;
            }
            else if (Query_SarfaslForZayeatBes.Count > 0)
                lookUpEdit_SarfaslForMasrafiBes.EditValue = Query_SarfaslForZayeatBes[0].SarfaslId;

           // Set only after every editor has been filled, so any saves raised by the assignments
           // above happen while Entered is still false.
           InvoiceMaliUS_Data.Entered = true;

            //بر اساس نوع نرم افزار بخش واسطه و گرد کردن پنهان شود
            string TAG_CODE = HomePageForm.TAG_CODE;
            // Hiding happens after all values are loaded, so hidden sections still have their
            // settings read and possibly written back. "10" and "11" hide both the Vaseteh and
            // rounding groups, "20" and "21" hide only Vaseteh, and any other code leaves every
            // group visible.
            switch (TAG_CODE)
            {
                case "10":
                case "11":
                    groupControl_Vaseteh.Visible = false;
                  groupControl_Gerdkardan.Visible = false;
                    break;
                case "20":
                case "21":
                    groupControl_Vaseteh.Visible = false;
                    break;
            }
        }

       


        private void radioGroup_PhiTypeInKharid_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Adds 1 to turn the zero-based index into the stored one-based value; choosing the
            // second option, index 1, saves 2.
            InvoiceMaliUS_Data.PhiTypeInKharid = radioGroup_PhiTypeInKharid.SelectedIndex + 1;
            m_SoftwareSettingDA.UpdateId("PhiTypeInKharid", InvoiceMaliUS_Data.PhiTypeInKharid);
        }

        private void radioGroup_AfterKharidOk_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Saves the index itself, 0 to 3, matching how Load reads the value back.
            InvoiceMaliUS_Data.AfterKharidOk = radioGroup_AfterKharidOk.SelectedIndex;
            m_SoftwareSettingDA.UpdateId("AfterKharidOk", InvoiceMaliUS_Data.AfterKharidOk);
        }

        private void radioGroup_AfterForoshOk_SelectedIndexChanged(object sender, EventArgs e)
        {
            InvoiceMaliUS_Data.AfterForoshOk = radioGroup_AfterForoshOk.SelectedIndex;
            m_SoftwareSettingDA.UpdateId("AfterForoshOk", InvoiceMaliUS_Data.AfterForoshOk);
        }

         

        //واسط
        private void checkEdit_MoreVaseteh_CheckedChanged(object sender, EventArgs e)
        {
            // Each click writes the setting at once; the radio and check handlers in this class
            // have no undo or batch step.
            InvoiceMaliUS_Data.MoreVaseteh = checkEdit_MoreVaseteh.Checked;
            m_SoftwareSettingDA.UpdateBool("MoreVaseteh", InvoiceMaliUS_Data.MoreVaseteh);

        }

        private void checkEdit_PriceForVaseteh_CheckedChanged(object sender, EventArgs e)
        {
            InvoiceMaliUS_Data.PriceForVaseteh = checkEdit_PriceForVaseteh.Checked;
            m_SoftwareSettingDA.UpdateBool("PriceForVaseteh", InvoiceMaliUS_Data.PriceForVaseteh);

            // Keeps the peik-cost editors usable only while the commission box is checked; their
            // stored values are left untouched when they are disabled.
            radioGroup_HazinehPeikType.Enabled =
            textEdit_HazinehPeik.Enabled = checkEdit_PriceForVaseteh.Checked;
        }

          private void radioGroup_HazinehPeikType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The three peik-cost options map to stored values 0, 1 and 2 in item order.
            InvoiceMaliUS_Data.HazinehPeikType = radioGroup_HazinehPeikType.SelectedIndex;
            m_SoftwareSettingDA.UpdateId("HazinehPeikType", InvoiceMaliUS_Data.HazinehPeikType);
        }

        private void textEdit_HazinehPeik_EditValueChanged(object sender, EventArgs e)
        {
            // Convert.ToDecimal turns a null EditValue into 0, so clearing the editor saves 0; the
            // KeyPress handler below limits typed input to digits and backspace.
            InvoiceMaliUS_Data.HazinehPiek = Convert.ToDecimal(textEdit_HazinehPeik.EditValue);
            m_SoftwareSettingDA.UpdateDecimal("HazinehPeik", InvoiceMaliUS_Data.HazinehPiek);
        }

        private void lookUpEdit_VasetehHazinehSarfaslId_EditValueChanged(object sender, EventArgs e)
        {
            // A cleared lookup has a null EditValue and is skipped, so clearing the editor keeps
            // the last saved heading.
            if (lookUpEdit_VasetehHazinehSarfaslId.EditValue != null)
            {
                // The id is read back through GetByIdByDapper, and the SarfaslId of the returned
                // row is what gets stored rather than the raw editor value.
                var _SarfaslDATA = m_SarfaslDA.GetByIdByDapper(Convert.ToInt32(lookUpEdit_VasetehHazinehSarfaslId.EditValue));
                InvoiceMaliUS_Data.VasetehHazinehSarfaslId = _SarfaslDATA.SarfaslId;

                m_SoftwareSettingDA.UpdateId("VasetehHazinehSarfaslId", InvoiceMaliUS_Data.VasetehHazinehSarfaslId);
            }
        }

        private void lookUpEdit_DaramadIdForGerdShodeh_EditValueChanged(object sender, EventArgs e)
        {
            if (lookUpEdit_DaramadIdForGerdShodeh.EditValue != null)
            {
                var _SarfaslDATA = m_SarfaslDA.GetByIdByDapper(Convert.ToInt32(lookUpEdit_DaramadIdForGerdShodeh.EditValue));
                InvoiceMaliUS_Data.DaramadIdForGerdShodeh = _SarfaslDATA.SarfaslId;

                m_SoftwareSettingDA.UpdateId("DaramadIdForGerdShodeh", InvoiceMaliUS_Data.DaramadIdForGerdShodeh);
            }
        }

        private void lookUpEdit_HazinehIdForGerdShodeh_EditValueChanged(object sender, EventArgs e)
        {
            if (lookUpEdit_HazinehIdForGerdShodeh.EditValue != null)
            {
                var _SarfaslDATA = m_SarfaslDA.GetByIdByDapper(Convert.ToInt32(lookUpEdit_HazinehIdForGerdShodeh.EditValue));
                InvoiceMaliUS_Data.HazinehIdForGerdShodeh = _SarfaslDATA.SarfaslId;

                m_SoftwareSettingDA.UpdateId("HazinehIdForGerdShodeh", InvoiceMaliUS_Data.HazinehIdForGerdShodeh);
            }
        }


      

        /// <summary>
        /// The popup columns are rebuilt from the data source each time the list opens, then
        /// adjusted.
        /// </summary>
        private void lookUpEdit_VasetehHazinehSarfaslId_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var edit = sender as LookUpEdit;
            if (edit != null)
            {
                // PopulateColumns creates one column per property of the bound rows, replacing any
                // columns set before.
                edit.Properties.PopulateColumns();
                // The column indexers below need columns named SarfaslId, SarfaslCode and
                // SarfaslName to exist on the bound rows; the count check skips the renaming when
                // no columns were generated.
                if (edit.Properties.Columns.Count > 0)
                {

                    // The id column stays the value member but is hidden, so the user sees only
                    // the code and name columns.
                    edit.Properties.Columns["SarfaslId"].Visible = false;
                    edit.Properties.Columns["SarfaslCode"].Caption = "کد سرفصل";
                    edit.Properties.Columns["SarfaslName"].Caption = "نام سرفصل";
                }
            }
        }

        private void lookUpEdit_DaramadIdForGerdShodeh_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var edit = sender as LookUpEdit;
            if (edit != null)
            {
                edit.Properties.PopulateColumns();
                if (edit.Properties.Columns.Count > 0)
                {

                    edit.Properties.Columns["SarfaslId"].Visible = false;
                    edit.Properties.Columns["SarfaslCode"].Caption = "کد سرفصل";
                    edit.Properties.Columns["SarfaslName"].Caption = "نام سرفصل";
                }
            }
        }

        private void lookUpEdit_HazinehIdForGerdShodeh_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var edit = sender as LookUpEdit;
            if (edit != null)
            {
                edit.Properties.PopulateColumns();
                if (edit.Properties.Columns.Count > 0)
                {

                    edit.Properties.Columns["SarfaslId"].Visible = false;
                    edit.Properties.Columns["SarfaslCode"].Caption = "کد سرفصل";
                    edit.Properties.Columns["SarfaslName"].Caption = "نام سرفصل";
                }
            }
        }

        private void lookUpEdit_VasetehHazinehSarfaslId_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {

        }

        private void simpleButton_VasetehHazinehSarfaslId_Click(object sender, EventArgs e)
        {
            // The dialog opens only while the lookup is enabled; the Zayeat, Masrafi and
            // VasetehBargasht buttons further down open theirs without this check.
            if (lookUpEdit_VasetehHazinehSarfaslId.Enabled)
                VasetehHazinehSarfaslIdButtonClick();
        }

        private void VasetehHazinehSarfaslIdButtonClick()
        {
            string WhereStr =/* سرفصل هزینه */
            " where dbo.Sarfasl.GroupsId=6 AND Col_Code<>'' AND Moien_Code='' AND Tafzili_Code='' ";
            // The dialog title is the label text with its last character, the trailing colon,
            // removed. The WHERE string matches the one used in Load for this lookup, so the
            // dialog lists the same rows.
            DynamicSearchList DynamicSearch = new DynamicSearchList(//از همین جدول استفاده کن
                    labelControl_VasetehHazinehSarfaslId.Text.Substring(0, labelControl_VasetehHazinehSarfaslId.Text.Length - 1),
                    WhereStr,
                    "SarfaslId",/*Key*/
                    "SarfaslCode", "کد سرفصل",/*FilterColumn,Caption*/
                    "SarfaslName", "نام سرفصل");
            // A result is used only when the dialog returns OK and a positive id; cancelling or an
            // id of 0 or less leaves the lookup unchanged.
            if (DynamicSearch.ShowDialog() == DialogResult.OK && DynamicSearch._ret > 0)
            {
                var _SarfaslDATA = m_SarfaslDA.GetByIdByDapper(DynamicSearch._ret);
                // Assigning EditValue raises lookUpEdit_VasetehHazinehSarfaslId_EditValueChanged,
                // which does the actual saving.
                lookUpEdit_VasetehHazinehSarfaslId.EditValue = _SarfaslDATA.SarfaslId;
            }
        }
         

        private void lookUpEdit_DaramadIdForGerdShodeh_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {

        }

        private void simpleButton_DaramadIdForGerdShodeh_Click(object sender, EventArgs e)
        {
            if (lookUpEdit_DaramadIdForGerdShodeh.Enabled)
                DaramadIdForGerdShodehButtonClick();
        }

        private void DaramadIdForGerdShodehButtonClick()
        {
            string WhereStr =/* سرفصل درآمد */
            " where dbo.Sarfasl.GroupsId=7 AND Col_Code<>'' AND Moien_Code='' AND Tafzili_Code='' ";
            DynamicSearchList DynamicSearch = new DynamicSearchList(//از همین جدول استفاده کن
                    labelControl_DaramadIdForGerdShodeh.Text.Substring(0, labelControl_DaramadIdForGerdShodeh.Text.Length - 1),
                    WhereStr,
                    "SarfaslId",/*Key*/
                    "SarfaslCode", "کد سرفصل",/*FilterColumn,Caption*/
                    "SarfaslName", "نام سرفصل");
            if (DynamicSearch.ShowDialog() == DialogResult.OK && DynamicSearch._ret > 0)
            {
                var _SarfaslDATA = m_SarfaslDA.GetByIdByDapper(DynamicSearch._ret);
                // Goes through the lookup's EditValueChanged handler, which saves
                // "DaramadIdForGerdShodeh".
                lookUpEdit_DaramadIdForGerdShodeh.EditValue = _SarfaslDATA.SarfaslId;
            }
        }

        private void lookUpEdit_HazinehIdForGerdShodeh_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {

        }

        private void simpleButton_HazinehIdForGerdShodeh_Click(object sender, EventArgs e)
        {
            if (lookUpEdit_HazinehIdForGerdShodeh.Enabled)
                HazinehIdForGerdShodehButtonClick();
        }

        private void HazinehIdForGerdShodehButtonClick()
        {
            string WhereStr =/* سرفصل هزینه */
            " where dbo.Sarfasl.GroupsId=6 AND Col_Code<>'' AND Moien_Code='' AND Tafzili_Code='' ";
            DynamicSearchList DynamicSearch = new DynamicSearchList(//از همین جدول استفاده کن
                    labelControl_HazinehIdForGerdShodeh.Text.Substring(0, labelControl_HazinehIdForGerdShodeh.Text.Length - 1),
                    WhereStr,
                    "SarfaslId",/*Key*/
                    "SarfaslCode", "کد سرفصل",/*FilterColumn,Caption*/
                    "SarfaslName", "نام سرفصل");
            if (DynamicSearch.ShowDialog() == DialogResult.OK && DynamicSearch._ret > 0)
            {
                var _SarfaslDATA = m_SarfaslDA.GetByIdByDapper(DynamicSearch._ret);
                // Goes through the lookup's EditValueChanged handler, which saves
                // "HazinehIdForGerdShodeh".
                lookUpEdit_HazinehIdForGerdShodeh.EditValue = _SarfaslDATA.SarfaslId;
            }
        }

        private void checkEdit_LastPriceForForosh_CheckedChanged(object sender, EventArgs e)
        {
            m_SoftwareSettingDA.UpdateBool("LastPriceForForosh", checkEdit_LastPriceForForosh.Checked);
        }

        private void radioGroup_PhiTypeInMasrafi_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The index is saved unchanged, zero-based, matching how Load assigns it directly to
            // SelectedIndex.
            m_SoftwareSettingDA.UpdateId("PhiTypeInMasrafi", radioGroup_PhiTypeInMasrafi.SelectedIndex);
        }

        private void radioGroup_PhiTypeInZayeat_SelectedIndexChanged(object sender, EventArgs e)
        {
            m_SoftwareSettingDA.UpdateId("PhiTypeInZayeat", radioGroup_PhiTypeInZayeat.SelectedIndex);
        }

        private void textEdit_HazinehPeik_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // char.IsNumber accepts any Unicode number character, not only ASCII 0 to 9, and
            // character code 8 is backspace; every other key, including a minus sign or decimal
            // separator, is swallowed by setting Handled.
            if (!(char.IsNumber(e.KeyChar)) && !(e.KeyChar == 8))
                e.Handled = true;
        }

        /// <summary>
        /// Shares the group-10 filter with the Masrafi button and with the list loaded in Load.
        /// </summary>
        private void simpleButton_SarfaslForZayeatBes_Click(object sender, EventArgs e)
        {

            string WhereStr =/* سرفصل ضایعات */
            " where dbo.Sarfasl.GroupsId=10 AND Col_Code<>'' AND Moien_Code='' AND Tafzili_Code='' ";
            DynamicSearchList DynamicSearch = new DynamicSearchList(//از همین جدول استفاده کن
                    labelControl_SarfaslForZayeatBes.Text.Substring(0, labelControl_SarfaslForZayeatBes.Text.Length - 1),
                    WhereStr,
                    "SarfaslId",/*Key*/
                    "SarfaslCode", "کد سرفصل",/*FilterColumn,Caption*/
                    "SarfaslName", "نام سرفصل");
            // The chosen id is written to lookUpEdit_SarfaslForZayeatBes, whose EditValueChanged
            // handler saves "SarfaslIdForZayeatBes".
            if (DynamicSearch.ShowDialog() == DialogResult.OK && DynamicSearch._ret > 0)
            {
                var _SarfaslDATA = m_SarfaslDA.GetByIdByDapper(DynamicSearch._ret);
                lookUpEdit_SarfaslForZayeatBes.EditValue = _SarfaslDATA.SarfaslId;
            }
        }

        private void simpleButton_SarfaslForMasrafiBes_Click(object sender, EventArgs e)
        {

            // Uses the same group-10 filter as the Zayeat button, since both lookups share one
            // list.
            string WhereStr =/* سرفصل ضایعات */
            " where dbo.Sarfasl.GroupsId=10 AND Col_Code<>'' AND Moien_Code='' AND Tafzili_Code='' ";
            DynamicSearchList DynamicSearch = new DynamicSearchList(//از همین جدول استفاده کن
                    labelControl_SarfaslForMasrafiBes.Text.Substring(0, labelControl_SarfaslForMasrafiBes.Text.Length - 1),
                    WhereStr,
                    "SarfaslId",/*Key*/
                    "SarfaslCode", "کد سرفصل",/*FilterColumn,Caption*/
                    "SarfaslName", "نام سرفصل");
            if (DynamicSearch.ShowDialog() == DialogResult.OK && DynamicSearch._ret > 0)
            {
                var _SarfaslDATA = m_SarfaslDA.GetByIdByDapper(DynamicSearch._ret);
                // Assigning the id raises lookUpEdit_SarfaslForMasrafiBes_EditValueChanged, which
                // saves "SarfaslIdForMasrafiBes".
                lookUpEdit_SarfaslForMasrafiBes.EditValue = _SarfaslDATA.SarfaslId;
            }
        }

        private void lookUpEdit_SarfaslForZayeatBes_EditValueChanged(object sender, EventArgs e)
        {
            if (lookUpEdit_SarfaslForZayeatBes.EditValue != null)
            {
                var _SarfaslDATA = m_SarfaslDA.GetByIdByDapper(Convert.ToInt32(lookUpEdit_SarfaslForZayeatBes.EditValue));

                // Only the setting is updated here; InvoiceMaliUS_Data has no copy of this
                // heading.
                m_SoftwareSettingDA.UpdateId("SarfaslIdForZayeatBes", _SarfaslDATA.SarfaslId);
            }
        }

        private void lookUpEdit_SarfaslForMasrafiBes_EditValueChanged(object sender, EventArgs e)
        {
            if (lookUpEdit_SarfaslForMasrafiBes.EditValue != null)
            {
                var _SarfaslDATA = m_SarfaslDA.GetByIdByDapper(Convert.ToInt32(lookUpEdit_SarfaslForMasrafiBes.EditValue));

                // As with the Zayeat heading, only the setting is updated, not InvoiceMaliUS_Data.
                m_SoftwareSettingDA.UpdateId("SarfaslIdForMasrafiBes", _SarfaslDATA.SarfaslId);
            }
        }

        private void lookUpEdit_SarfaslForZayeatBes_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var edit = sender as LookUpEdit;
            if (edit != null)
            {
                edit.Properties.PopulateColumns();
                if (edit.Properties.Columns.Count > 0)
                {

                    edit.Properties.Columns["SarfaslId"].Visible = false;
                    edit.Properties.Columns["SarfaslCode"].Caption = "کد سرفصل";
                    edit.Properties.Columns["SarfaslName"].Caption = "نام سرفصل";
                }
            }
        }

        private void lookUpEdit_SarfaslForMasrafiBes_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var edit = sender as LookUpEdit;
            if (edit != null)
            {
                edit.Properties.PopulateColumns();
                if (edit.Properties.Columns.Count > 0)
                {

                    edit.Properties.Columns["SarfaslId"].Visible = false;
                    edit.Properties.Columns["SarfaslCode"].Caption = "کد سرفصل";
                    edit.Properties.Columns["SarfaslName"].Caption = "نام سرفصل";
                }
            }
        }

        private void lookUpEdit_VasetehBargashtSarfaslId_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var edit = sender as LookUpEdit;
            if (edit != null)
            {
                edit.Properties.PopulateColumns();
                if (edit.Properties.Columns.Count > 0)
                {

                    edit.Properties.Columns["SarfaslId"].Visible = false;
                    edit.Properties.Columns["SarfaslCode"].Caption = "کد سرفصل";
                    edit.Properties.Columns["SarfaslName"].Caption = "نام سرفصل";
                }
            }
        }

        private void lookUpEdit_VasetehBargashtSarfaslId_EditValueChanged(object sender, EventArgs e)
        {
            if (lookUpEdit_VasetehBargashtSarfaslId.EditValue != null)
            {
                // Unlike the other lookup handlers, this one saves the editor value directly
                // without reading the row back through SarfaslDA.
                int VasetehBargashtSarfaslId = Convert.ToInt32(lookUpEdit_VasetehBargashtSarfaslId.EditValue);
                m_SoftwareSettingDA.UpdateId("VasetehBargashtSarfaslId", VasetehBargashtSarfaslId);
            }
        }

        private void simpleButton_VasetehBargashtSarfaslId_Click(object sender, EventArgs e)
        {
            string WhereStr =/* سرفصل درآمد */
            " where dbo.Sarfasl.GroupsId=7 AND Col_Code<>'' AND Moien_Code='' AND Tafzili_Code='' ";
            DynamicSearchList DynamicSearch = new DynamicSearchList(//از همین جدول استفاده کن
                    labelControl_VasetehBargashtSarfaslId.Text.Substring(0, labelControl_VasetehBargashtSarfaslId.Text.Length - 1),
                    WhereStr,
                    "SarfaslId",/*Key*/
                    "SarfaslCode", "کد سرفصل",/*FilterColumn,Caption*/
                    "SarfaslName", "نام سرفصل");
            // OK with a positive id is needed; the chosen row is then fetched and its id assigned,
            // which raises the EditValueChanged handler above.
            if (DynamicSearch.ShowDialog() == DialogResult.OK && DynamicSearch._ret > 0)
            {
                var _SarfaslDATA = m_SarfaslDA.GetByIdByDapper(DynamicSearch._ret);
                lookUpEdit_VasetehBargashtSarfaslId.EditValue = _SarfaslDATA.SarfaslId;
            }
        }

        private void checkEdit_PorsantVasetehKolliByVasetehPercentDarMablaghBeforeMaliatAvarez_CheckedChanged(object sender, EventArgs e)
        {
            // The value is saved only as a setting; Load reads it back into the check box on the
            // next load.
            m_SoftwareSettingDA.UpdateBool("PorsantVasetehKolliByVasetehPercentDarMablaghBeforeMaliatAvarez", checkEdit_PorsantVasetehKolliByVasetehPercentDarMablaghBeforeMaliatAvarez.Checked);
        }
    }
}
