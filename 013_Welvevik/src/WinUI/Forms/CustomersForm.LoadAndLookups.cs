/*
 * Sets up a customer editing form and its secondary grids and lookups. On Load it restores the
 * toolbar layout and fills name labels from software settings, writing defaults back when they are
 * empty. It then shows, hides or removes tabs and controls according to tokens in SplashForm._Kit,
 * the current user's permission flags, the database name and HomePageForm.TAG_CODE. The
 * bank-account and RFID grids are filled by async refresh methods that query on a worker thread,
 * then bind the results, set captions and restore saved XML layouts on the UI thread. Lookup
 * editors rebuild and caption their columns each time they pop up, and the remaining handlers keep
 * dependent controls in step with user edits.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net.NetworkInformation;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Extensions;
using DevExpress.Utils.Menu;
using DevExpress.Utils.VisualEffects;
using DevExpress.Utils.ViewInfo;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking.Helpers;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraExport;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Printing;
using DevExpress.XtraLayout;
using DevExpress.XtraPrinting;

using Welvevik.MODEL.DA;
using Welvevik.MODEL.DTO;
using Microsoft.Win32;
using SadrPosScale;

namespace Welvevik.WinUI.Forms
{
    public partial class CustomersForm : MyNavigatedBasedForm
    {

         /// <summary>
         /// Declared async void, so callers cannot await it or catch its exceptions. The query runs
         /// on a worker thread, and the code after the await resumes on the WinForms UI thread,
         /// where touching the grid is allowed.
         /// </summary>
         private async void RefreshBankAccountGrid()
        {
            gridView_BankAccount.ViewCaption =
                "لیست حسابهای بانکی : " + Cust_Data.FullName;
            // GetBankAccounts reads Cust_Data.CustomerId from the worker thread, so Cust_Data must
            // already point at the customer being shown when this is called.
            var items = await
                Task.Run(() => { return GetBankAccounts(); });

            // Hides the loading panel of the view before binding, so it goes away once the query
            // has returned.
            gridView_BankAccount.HideLoadingPanel();
            // Binds an array copy of the returned list, so later changes to that list do not reach
            // the grid.
            gridControl_BankAccount.DataSource = items.ToArray();
            // ForceInitialize makes the grid build its columns from the new data source right
            // away, so the Columns["..."] lookups below can find them.
            gridControl_BankAccount.ForceInitialize();
            // Every caption and column setting below is skipped when the grid created no columns.
            if (gridView_BankAccount.Columns.Count > 0)
            {
                gridView_BankAccount.Columns["BankName"].Caption = "نام بانک";
                gridView_BankAccount.Columns["AccountNumber"].Caption = "شماره حساب";
                gridView_BankAccount.Columns["BranchName"].Caption = "نام شعبه";
                gridView_BankAccount.Columns["BranchNumber"].Caption = "کد شعبه";
                gridView_BankAccount.Columns["Jari_Hasaneh"].Caption = "نوع حساب";
                gridView_BankAccount.Columns["CartNumber"].Caption = "شماره کارت";
                gridView_BankAccount.Columns["SahebHesab"].Caption = "صاحب حساب";
                gridView_BankAccount.Columns["Shaba"].Caption = "شبا";
                try
                {
                    // The saved layout is restored before the id and code columns are hidden.
                    // Because of this order, a layout saved with those columns visible cannot
                    // bring them back.
                    if (File.Exists(SavedBankAccountsGridViewLayoutFileName))
                    {
                        gridControl_BankAccount.MainView.RestoreLayoutFromXml(SavedBankAccountsGridViewLayoutFileName);
                    }
                    // VisibleIndex -1 hides the column, AllowShowHide false keeps it out of the
                    // column chooser, and AllowFilter false stops filtering on it. The same three
                    // settings repeat for each internal id or code column below.
                    gridView_BankAccount.Columns["AccountId"].VisibleIndex = -1;
                    gridView_BankAccount.Columns["AccountId"].OptionsColumn.AllowShowHide = false;
                    gridView_BankAccount.Columns["AccountId"].OptionsFilter.AllowFilter = false;
                    gridView_BankAccount.Columns["BankId"].VisibleIndex = -1;
                    gridView_BankAccount.Columns["BankId"].OptionsColumn.AllowShowHide = false;
                    gridView_BankAccount.Columns["BankId"].OptionsFilter.AllowFilter = false;
                    gridView_BankAccount.Columns["AccountSarfaslCode"].VisibleIndex = -1;
                    gridView_BankAccount.Columns["AccountSarfaslCode"].OptionsColumn.AllowShowHide = false;
                    gridView_BankAccount.Columns["AccountSarfaslCode"].OptionsFilter.AllowFilter = false;
                    gridView_BankAccount.Columns["DarJaryanVosoolCode"].VisibleIndex = -1;
                    gridView_BankAccount.Columns["DarJaryanVosoolCode"].OptionsColumn.AllowShowHide = false;
                    gridView_BankAccount.Columns["DarJaryanVosoolCode"].OptionsFilter.AllowFilter = false;
                    gridView_BankAccount.Columns["AsnadPardakhtaniCode"].VisibleIndex = -1;
                    gridView_BankAccount.Columns["AsnadPardakhtaniCode"].OptionsColumn.AllowShowHide = false;
                    gridView_BankAccount.Columns["AsnadPardakhtaniCode"].OptionsFilter.AllowFilter = false;
                }
                catch (Exception exception)
                {
                    // A failure while restoring the layout or hiding columns is shown to the user
                    // and not rethrown. The grid stays bound with whatever layout was applied
                    // before the error.
                    XtraMessageBox.Show(this, exception.Message);
                }
            }
        }

         /// <summary>
         /// Builds the where clause by joining the current customer's id onto the text and runs the
         /// query on the caller's thread, which in RefreshBankAccountGrid is a worker thread.
         /// </summary>
         private IList<BankAccountsDTO> GetBankAccounts()
        {
            return m_BankAccountsDA.FindDTO(" where CustomerId=" + Cust_Data.CustomerId);
        }


         /// <summary>
         /// Follows the same worker-thread pattern as RefreshBankAccountGrid. Here the captions are
         /// set without checking the column count, and no columns are hidden after the layout is
         /// restored.
         /// </summary>
         private async void RefreshRFIDGrid()
        {
            gridView_RFID.ViewCaption = "لیست کارتهای تخفیف " + Cust_Data.FullName;
            var items = await
                Task.Run(() => { return GetRFID(); });
            gridView_RFID.HideLoadingPanel();

            // Binds an array copy and forces the columns to be created so that the three caption
            // lookups below can find them.
            gridControl_RFID.DataSource = items.ToArray();
            gridControl_RFID.ForceInitialize();
            gridView_RFID.Columns["RFID"].Caption = "شماره کارت تخفیف";
            gridView_RFID.Columns["TakhfifPersent"].Caption = "درصد تخفیف";
            gridView_RFID.Columns["IsActive"].Caption = "وضعیت";

            try
            {
                // Only the layout restore is inside the try; a problem there is shown in a message
                // box, and the grid keeps its default column layout.
                if (File.Exists(SavedRFIDGridViewLayoutFileName))
                {
                    gridControl_RFID.MainView.RestoreLayoutFromXml(SavedRFIDGridViewLayoutFileName);
                }
            }
            catch (Exception exception)
            {
                XtraMessageBox.Show(this, exception.Message);
            }

        }

         private IList<CustomerRFIDDTO> GetRFID()
        {
            // Rows are ordered by IsActive first and then by RFID.
            return m_CustomerRFIDDA.FindDTO(" Where CustomerId=" + Cust_Data.CustomerId + " order by IsActive,RFID ");
        }

        /// <summary>
        /// Runs once when the form loads. The order of the blocks matters: later blocks can hide or
        /// disable controls that earlier blocks enabled.
        /// </summary>
        private void CustomersForm_Load(object sender, EventArgs e)
        {
            // The status bar title repeats the form's Text, so Text must be set before the form
            // loads.
            barStaticItem_TitleText.Caption = this.Text;

            if (_ForceClose)
            {
                Close();
            }

            // The saved toolbar layout is applied only if its file exists; otherwise the designer
            // layout stays.
            if (File.Exists(myBarLayout))
            {
                barManager1.RestoreLayoutFromXml(myBarLayout);
            }

            // The main bar is hidden while the form is in NewMode.
            bar1.Visible = !NewMode;

            String sNameTitle = m_SoftwareSettingDA.GetStringByName("DefaultNameTitle");
            String sLastNameTitle = m_SoftwareSettingDA.GetStringByName("DefaultLastNameTitle");

            // An empty setting gets the built-in label text, which is also saved back. Later loads
            // then read the stored value instead of an empty one.
            if (sNameTitle == "")
            {
                sNameTitle = "نام";
                m_SoftwareSettingDA.UpdateString("DefaultNameTitle", sNameTitle);
            }

            if (sLastNameTitle == "")
            {
                sLastNameTitle = "نام خانوادگی";
                m_SoftwareSettingDA.UpdateString("DefaultLastNameTitle", sLastNameTitle);
            }

            labelControl_FirstName.Text = sNameTitle;
            labelControl_LastName.Text = sLastNameTitle;


            // The RFID tab stays only when "RFID" is found past position 0 of the kit string. In
            // that case its three header buttons are enabled by the matching new, edit and delete
            // permissions, or for any supervisor.
            if (SplashForm._Kit.IndexOf("RFID", StringComparison.Ordinal) <= 0)
            {
                xtraTabControl1.TabPages.Remove(xtraTabPage_RFID);

            }
            else
            {
                groupControl_RFID.CustomHeaderButtons[0].Properties.Enabled = HomePageForm.CurrentUser_Data.CustomerRFIDNew || HomePageForm.CurrentUser_Data.SuperVisor;
                groupControl_RFID.CustomHeaderButtons[1].Properties.Enabled = HomePageForm.CurrentUser_Data.CustomerRFIDEdit || HomePageForm.CurrentUser_Data.SuperVisor;
                groupControl_RFID.CustomHeaderButtons[2].Properties.Enabled = HomePageForm.CurrentUser_Data.CustomerRFIDDelete || HomePageForm.CurrentUser_Data.SuperVisor;
            }

            // Exactly one branch runs. "PakhsheSard" is checked first, so a kit containing both
            // tokens gets the first branch. A kit with neither token hides the Pakhsh group along
            // with the VasetehGroup and Masir controls.
            if (SplashForm._Kit.IndexOf("PakhsheSard") > 0)
            {
                labelControl_Region.Visible = false;
                lookUpEdit_Region.Visible = false;
                simpleButton_Region.Visible = false;

            }
            else if (SplashForm._Kit.IndexOf("PakhsheGarm") > 0)
            {
                groupControl_Pakhsh.Visible = false;
            }
            else
            {
                groupControl_Pakhsh.Visible = false;
                labelControl_VasetehGroupTXT.Visible = false;
                lookUpEdit_VasetehGroup.Visible = false;
                simpleButton_VasetehGroup.Visible = false;
                labelControl_Masir.Visible = false;
                lookUpEdit_Masir.Visible = false;
                simpleButton_Masir.Visible = false;
            }

            // Without the "borj" token, the code label gets the first caption and the Borj panel
            // is hidden; with it, only the caption changes.
            if (SplashForm._Kit.IndexOf("borj") <= 0)
            {
                labelControl_CustomerCode.Text = "کد اشتراک";
                panelControl_Borj.Visible = false;
            }
            else
            {
                labelControl_CustomerCode.Text = "واحد";
            }

            // This checkbox is shown only to supervisors.
            if (!HomePageForm.CurrentUser_Data.SuperVisor)
            {
                checkEdit_PriceByLastKharid.Visible = false;
            }

            // A database name with "_" past its first character hides and disables the confirm and
            // cancel buttons and the RFID header buttons. This runs after the permission-based
            // enabling above, so it overrides it.
            if (SplashForm.myDataBase.IndexOf("_") > 0)
            {
                simpleButton_Taeed.Visible = false;
                simpleButton_Taeed.Enabled = false;
                simpleButton_Enseraf.Visible = false;
                simpleButton_Enseraf.Enabled = false;
                #region RFID groupButton
                groupControl_RFID.CustomHeaderButtons[0].Properties.Visible = false;
                groupControl_RFID.CustomHeaderButtons[1].Properties.Visible = false;
                groupControl_RFID.CustomHeaderButtons[2].Properties.Visible = false;
                groupControl_RFID.CustomHeaderButtons[0].Properties.Enabled = false;
                groupControl_RFID.CustomHeaderButtons[1].Properties.Enabled = false;
                groupControl_RFID.CustomHeaderButtons[2].Properties.Enabled = false;
                #endregion
            }

            // m_SanadDA is created on demand if it is still null. The result of IsFirstDoreh is
            // stored in _IsFirstDoreh and also decides whether the opening-balance editor and its
            // two labels are visible.
            if (m_SanadDA == null)
            {
                m_SanadDA = new SanadDA();
            }
            var firstdoreh = m_SanadDA.IsFirstDoreh();
            _IsFirstDoreh = firstdoreh;
            buttonEdit_FirstBedBes.Visible = firstdoreh;
            labelControl_FirstBedBesTXT.Visible = firstdoreh;
            labelControl_FirstBedBesTashkhis.Visible = firstdoreh;
            // A new SoftwareSettingDA replaces the one used above, and all later setting reads and
            // writes in this method go through it.
            m_SoftwareSettingDA = new SoftwareSettingDA();
            // Price-type selection is shown only when the TippeGhaymat setting is true. Later,
            // TAG_CODE "12", "20", "21" and "22" hide it anyway.
            if (!m_SoftwareSettingDA.GetBoolByName("TippeGhaymat"))
            {
                labelControl_ForoshType.Visible = false;
                lookUpEdit_ForoshType.Visible = false;
            }

            if (!m_SoftwareSettingDA.GetBoolByName("WarningEtebar"))
            {
                checkEdit_FactOutOfEtebar.Visible = false;
            }

            // For TAG_CODE "10", "11", "20" or "21", UseBedBesForCustomer is turned off both in
            // the stored setting and in the form's field. This happens on every load, so turning
            // the setting back on elsewhere does not last for these codes.
            if ((HomePageForm.TAG_CODE == "10" | HomePageForm.TAG_CODE == "11" || HomePageForm.TAG_CODE == "20" || HomePageForm.TAG_CODE == "21"))
            {
                m_SoftwareSettingDA.UpdateBool("UseBedBesForCustomer", false);
                UseBedBesForCustomer = false;
            }

            if (!HomePageForm.CurrentUser_Data.SuperVisor)
            {
                checkEdit_NoNesieh.Visible = false;
            }

            // The whole SMS group is disabled, not hidden, when the SendSMS setting is false.
            if (!m_SoftwareSettingDA.GetBoolByName("SendSMS"))
            {
                groupControl_SMS.Enabled = false;
            }

            // Each TAG_CODE hides its own set of controls. A code not listed here leaves
            // everything as the earlier blocks set it. Codes "12" and "22" hide the same controls,
            // and "10", "11", "20" and "21" also remove the bank tab.
            switch (HomePageForm.TAG_CODE)
            {
                case "10":
                case "11":
                    groupControl_Mali.Visible = false;
                    groupControl_Vaseteh.Visible = false;
                    checkEdit_IsActive.Visible = false;
                    xtraTabControl1.TabPages.Remove(xtraTabPage_Banki);
                    labelControl_DigitalSignature.Visible = false;
                    pictureEdit_DigitalSignature.Visible = false;
                    break;

                case "12":
                    labelControl_ForoshType.Visible = false;
                    lookUpEdit_ForoshType.Visible = false;
                    labelControl_HassasBeName.Visible = false;
                    labelControl_DigitalSignature.Visible = false;
                    pictureEdit_DigitalSignature.Visible = false;
                    break;
                case "20":
                case "21":
                    groupControl_Mali.Visible = false;
                    labelControl_VasetehGroupTXT.Visible = false;
                    lookUpEdit_VasetehGroup.Visible = false;
                    simpleButton_VasetehGroup.Visible = false;
                    checkEdit_InBlackList.Visible = false;
                    labelControl_VasetehName.Visible = false;
                    lookUpEdit_Vaseteh.Visible = false;
                    labelControl_VasetehPorsant.Visible = false;
                    textEdit_VasetehPorsant.Visible = false;
                    labelControl_ForoshType.Visible = false;
                    lookUpEdit_ForoshType.Visible = false;
                    labelControl_HassasBeName.Visible = false;
                    checkEdit_PriceByLastKharid.Visible = false;
                    checkEdit_IsActive.Visible = false;
                    xtraTabControl1.TabPages.Remove(xtraTabPage_Banki);
                    labelControl_DigitalSignature.Visible = false;
                    pictureEdit_DigitalSignature.Visible = false;
                    break;
                case "22":
                    labelControl_ForoshType.Visible = false;
                    lookUpEdit_ForoshType.Visible = false;
                    labelControl_HassasBeName.Visible = false;
                    labelControl_DigitalSignature.Visible = false;
                    pictureEdit_DigitalSignature.Visible = false;
                    break;
            }

            // The picture size mode is applied from settings, and the window is kept on top when
            // the kit string contains "TopMost" past position 0.
            PictureSizeModeProc();
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                TopMost = true;
            }
        }

        /// <summary>
        /// Maps the stored PictureSizeModeIndex, read with GetIdByName, onto a size mode, where 0
        /// to 5 select Clip, Stretch, StretchHorizontal, StretchVertical, Zoom and Squeeze. Any
        /// other value, such as -1 or 6, falls back to Stretch, the same as 1.
        /// </summary>
        private void PictureSizeModeProc()
        {
            var indx = m_SoftwareSettingDA.GetIdByName("PictureSizeModeIndex");
            switch (indx)
            {
                case 0:
                    pictureEdit_Picture.Properties.SizeMode = PictureSizeMode.Clip;
                    break;
                case 1:
                    pictureEdit_Picture.Properties.SizeMode = PictureSizeMode.Stretch;
                    break;
                case 2:
                    pictureEdit_Picture.Properties.SizeMode = PictureSizeMode.StretchHorizontal;
                    break;
                case 3:
                    pictureEdit_Picture.Properties.SizeMode = PictureSizeMode.StretchVertical;
                    break;
                case 4:
                    pictureEdit_Picture.Properties.SizeMode = PictureSizeMode.Zoom;
                    break;
                case 5:
                    pictureEdit_Picture.Properties.SizeMode = PictureSizeMode.Squeeze;
                    break;
                default:
                    pictureEdit_Picture.Properties.SizeMode = PictureSizeMode.Stretch;
                    break;
            }
        }

        private void labelControl19_Click(object sender, EventArgs e)
        {

        }

        private void textEdit_FirstName_TextChanged(object sender, EventArgs e)
        {
            // Convert.ToString turns a null EditValue into an empty string, so clearing the first
            // name blanks the header without throwing.
            barHeaderItem1.Caption = Convert.ToString(textEdit_FirstName.EditValue).Trim();
        }

        private void lookUpEdit_State_QueryPopUp(object sender, CancelEventArgs e)
        {

        }

        private void lookUpEdit_City_QueryPopUp(object sender, CancelEventArgs e)
        {

        }

        /// <summary>
        /// PopulateColumns rebuilds the popup columns from the current data source each time the
        /// list opens. The id column must be hidden and the caption set again on every popup, and
        /// all the QueryPopUp handlers below follow this pattern.
        /// </summary>
        private void lookUpEdit_ForoshType_QueryPopUp(object sender, CancelEventArgs e)
        {
            // The "as" cast skips the work when this handler is attached to a control that is not
            // a LookUpEdit.
            var LookUpEdit = sender as LookUpEdit;
            if (LookUpEdit != null)
            {
                LookUpEdit.Properties.PopulateColumns();
                LookUpEdit.Properties.Columns["SellTypeId"].Visible = false;
                LookUpEdit.Properties.Columns["SellTypeName"].Caption = "نام قیمت";
            }
        }

        private void lookUpEdit_Region_QueryPopUp(object sender, CancelEventArgs e)
        {
            var LookUpEdit = sender as LookUpEdit;
            if (LookUpEdit != null)
            {
                LookUpEdit.Properties.PopulateColumns();
                LookUpEdit.Properties.Columns["RegionId"].Visible = false;
                LookUpEdit.Properties.Columns["RegionName"].Caption = "نام منطقه";
            }
        }

        private void lookUpEdit_Malek_QueryPopUp(object sender, CancelEventArgs e)
        {
            var LookUpEdit = sender as LookUpEdit;
            if (LookUpEdit != null)
            {
                LookUpEdit.Properties.PopulateColumns();
                // This handler and the Masir one check the column count first, so an editor that
                // gets no columns from its data source skips the named-column lookups. The other
                // handlers index by name without this check.
                if (LookUpEdit.Properties.Columns.Count > 0)
                {
                    LookUpEdit.Properties.Columns["CustomerId"].Visible = false;
                    LookUpEdit.Properties.Columns["CustomerName"].Caption = "نام مالک";
                }

            }
        }


        private void lookUpEdit_VasetehGroup_QueryPopUp(object sender, CancelEventArgs e)
        {
            var LookUpEdit = sender as LookUpEdit;
            if (LookUpEdit != null)
            {
                LookUpEdit.Properties.PopulateColumns();
                LookUpEdit.Properties.Columns["VasetehGroupId"].Visible = false;
                LookUpEdit.Properties.Columns["VasetehGroupCode"].Caption = "کد گروه واسطه";
                LookUpEdit.Properties.Columns["VasetehGroupName"].Caption = "نام گروه واسطه";
            }
        }

        private void lookUpEdit_Vaseteh_QueryPopUp(object sender, CancelEventArgs e)
        {
            var LookUpEdit = sender as LookUpEdit;
            if (LookUpEdit != null)
            {
                LookUpEdit.Properties.PopulateColumns();
                LookUpEdit.Properties.Columns["CustomerId"].Visible = false;
                LookUpEdit.Properties.Columns["CustomerName"].Caption = "نام واسطه";
            }
        }

        private void lookUpEdit_CustomerGroup_QueryPopUp(object sender, CancelEventArgs e)
        {
            var LookUpEdit = sender as LookUpEdit;
            if (LookUpEdit != null)
            {
                LookUpEdit.Properties.PopulateColumns();
                LookUpEdit.Properties.Columns["CustomerGroupId"].Visible = false;
                LookUpEdit.Properties.Columns["CustomerGroupName"].Caption = "نام گروه";

            }
        }

        private void lookUpEdit_CustomerWorkType_QueryPopUp(object sender, CancelEventArgs e)
        {
            var LookUpEdit = sender as LookUpEdit;
            if (LookUpEdit != null)
            {
                LookUpEdit.Properties.PopulateColumns();
                LookUpEdit.Properties.Columns["CustomerWorkTypeId"].Visible = false;
                LookUpEdit.Properties.Columns["CustomerWorkTypeName"].Caption = "نام نوع فعالیت";

            }
        }

        private void lookUpEdit_CustomerWork_QueryPopUp(object sender, CancelEventArgs e)
        {
            var LookUpEdit = sender as LookUpEdit;
            if (LookUpEdit != null)
            {
                LookUpEdit.Properties.PopulateColumns();
                LookUpEdit.Properties.Columns["CustomerWorkId"].Visible = false;
                LookUpEdit.Properties.Columns["CustomerWorkName"].Caption = "نام فعالیت";
            }
        }

        private void lookUpEdit_PakhshCenter_QueryPopUp(object sender, CancelEventArgs e)
        {
            var LookUpEdit = sender as LookUpEdit;
            if (LookUpEdit != null)
            {
                LookUpEdit.Properties.PopulateColumns();
                LookUpEdit.Properties.Columns["PakhshCenterId"].Visible = false;
                LookUpEdit.Properties.Columns["PakhshCenterName"].Caption = "نام مرکز پخش";
            }
        }

        private void lookUpEdit_RegionPakhsh_QueryPopUp(object sender, CancelEventArgs e)
        {
            var LookUpEdit = sender as LookUpEdit;
            if (LookUpEdit != null)
            {
                LookUpEdit.Properties.PopulateColumns();
                LookUpEdit.Properties.Columns["RegionId"].Visible = false;
                LookUpEdit.Properties.Columns["RegionName"].Caption = "نام منطقه";
            }
        }

        private void lookUpEdit_PakhshZone_QueryPopUp(object sender, CancelEventArgs e)
        {
            var LookUpEdit = sender as LookUpEdit;
            if (LookUpEdit != null)
            {
                LookUpEdit.Properties.PopulateColumns();
                LookUpEdit.Properties.Columns["PakhshZoneId"].Visible = false;
                LookUpEdit.Properties.Columns["PakhshZoneName"].Caption = "نام ناحیه";
            }
        }

        private void lookUpEdit_Masir_QueryPopUp(object sender, CancelEventArgs e)
        {
            var LookUpEdit = sender as LookUpEdit;
            if (LookUpEdit != null)
            {
                LookUpEdit.Properties.PopulateColumns();
                if (LookUpEdit.Properties.Columns.Count > 0)
                {
                    LookUpEdit.Properties.Columns["MasirId"].Visible = false;
                    LookUpEdit.Properties.Columns["MasirName"].Caption = "نام مسیر";
                }

            }
        }

        /// <summary>
        /// Runs on every state change. A null state leaves the city list unchanged.
        /// </summary>
        private void lookUpEdit_State_EditValueChanged(object sender, EventArgs e)
        {
            if (lookUpEdit_State.EditValue != null)
            {
                int stateId = Convert.ToInt32(lookUpEdit_State.EditValue);

                // The city list is reloaded for the chosen state, bound with CityName shown and
                // CityCode as the value, and the first city is selected. For example, a state
                // whose query returns three cities selects the first one's CityCode. If the list
                // is empty, the city editor keeps its previous EditValue.
                var cityDtos = m_CityDA.FindAllCityOfStateByDapper(stateId);
                lookUpEdit_City.Properties.DataSource = cityDtos;
                lookUpEdit_City.Properties.DisplayMember = "CityName";
                lookUpEdit_City.Properties.ValueMember = "CityCode";
                if (cityDtos.Count > 0)
                {
                    lookUpEdit_City.EditValue = cityDtos[0].CityCode;
                }
            }
        }



        private void checkEdit_IsMalek_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void checkEdit_ShowRemoteOrderRamz_CheckedChanged(object sender, EventArgs e)
        {
            // Setting PasswordChar to the null character shows the typed text plainly; unchecking
            // masks it again with "*".
            if (checkEdit_ShowRemoteOrderRamz.Checked)
            {
                textEdit_RemoteOrderRamz.Properties.PasswordChar = new char();
            }
            else
            {
                textEdit_RemoteOrderRamz.Properties.PasswordChar = Convert.ToChar("*");
            }
        }

        private void checkEdit_Vaseteh_CheckedChanged(object sender, EventArgs e)
        {
            // The five controls first follow the checkbox. The group controls are then forced
            // hidden again when the kit string contains neither Pakhsh token, which matches what
            // Load does when neither token is found.
            labelControl_SahmVaseteh.Visible = checkEdit_Vaseteh.Checked;
            textEdit_SahmVaseteh.Visible = checkEdit_Vaseteh.Checked;
            labelControl_VasetehGroupTXT.Visible = checkEdit_Vaseteh.Checked;
            lookUpEdit_VasetehGroup.Visible = checkEdit_Vaseteh.Checked;
            simpleButton_VasetehGroup.Visible = checkEdit_Vaseteh.Checked;
            
            if (
                SplashForm._Kit.IndexOf("PakhsheSard", StringComparison.Ordinal) < 0 &&
                SplashForm._Kit.IndexOf("PakhsheGarm", StringComparison.Ordinal) < 0)
            {
                labelControl_VasetehGroupTXT.Visible = false;
                lookUpEdit_VasetehGroup.Visible = false;
                simpleButton_VasetehGroup.Visible = false;
            }
            
        }

        /// <summary>
        /// The editor holds an absolute amount and the label next to it holds the sign. The dialog
        /// receives a signed value: positive when the label shows the positive-balance text or is
        /// empty, negative when it shows the other text, and the parameterless dialog is used for
        /// any other label text.
        /// </summary>
        private void buttonEdit_FirstBedBes_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var fbb = new CustomerFirstBedBesForm();
            if (labelControl_FirstBedBesTashkhis.Text == "بدهکار" || labelControl_FirstBedBesTashkhis.Text == "")
            {
                // Convert.ToDecimal turns a null EditValue into 0, so an empty editor opens the
                // dialog with zero.
                fbb = new CustomerFirstBedBesForm(Convert.ToDecimal(buttonEdit_FirstBedBes.EditValue));
            }
            else if (labelControl_FirstBedBesTashkhis.Text == "بستانکار")
            {
                fbb = new CustomerFirstBedBesForm(-1 * Convert.ToDecimal(buttonEdit_FirstBedBes.EditValue));
            }

            if (fbb.ShowDialog() == DialogResult.OK)
            {
                // The returned value is split back into magnitude and sign label. For example, 500
                // shown with the negative label opens the dialog with -500. If the user enters
                // -300, the editor shows 300 with the negative label, and a result of 0 clears the
                // label.
                buttonEdit_FirstBedBes.EditValue = Math.Abs(fbb.FirstBedBes);
                if (fbb.FirstBedBes > 0)
                {
                    labelControl_FirstBedBesTashkhis.Text = "بدهکار";
                }
                else if (fbb.FirstBedBes < 0)
                {
                    labelControl_FirstBedBesTashkhis.Text = "بستانکار";
                }
                else if (fbb.FirstBedBes == 0)
                {
                    labelControl_FirstBedBesTashkhis.Text = "";
                }
            }
        }
    }
}
