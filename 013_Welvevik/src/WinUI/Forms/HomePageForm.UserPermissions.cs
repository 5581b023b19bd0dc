/*
 * Maps the logged-in user's permission flags onto the DevExpress ribbon of the home form and onto
 * its parallel navigation bar. Almost every flag is ORed with SuperVisor, and the result sets a
 * ribbon element and its navBarItem_ or navBarGroup_ twin together, so both menus stay in step.
 * Several ribbon groups are then derived from a set of flags, from substrings of SplashForm._Kit
 * and, for one group, from TAG_CODE. Last, the period check from m_SanadDA either keeps only the
 * first-period ribbon page or removes that page, and SetMenuByWelvevikCode runs after everything
 * else.
 */
using System;
using System.Net.Http;
using System.Security.Cryptography;
using System.ServiceProcess;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraLayout;
using DevExpress.SyvoRia.Commands.Internal;




using Newtonsoft.Json;

using RestSharp;

using Stimulsoft.Report;
using Stimulsoft.Report.Design;
using Stimulsoft.Report.Engine;



namespace Welvevik.WinUI.Forms
{
    public partial class HomePageForm : RibbonForm
    {
        /// <summary>
        /// Applies the logged-in user's rights to every ribbon page, group and item and to the
        /// matching navigation bar entries. It runs again when the user changes, so each branch
        /// sets both the shown and the hidden state rather than only changing the default. Any
        /// exception is reported in a message box and the rest of the menu setup is skipped.
        /// SetMenuByWelvevikCode still runs afterwards, because it is outside the try block.
        /// </summary>
        private void SetChangeUser()
        {
            // Later blocks overwrite what earlier blocks set on the same control. For example,
            // ribbonPageGroup_InvoiceTahvil is first set near the Products region and set again in
            // the ribbon-group region. Because of this, the order of the blocks is part of the
            // result and must be kept when blocks are moved or added.
            try
            {
                // The field keeps the period flag for the rest of the form. The split at the end
                // of this method asks m_SanadDA a second time instead of reading this field, so
                // this method makes two data-layer calls for the same question.
                _IsFirstDoreh = m_SanadDA.IsFirstDoreh();
                // The caption is rebuilt from a fixed Persian label plus the user name rather than
                // appended to. Switching user therefore replaces the old name instead of adding a
                // second one.
                barStaticItem_UserName.Caption = "نام کاربر : " + CurrentUser_Data.UserName;

                // Only the hiding direction is written here. For a supervisor, these two items
                // keep the visibility they already had, whether from the designer or from an
                // earlier call of this method.
                if (!CurrentUser_Data.SuperVisor)
                {
                    barButtonItem_Scheduler.Visibility = BarItemVisibility.Never;
                    barButtonItem_Dashboard.Visibility = BarItemVisibility.Never;
                }

                #region FirstDoreh
                //منوی دوره اول
                if (CurrentUser_Data.FirstDoreh || CurrentUser_Data.SuperVisor)
                {
                    // This gate covers the first-period container and its navigation group as a
                    // whole. It does not touch the items inside them, which the following blocks
                    // set one by one. A user can therefore hold an item right whose container is
                    // hidden. Outside the first period, the closing region hides this ribbon page
                    // and disposes the navigation group whatever these flags say.
                    FirstDoreh.Visible = true;
                    navBarGroup_FirstDoreh.Visible = true;
                }
                else
                {
                    FirstDoreh.Visible = false;
                    navBarGroup_FirstDoreh.Visible = false;
                }
                if (CurrentUser_Data.SarfaslHesabdariFirstDoreh || CurrentUser_Data.SuperVisor)
                {
                    // This is the pattern used by most of the blocks below. The ribbon item gets
                    // Enabled and Visibility, and its nav twin gets Enabled and Visible, so a
                    // hidden entry is also disabled in both menus. Example: with
                    // SarfaslHesabdariFirstDoreh true and SuperVisor false, all four properties
                    // come out shown or enabled. With both flags false, the item gets Visibility
                    // Never and all four come out off.
                    SarfaslHesabDariFirstDoreh.Enabled = true;
                    SarfaslHesabDariFirstDoreh.Visibility = BarItemVisibility.Always;
                    navBarItem_SarfaslHesabDariFirstDoreh.Enabled = true;
                    navBarItem_SarfaslHesabDariFirstDoreh.Visible = true;
                }
                else
                {
                    // The else branch writes every property back explicitly. Without it, a control
                    // shown for an earlier user would stay visible after a switch to a user
                    // without the right.
                    SarfaslHesabDariFirstDoreh.Enabled = false;
                    SarfaslHesabDariFirstDoreh.Visibility = BarItemVisibility.Never;
                    navBarItem_SarfaslHesabDariFirstDoreh.Enabled = false;
                    navBarItem_SarfaslHesabDariFirstDoreh.Visible = false;
                }
                // The customer entry of the first period has its own flag, CustomerFirstDoreh. It
                // is independent of the Customer flag that drives the regular customer item
                // further down.
                if (CurrentUser_Data.CustomerFirstDoreh || CurrentUser_Data.SuperVisor)
                {
                    CustomerFirstDoreh.Enabled = true;
                    CustomerFirstDoreh.Visibility = BarItemVisibility.Always;
                    navBarItem_CustomerFirstDoreh.Enabled = true;
                    navBarItem_CustomerFirstDoreh.Visible = true;
                }
                else
                {
                    CustomerFirstDoreh.Enabled = false;
                    CustomerFirstDoreh.Visibility = BarItemVisibility.Never;
                    navBarItem_CustomerFirstDoreh.Enabled = false;
                    navBarItem_CustomerFirstDoreh.Visible = false;
                }
                // The product entry of the first period uses ProductFirstDoreh. That flag is
                // separate from both Product, which gates the products container, and Product1,
                // which gates the regular product item.
                if (CurrentUser_Data.ProductFirstDoreh || CurrentUser_Data.SuperVisor)
                {
                    ProductFirstDoreh.Enabled = true;
                    ProductFirstDoreh.Visibility = BarItemVisibility.Always;
                    navBarItem_ProductFirstDoreh.Enabled = true;
                    navBarItem_ProductFirstDoreh.Visible = true;
                }
                else
                {
                    ProductFirstDoreh.Enabled = false;
                    ProductFirstDoreh.Visibility = BarItemVisibility.Never;
                    navBarItem_ProductFirstDoreh.Enabled = false;
                    navBarItem_ProductFirstDoreh.Visible = false;
                }
                // The control names carry a 1 that the flag name does not. BankAccountFirstDoreh
                // is the flag that drives the BankAccount1FirstDoreh item and its nav twin.
                if (CurrentUser_Data.BankAccountFirstDoreh || CurrentUser_Data.SuperVisor)
                {
                    BankAccount1FirstDoreh.Enabled = true;
                    BankAccount1FirstDoreh.Visibility = BarItemVisibility.Always;
                    navBarItem_BankAccount1FirstDoreh.Enabled = true;
                    navBarItem_BankAccount1FirstDoreh.Visible = true;
                }
                else
                {
                    BankAccount1FirstDoreh.Enabled = false;
                    BankAccount1FirstDoreh.Visibility = BarItemVisibility.Never;
                    navBarItem_BankAccount1FirstDoreh.Enabled = false;
                    navBarItem_BankAccount1FirstDoreh.Visible = false;
                }
                // The flag is MojodiBankSandoghFirstDoreh, while the controls it drives are named
                // MojodiBankSandoghAccountFirstDoreh. Searching by one name will not find the
                // other.
                if (CurrentUser_Data.MojodiBankSandoghFirstDoreh || CurrentUser_Data.SuperVisor)
                {
                    MojodiBankSandoghAccountFirstDoreh.Enabled = true;
                    MojodiBankSandoghAccountFirstDoreh.Visibility = BarItemVisibility.Always;
                    navBarItem_MojodiBankSandoghAccountFirstDoreh.Enabled = true;
                    navBarItem_MojodiBankSandoghAccountFirstDoreh.Visible = true;
                }
                else
                {
                    MojodiBankSandoghAccountFirstDoreh.Enabled = false;
                    MojodiBankSandoghAccountFirstDoreh.Visibility = BarItemVisibility.Never;
                    navBarItem_MojodiBankSandoghAccountFirstDoreh.Enabled = false;
                    navBarItem_MojodiBankSandoghAccountFirstDoreh.Visible = false;
                }
                // The incoming and outgoing old-year cheque entries have separate flags. A user
                // may hold one without the other, so this block and the next can leave only one of
                // the pair visible.
                if (CurrentUser_Data.OldYearCheckInFirstDoreh || CurrentUser_Data.SuperVisor)
                {
                    OldYearCheckInFirstDoreh.Enabled = true;
                    OldYearCheckInFirstDoreh.Visibility = BarItemVisibility.Always;
                    navBarItem_OldYearCheckInFirstDoreh.Enabled = true;
                    navBarItem_OldYearCheckInFirstDoreh.Visible = true;
                }
                else
                {
                    OldYearCheckInFirstDoreh.Enabled = false;
                    OldYearCheckInFirstDoreh.Visibility = BarItemVisibility.Never;
                    navBarItem_OldYearCheckInFirstDoreh.Enabled = false;
                    navBarItem_OldYearCheckInFirstDoreh.Visible = false;
                }
                if (CurrentUser_Data.OldYearCheckOutFirstDoreh || CurrentUser_Data.SuperVisor)
                {
                    OldYearCheckOutFirstDoreh.Enabled = true;
                    OldYearCheckOutFirstDoreh.Visibility = BarItemVisibility.Always;
                    navBarItem_OldYearCheckOutFirstDoreh.Enabled = true;
                    navBarItem_OldYearCheckOutFirstDoreh.Visible = true;
                }
                else
                {
                    OldYearCheckOutFirstDoreh.Enabled = false;
                    OldYearCheckOutFirstDoreh.Visibility = BarItemVisibility.Never;
                    navBarItem_OldYearCheckOutFirstDoreh.Enabled = false;
                    navBarItem_OldYearCheckOutFirstDoreh.Visible = false;
                }
                // AdjustmentFirstDoreh is distinct from the Adjustment flag used in the customer
                // region. The first-period copy and the regular copy can therefore differ for the
                // same user.
                if (CurrentUser_Data.AdjustmentFirstDoreh || CurrentUser_Data.SuperVisor)
                {
                    AdjustmentFirstDoreh.Enabled = true;
                    AdjustmentFirstDoreh.Visibility = BarItemVisibility.Always;
                    navBarItem_AdjustmentFirstDoreh.Enabled = true;
                    navBarItem_AdjustmentFirstDoreh.Visible = true;
                }
                else
                {
                    AdjustmentFirstDoreh.Enabled = false;
                    AdjustmentFirstDoreh.Visibility = BarItemVisibility.Never;
                    navBarItem_AdjustmentFirstDoreh.Enabled = false;
                    navBarItem_AdjustmentFirstDoreh.Visible = false;
                }
                // The kitchen entry of the first period follows KitchenFirstDoreh. The regular
                // kitchen item follows Kitchen.
                if (CurrentUser_Data.KitchenFirstDoreh || CurrentUser_Data.SuperVisor)
                {
                    KitchenFirstDoreh.Enabled = true;
                    KitchenFirstDoreh.Visibility = BarItemVisibility.Always;
                    navBarItem_KitchenFirstDoreh.Enabled = true;
                    navBarItem_KitchenFirstDoreh.Visible = true;
                }
                else
                {
                    KitchenFirstDoreh.Enabled = false;
                    KitchenFirstDoreh.Visibility = BarItemVisibility.Never;
                    navBarItem_KitchenFirstDoreh.Enabled = false;
                    navBarItem_KitchenFirstDoreh.Visible = false;
                }
                // The first-period settings entry uses SoftwareSettingFirstDoreh. It does not look
                // at SoftwareSetting, which drives the settings item in the manager region.
                if (CurrentUser_Data.SoftwareSettingFirstDoreh || CurrentUser_Data.SuperVisor)
                {
                    SoftwareSettingFirstDoreh.Enabled = true;
                    SoftwareSettingFirstDoreh.Visibility = BarItemVisibility.Always;
                    navBarItem_SoftwareSettingFirstDoreh.Enabled = true;
                    navBarItem_SoftwareSettingFirstDoreh.Visible = true;
                }
                else
                {
                    SoftwareSettingFirstDoreh.Enabled = false;
                    SoftwareSettingFirstDoreh.Visibility = BarItemVisibility.Never;
                    navBarItem_SoftwareSettingFirstDoreh.Enabled = false;
                    navBarItem_SoftwareSettingFirstDoreh.Visible = false;
                }
                // EndDorehFirstDoreh governs the period-closing entry. It appears only in the
                // first-period section, and no ribbon-group rule later in this method reads it.
                if (CurrentUser_Data.EndDorehFirstDoreh || CurrentUser_Data.SuperVisor)
                {
                    EndDorehFirstDoreh.Enabled = true;
                    EndDorehFirstDoreh.Visibility = BarItemVisibility.Always;
                    navBarItem_EndDorehFirstDoreh.Enabled = true;
                    navBarItem_EndDorehFirstDoreh.Visible = true;
                }
                else
                {
                    EndDorehFirstDoreh.Enabled = false;
                    EndDorehFirstDoreh.Visibility = BarItemVisibility.Never;
                    navBarItem_EndDorehFirstDoreh.Enabled = false;
                    navBarItem_EndDorehFirstDoreh.Visible = false;
                }
                // This block has no first-period flag of its own. It reads the general GetBackup
                // flag, which also drives the regular backup item in the customer region, so
                // granting or removing that one right affects both copies at once.
                if (CurrentUser_Data.GetBackup || CurrentUser_Data.SuperVisor)
                {
                    GetBackupFirstDoreh.Enabled = true;
                    GetBackupFirstDoreh.Visibility = BarItemVisibility.Always;
                    navBarItem_GetBackupFirstDoreh.Enabled = true;
                    navBarItem_GetBackupFirstDoreh.Visible = true;
                }
                else
                {
                    GetBackupFirstDoreh.Enabled = false;
                    GetBackupFirstDoreh.Visibility = BarItemVisibility.Never;
                    navBarItem_GetBackupFirstDoreh.Enabled = false;
                    navBarItem_GetBackupFirstDoreh.Visible = false;
                }
                // The exit entry of the first period has its own flag, ExitSoftwareFirstDoreh. The
                // regular exit item reads ExitSoftware, so a user can be allowed to exit from one
                // menu and not the other.
                if (CurrentUser_Data.ExitSoftwareFirstDoreh || CurrentUser_Data.SuperVisor)
                {
                    ExitSoftwareFirstDoreh.Enabled = true;
                    ExitSoftwareFirstDoreh.Visibility = BarItemVisibility.Always;
                    navBarItem_ExitSoftwareFirstDoreh.Enabled = true;
                    navBarItem_ExitSoftwareFirstDoreh.Visible = true;
                }
                else
                {
                    ExitSoftwareFirstDoreh.Enabled = false;
                    ExitSoftwareFirstDoreh.Visibility = BarItemVisibility.Never;
                    navBarItem_ExitSoftwareFirstDoreh.Enabled = false;
                    navBarItem_ExitSoftwareFirstDoreh.Visible = false;
                }
                // The customer-import entry of the first period reads the first-period import
                // flag. The regular customer import is handled later by
                // ImportPakhshCustomerFromExcel.
                if (CurrentUser_Data.ImportPakhshCustomerFromExcelFirstDoreh || CurrentUser_Data.SuperVisor)
                {
                    ImportPakhshCustomerFromExcelFirstDoreh.Enabled = true;
                    ImportPakhshCustomerFromExcelFirstDoreh.Visibility = BarItemVisibility.Always;
                    navBarItem_ImportPakhshCustomerFromExcelFirstDoreh.Enabled = true;
                    navBarItem_ImportPakhshCustomerFromExcelFirstDoreh.Visible = true;
                }
                else
                {
                    ImportPakhshCustomerFromExcelFirstDoreh.Enabled = false;
                    ImportPakhshCustomerFromExcelFirstDoreh.Visibility = BarItemVisibility.Never;
                    navBarItem_ImportPakhshCustomerFromExcelFirstDoreh.Enabled = false;
                    navBarItem_ImportPakhshCustomerFromExcelFirstDoreh.Visible = false;
                }
                if (CurrentUser_Data.ImportPakhshCustomerFromExcelFirstDoreh || CurrentUser_Data.SuperVisor)
                {
                    ImportProductFromExcelFirstDoreh.Enabled = true;
                    ImportProductFromExcelFirstDoreh.Visibility = BarItemVisibility.Always;
                    navBarItem_ImportProductFromExcelFirstDoreh.Enabled = true;
                    navBarItem_ImportProductFromExcelFirstDoreh.Visible = true;
                }
                else
                {
                    ImportProductFromExcelFirstDoreh.Enabled = false;
                    ImportProductFromExcelFirstDoreh.Visibility = BarItemVisibility.Never;
                    navBarItem_ImportProductFromExcelFirstDoreh.Enabled = false;
                    navBarItem_ImportProductFromExcelFirstDoreh.Visible = false;
                }
                if (CurrentUser_Data.ImportPakhshCustomerFromExcel || CurrentUser_Data.SuperVisor)
                {
                    ImportProductFromExcel.Enabled = true;
                    ImportProductFromExcel.Visibility = BarItemVisibility.Always;
                    navBarItem_ImportProductFromExcel.Enabled = true;
                    navBarItem_ImportProductFromExcel.Visible = true;

                }
                else
                {
                    ImportProductFromExcel.Enabled = false;
                    ImportProductFromExcel.Visibility = BarItemVisibility.Never;
                    navBarItem_ImportProductFromExcel.Enabled = false;
                    navBarItem_ImportProductFromExcel.Visible = false;

                }
                // TolidFormula is read in three places: here for the first-period copy, again for
                // the regular formula item, and once more in the Tolid ribbon-group rule. Changing
                // its meaning affects all three.
                if (CurrentUser_Data.TolidFormula || CurrentUser_Data.SuperVisor)
                {
                    TolidFormulaFirstDoreh.Enabled = true;
                    TolidFormulaFirstDoreh.Visibility = BarItemVisibility.Always;
                    navBarItem_TolidFormulaFirstDoreh.Enabled = true;
                    navBarItem_TolidFormulaFirstDoreh.Visible = true;
                }
                else
                {
                    TolidFormulaFirstDoreh.Enabled = false;
                    TolidFormulaFirstDoreh.Visibility = BarItemVisibility.Never;
                    navBarItem_TolidFormulaFirstDoreh.Enabled = false;
                    navBarItem_TolidFormulaFirstDoreh.Visible = false;
                }

                #endregion
                #region Customer
                // This gate covers the container holding the customer-side items. Its state is
                // independent of the item flags that follow. In the first period, the closing loop
                // hides this ribbon page whatever this block set, though the nav group keeps the
                // state set here.
                if (CurrentUser_Data.Parvandeh || CurrentUser_Data.SuperVisor)
                {
                    Parvandeh.Visible = true;
                    navBarGroup_Parvandeh.Visible = true;
                }
                else
                {
                    Parvandeh.Visible = false;
                    navBarGroup_Parvandeh.Visible = false;
                }
                // In the first period, the closing loop hides every ribbon page except the ones
                // named FirstDoreh and myHelp. This flag then only affects the navigation-bar
                // twin, which that loop does not touch.
                if (CurrentUser_Data.Customer || CurrentUser_Data.SuperVisor)
                {
                    Customer.Enabled = true;
                    Customer.Visibility = BarItemVisibility.Always;
                    navBarItem_Customer.Enabled = true;
                    navBarItem_Customer.Visible = true;
                }
                else
                {
                    Customer.Enabled = false;
                    Customer.Visibility = BarItemVisibility.Never;
                    navBarItem_Customer.Enabled = false;
                    navBarItem_Customer.Visible = false;
                }
                // BankAccount is the regular bank-account right. It is separate from
                // BankAccountFirstDoreh, which drives the first-period copy.
                if (CurrentUser_Data.BankAccount || CurrentUser_Data.SuperVisor)
                {
                    BankAccount.Enabled = true;
                    BankAccount.Visibility = BarItemVisibility.Always;
                    navBarItem_BankAccount.Enabled = true;
                    navBarItem_BankAccount.Visible = true;
                }
                else
                {
                    BankAccount.Enabled = false;
                    BankAccount.Visibility = BarItemVisibility.Never;
                    navBarItem_BankAccount.Enabled = false;
                    navBarItem_BankAccount.Visible = false;
                }
                // Adjustment drives the regular adjustment item. Like the other regular items, its
                // ribbon copy is hidden in the first period by the closing loop, while its nav
                // copy keeps the state set here.
                if (CurrentUser_Data.Adjustment || CurrentUser_Data.SuperVisor)
                {
                    Adjustment.Enabled = true;
                    Adjustment.Visibility = BarItemVisibility.Always;
                    navBarItem_Adjustment.Enabled = true;
                    navBarItem_Adjustment.Visible = true;
                }
                else
                {
                    Adjustment.Enabled = false;
                    Adjustment.Visibility = BarItemVisibility.Never;
                    navBarItem_Adjustment.Enabled = false;
                    navBarItem_Adjustment.Visible = false;
                }
                // The regular kitchen entry follows Kitchen alone, or SuperVisor.
                // KitchenFirstDoreh plays no part here.
                if (CurrentUser_Data.Kitchen || CurrentUser_Data.SuperVisor)
                {
                    Kitchen.Enabled = true;
                    Kitchen.Visibility = BarItemVisibility.Always;
                    navBarItem_Kitchen.Enabled = true;
                    navBarItem_Kitchen.Visible = true;
                }
                else
                {
                    Kitchen.Enabled = false;
                    Kitchen.Visibility = BarItemVisibility.Never;
                    navBarItem_Kitchen.Enabled = false;
                    navBarItem_Kitchen.Visible = false;
                }
                // The flag name and the control name differ. Location is the flag that drives the
                // RestLocation item and navBarItem_RestLocation.
                if (CurrentUser_Data.Location || CurrentUser_Data.SuperVisor)
                {
                    RestLocation.Enabled = true;
                    RestLocation.Visibility = BarItemVisibility.Always;
                    navBarItem_RestLocation.Enabled = true;
                    navBarItem_RestLocation.Visible = true;
                }
                else
                {
                    RestLocation.Enabled = false;
                    RestLocation.Visibility = BarItemVisibility.Never;
                    navBarItem_RestLocation.Enabled = false;
                    navBarItem_RestLocation.Visible = false;
                }
                // RaasCheck is an item-level right only. It is not one of the flags read by the
                // Checkes ribbon-group rule near the end of the method.
                if (CurrentUser_Data.RaasCheck || CurrentUser_Data.SuperVisor)
                {
                    RaasCheck.Enabled = true;
                    RaasCheck.Visibility = BarItemVisibility.Always;
                    navBarItem_RaasCheck.Enabled = true;
                    navBarItem_RaasCheck.Visible = true;
                }
                else
                {
                    RaasCheck.Enabled = false;
                    RaasCheck.Visibility = BarItemVisibility.Never;
                    navBarItem_RaasCheck.Enabled = false;
                    navBarItem_RaasCheck.Visible = false;
                }
                // The Messages item and its nav twin follow the Messages flag, or SuperVisor.
                if (CurrentUser_Data.Messages || CurrentUser_Data.SuperVisor)
                {
                    Messages.Enabled = true;
                    Messages.Visibility = BarItemVisibility.Always;
                    navBarItem_Messages.Enabled = true;
                    navBarItem_Messages.Visible = true;
                }
                else
                {
                    Messages.Enabled = false;
                    Messages.Visibility = BarItemVisibility.Never;
                    navBarItem_Messages.Enabled = false;
                    navBarItem_Messages.Visible = false;
                }
                // This block reads the same GetBackup flag as the first-period backup entry. Both
                // backup copies therefore always agree for a given user.
                if (CurrentUser_Data.GetBackup || CurrentUser_Data.SuperVisor)
                {
                    GetBackup.Enabled = true;
                    GetBackup.Visibility = BarItemVisibility.Always;
                    navBarItem_GetBackup.Enabled = true;
                    navBarItem_GetBackup.Visible = true;
                }
                else
                {
                    GetBackup.Enabled = false;
                    GetBackup.Visibility = BarItemVisibility.Never;
                    navBarItem_GetBackup.Enabled = false;
                    navBarItem_GetBackup.Visible = false;
                }
                // ExitSoftware governs only the regular exit entry. The first-period exit entry
                // has its own flag.
                if (CurrentUser_Data.ExitSoftware || CurrentUser_Data.SuperVisor)
                {
                    ExitSoftware.Enabled = true;
                    ExitSoftware.Visibility = BarItemVisibility.Always;
                    navBarItem_ExitSoftware.Enabled = true;
                    navBarItem_ExitSoftware.Visible = true;
                }
                else
                {
                    ExitSoftware.Enabled = false;
                    ExitSoftware.Visibility = BarItemVisibility.Never;
                    navBarItem_ExitSoftware.Enabled = false;
                    navBarItem_ExitSoftware.Visible = false;
                }
                // MHazineh gates this item only. The transfer item tied to it is driven by a
                // different flag, MHazinehHavaleh, in the Products region.
                if (CurrentUser_Data.MHazineh || CurrentUser_Data.SuperVisor)
                {
                    MHazineh.Enabled = true;
                    MHazineh.Visibility = BarItemVisibility.Always;
                    navBarItem_MHazineh.Enabled = true;
                    navBarItem_MHazineh.Visible = true;
                }
                else
                {
                    MHazineh.Enabled = false;
                    MHazineh.Visibility = BarItemVisibility.Never;
                    navBarItem_MHazineh.Enabled = false;
                    navBarItem_MHazineh.Visible = false;
                }
                // Sabtevaghaye drives one ribbon item and its nav twin, following the same
                // show-and-enable or hide-and-disable pattern as the other items.
                if (CurrentUser_Data.Sabtevaghaye || CurrentUser_Data.SuperVisor)
                {
                    Sabtevaghaye.Enabled = true;
                    Sabtevaghaye.Visibility = BarItemVisibility.Always;
                    navBarItem_Sabtevaghaye.Enabled = true;
                    navBarItem_Sabtevaghaye.Visible = true;
                }
                else
                {
                    Sabtevaghaye.Enabled = false;
                    Sabtevaghaye.Visibility = BarItemVisibility.Never;
                    navBarItem_Sabtevaghaye.Enabled = false;
                    navBarItem_Sabtevaghaye.Visible = false;
                }
                // ImportPakhshCustomerFromExcel is read twice in this method: once in the
                // first-period region for the regular product-import item, and here for the
                // regular customer import.
                if (CurrentUser_Data.ImportPakhshCustomerFromExcel || CurrentUser_Data.SuperVisor)
                {
                    ImportPakhshCustomerFromExcel.Enabled = true;
                    ImportPakhshCustomerFromExcel.Visibility = BarItemVisibility.Always;
                    navBarItem_ImportPakhshCustomerFromExcel.Enabled = true;
                    navBarItem_ImportPakhshCustomerFromExcel.Visible = true;
                }
                else
                {
                    ImportPakhshCustomerFromExcel.Enabled = false;
                    ImportPakhshCustomerFromExcel.Visibility = BarItemVisibility.Never;
                    navBarItem_ImportPakhshCustomerFromExcel.Enabled = false;
                    navBarItem_ImportPakhshCustomerFromExcel.Visible = false;
                }
                // This button has no navigation-bar twin, so only its Enabled and Visibility are
                // written. GroupSMS is the only flag consulted besides SuperVisor.
                if (CurrentUser_Data.GroupSMS || CurrentUser_Data.SuperVisor)
                {
                    barButtonItem_SmsToGroupedmyCustomersForm.Enabled = true;
                    barButtonItem_SmsToGroupedmyCustomersForm.Visibility = BarItemVisibility.Always;
                }
                else
                {
                    barButtonItem_SmsToGroupedmyCustomersForm.Enabled = false;
                    barButtonItem_SmsToGroupedmyCustomersForm.Visibility = BarItemVisibility.Never;
                }
                // One flag, ListeAmaken, governs two report buttons, the preview and the _Kolli
                // variant, and neither has a nav twin. A user sees either both or neither.
                if (CurrentUser_Data.ListeAmaken || CurrentUser_Data.SuperVisor)
                {
                    barButtonItem_PazireshListForAmaken_PreviewReport.Enabled = true;
                    barButtonItem_PazireshListForAmaken_PreviewReport.Visibility = BarItemVisibility.Always;
                    barButtonItem_PazireshListForAmaken_PreviewReport_Kolli.Enabled = true;
                    barButtonItem_PazireshListForAmaken_PreviewReport_Kolli.Visibility = BarItemVisibility.Always;
                }
                else
                {
                    barButtonItem_PazireshListForAmaken_PreviewReport.Enabled = false;
                    barButtonItem_PazireshListForAmaken_PreviewReport.Visibility = BarItemVisibility.Never;
                    barButtonItem_PazireshListForAmaken_PreviewReport_Kolli.Enabled = false;
                    barButtonItem_PazireshListForAmaken_PreviewReport_Kolli.Visibility = BarItemVisibility.Never;
                }


                #endregion
                #region Products
                // Product gates the products container and its nav group. The individual product
                // item uses Product1, so the two flags can disagree: the container can be shown
                // with the item inside it hidden, or the reverse.
                if (CurrentUser_Data.Product || CurrentUser_Data.SuperVisor)
                {
                    Product.Visible = true;
                    navBarGroup_Product.Visible = true;
                }
                else
                {
                    Product.Visible = false;
                    navBarGroup_Product.Visible = false;
                }


                // Product1 is also one of the flags that keep ribbonPageGroup_Product shown in the
                // ribbon-group region. Granting it alone is enough to keep that group visible.
                if (CurrentUser_Data.Product1 || CurrentUser_Data.SuperVisor)
                {
                    Product1.Enabled = true;
                    Product1.Visibility = BarItemVisibility.Always;
                    navBarItem_Product1.Enabled = true;
                    navBarItem_Product1.Visible = true;
                }
                else
                {
                    Product1.Enabled = false;
                    Product1.Visibility = BarItemVisibility.Never;
                    navBarItem_Product1.Enabled = false;
                    navBarItem_Product1.Visible = false;
                }
                // FKXYZInvoice is one of the flags that keep ribbonPageGroup_Invoice visible in
                // the ribbon-group region.
                if (CurrentUser_Data.FKXYZInvoice || CurrentUser_Data.SuperVisor)
                {
                    FKXYZInvoice.Enabled = true;
                    FKXYZInvoice.Visibility = BarItemVisibility.Always;
                    navBarItem_FKXYZInvoice.Enabled = true;
                    navBarItem_FKXYZInvoice.Visible = true;
                }
                else
                {
                    FKXYZInvoice.Enabled = false;
                    FKXYZInvoice.Visibility = BarItemVisibility.Never;
                    navBarItem_FKXYZInvoice.Enabled = false;
                    navBarItem_FKXYZInvoice.Visible = false;
                }
                // One flag drives two ribbon buttons, the invoice column report and its _R
                // variant, and neither has a nav twin.
                if (CurrentUser_Data.SotooniInvoice || CurrentUser_Data.SuperVisor)
                {
                    barButtonItem_InvoiceSotooniReportForm.Enabled = true;
                    barButtonItem_InvoiceSotooniReportForm.Visibility = BarItemVisibility.Always;
                    barButtonItem_InvoiceSotooniReportForm_R.Enabled = true;
                    barButtonItem_InvoiceSotooniReportForm_R.Visibility = BarItemVisibility.Always;
                }
                else
                {
                    barButtonItem_InvoiceSotooniReportForm.Enabled = false;
                    barButtonItem_InvoiceSotooniReportForm.Visibility = BarItemVisibility.Never;
                    barButtonItem_InvoiceSotooniReportForm_R.Enabled = false;
                    barButtonItem_InvoiceSotooniReportForm_R.Visibility = BarItemVisibility.Never;
                }
                // ABPInvoice also counts toward the Invoice ribbon-group rule further down.
                if (CurrentUser_Data.ABPInvoice || CurrentUser_Data.SuperVisor)
                {
                    ABPInvoice.Enabled = true;
                    ABPInvoice.Visibility = BarItemVisibility.Always;
                    navBarItem_ABPInvoice.Enabled = true;
                    navBarItem_ABPInvoice.Visible = true;
                }
                else
                {
                    ABPInvoice.Enabled = false;
                    ABPInvoice.Visibility = BarItemVisibility.Never;
                    navBarItem_ABPInvoice.Enabled = false;
                    navBarItem_ABPInvoice.Visible = false;
                }
                // ForiInvoice also counts toward the Invoice ribbon-group rule.
                if (CurrentUser_Data.ForiInvoice || CurrentUser_Data.SuperVisor)
                {
                    ForiInvoice.Enabled = true;
                    ForiInvoice.Visibility = BarItemVisibility.Always;
                    navBarItem_ForiInvoice.Enabled = true;
                    navBarItem_ForiInvoice.Visible = true;
                }
                else
                {
                    ForiInvoice.Enabled = false;
                    ForiInvoice.Visibility = BarItemVisibility.Never;
                    navBarItem_ForiInvoice.Enabled = false;
                    navBarItem_ForiInvoice.Visible = false;
                }
                // ForiArshiveS is the fourth flag that keeps the Invoice group visible. Only when
                // all four are false, the kit lacks "Ghabz" and the user is not a supervisor does
                // that group disappear.
                if (CurrentUser_Data.ForiArshiveS || CurrentUser_Data.SuperVisor)
                {
                    ForiArshiveS.Enabled = true;
                    ForiArshiveS.Visibility = BarItemVisibility.Always;
                    navBarItem_ForiArshiveS.Enabled = true;
                    navBarItem_ForiArshiveS.Visible = true;
                }
                else
                {
                    ForiArshiveS.Enabled = false;
                    ForiArshiveS.Visibility = BarItemVisibility.Never;
                    navBarItem_ForiArshiveS.Enabled = false;
                    navBarItem_ForiArshiveS.Visible = false;
                }
                // Tolid1 feeds the Tolid ribbon-group rule. That rule is applied only for the
                // listed TAG_CODE values and only when the kit contains "tolid".
                if (CurrentUser_Data.Tolid1 || CurrentUser_Data.SuperVisor)
                {
                    Tolid1.Enabled = true;
                    Tolid1.Visibility = BarItemVisibility.Always;
                    navBarItem_Tolid1.Enabled = true;
                    navBarItem_Tolid1.Visible = true;
                }
                else
                {
                    Tolid1.Enabled = false;
                    Tolid1.Visibility = BarItemVisibility.Never;
                    navBarItem_Tolid1.Enabled = false;
                    navBarItem_Tolid1.Visible = false;
                }
                if (CurrentUser_Data.TolidFormula || CurrentUser_Data.SuperVisor)
                {
                    TolidFormula.Enabled = true;
                    TolidFormula.Visibility = BarItemVisibility.Always;
                    navBarItem_TolidFormula.Enabled = true;
                    navBarItem_TolidFormula.Visible = true;
                }
                else
                {
                    TolidFormula.Enabled = false;
                    TolidFormula.Visibility = BarItemVisibility.Never;
                    navBarItem_TolidFormula.Enabled = false;
                    navBarItem_TolidFormula.Visible = false;
                }
                // The restaurant items RestoranInvoice, RestForiInvoice, RestInvoiceComment and
                // ForiArshiveD together decide ribbonPageGroup_Restoran in the ribbon-group
                // region. Any one of them keeps that group shown.
                if (CurrentUser_Data.RestoranInvoice || CurrentUser_Data.SuperVisor)
                {
                    RestoranInvoice.Enabled = true;
                    RestoranInvoice.Visibility = BarItemVisibility.Always;
                    navBarItem_RestoranInvoice.Enabled = true;
                    navBarItem_RestoranInvoice.Visible = true;
                }
                else
                {
                    RestoranInvoice.Enabled = false;
                    RestoranInvoice.Visibility = BarItemVisibility.Never;
                    navBarItem_RestoranInvoice.Enabled = false;
                    navBarItem_RestoranInvoice.Visible = false;
                }
                if (CurrentUser_Data.RestForiInvoice || CurrentUser_Data.SuperVisor)
                {
                    RestForiInvoice.Enabled = true;
                    RestForiInvoice.Visibility = BarItemVisibility.Always;
                    navBarItem_RestForiInvoice.Enabled = true;
                    navBarItem_RestForiInvoice.Visible = true;
                }
                else
                {
                    RestForiInvoice.Enabled = false;
                    RestForiInvoice.Visibility = BarItemVisibility.Never;
                    navBarItem_RestForiInvoice.Enabled = false;
                    navBarItem_RestForiInvoice.Visible = false;
                }
                if (CurrentUser_Data.RestInvoiceComment || CurrentUser_Data.SuperVisor)
                {
                    RestInvoiceComment.Enabled = true;
                    RestInvoiceComment.Visibility = BarItemVisibility.Always;
                    navBarItem_RestInvoiceComment.Enabled = true;
                    navBarItem_RestInvoiceComment.Visible = true;
                }
                else
                {
                    RestInvoiceComment.Enabled = false;
                    RestInvoiceComment.Visibility = BarItemVisibility.Never;
                    navBarItem_RestInvoiceComment.Enabled = false;
                    navBarItem_RestInvoiceComment.Visible = false;
                }
                if (CurrentUser_Data.ForiArshiveD || CurrentUser_Data.SuperVisor)
                {
                    ForiArshiveD.Enabled = true;
                    ForiArshiveD.Visibility = BarItemVisibility.Always;
                    navBarItem_ForiArshiveD.Enabled = true;
                    navBarItem_ForiArshiveD.Visible = true;
                }
                else
                {
                    ForiArshiveD.Enabled = false;
                    ForiArshiveD.Visibility = BarItemVisibility.Never;
                    navBarItem_ForiArshiveD.Enabled = false;
                    navBarItem_ForiArshiveD.Visible = false;
                }
                // Havaleh and the next block's MHazinehHavaleh both count toward keeping
                // ribbonPageGroup_Product visible.
                if (CurrentUser_Data.Havaleh || CurrentUser_Data.SuperVisor)
                {
                    Havaleh.Enabled = true;
                    Havaleh.Visibility = BarItemVisibility.Always;
                    navBarItem_Havaleh.Enabled = true;
                    navBarItem_Havaleh.Visible = true;
                }
                else
                {
                    Havaleh.Enabled = false;
                    Havaleh.Visibility = BarItemVisibility.Never;
                    navBarItem_Havaleh.Enabled = false;
                    navBarItem_Havaleh.Visible = false;
                }
                // The flag is MHazinehHavaleh, while the controls are named HavalehForMHazineh.
                if (CurrentUser_Data.MHazinehHavaleh || CurrentUser_Data.SuperVisor)
                {
                    HavalehForMHazineh.Enabled = true;
                    HavalehForMHazineh.Visibility = BarItemVisibility.Always;
                    navBarItem_HavalehForMHazineh.Enabled = true;
                    navBarItem_HavalehForMHazineh.Visible = true;
                }
                else
                {
                    HavalehForMHazineh.Enabled = false;
                    HavalehForMHazineh.Visibility = BarItemVisibility.Never;
                    navBarItem_HavalehForMHazineh.Enabled = false;
                    navBarItem_HavalehForMHazineh.Visible = false;
                }
                // The flag carries a Menu suffix, ProductEditListMenu, that the ProductEditList
                // controls do not. It is also one of the flags in the Product ribbon-group rule.
                if (CurrentUser_Data.ProductEditListMenu || CurrentUser_Data.SuperVisor)
                {
                    ProductEditList.Enabled = true;
                    ProductEditList.Visibility = BarItemVisibility.Always;
                    navBarItem_ProductEditList.Enabled = true;
                    navBarItem_ProductEditList.Visible = true;
                }
                else
                {
                    ProductEditList.Enabled = false;
                    ProductEditList.Visibility = BarItemVisibility.Never;
                    navBarItem_ProductEditList.Enabled = false;
                    navBarItem_ProductEditList.Visible = false;
                }
                // ProductOrder is the only user flag, besides SuperVisor, that decides
                // ribbonPageGroup_ProductOrder later on.
                if (CurrentUser_Data.ProductOrder || CurrentUser_Data.SuperVisor)
                {
                    ProductOrder.Enabled = true;
                    ProductOrder.Visibility = BarItemVisibility.Always;
                    navBarItem_ProductOrder.Enabled = true;
                    navBarItem_ProductOrder.Visible = true;
                }
                else
                {
                    ProductOrder.Enabled = false;
                    ProductOrder.Visibility = BarItemVisibility.Never;
                    navBarItem_ProductOrder.Enabled = false;
                    navBarItem_ProductOrder.Visible = false;
                }
                // AnbarGardani also keeps ribbonPageGroup_Product visible when set.
                if (CurrentUser_Data.AnbarGardani || CurrentUser_Data.SuperVisor)
                {
                    AnbarGardani.Enabled = true;
                    AnbarGardani.Visibility = BarItemVisibility.Always;
                    navBarItem_AnbarGardani.Enabled = true;
                    navBarItem_AnbarGardani.Visible = true;
                }
                else
                {
                    AnbarGardani.Enabled = false;
                    AnbarGardani.Visibility = BarItemVisibility.Never;
                    navBarItem_AnbarGardani.Enabled = false;
                    navBarItem_AnbarGardani.Visible = false;
                }

                // These three buttons get only Visibility, and none has a nav twin. Their Enabled
                // state is whatever it was before this method ran.
                if (CurrentUser_Data.InvoiceItemHavalehIn || CurrentUser_Data.SuperVisor)
                {
                    barButtonItem_InvoiceItemHavalehIn.Visibility = BarItemVisibility.Always;
                }
                else
                {
                    barButtonItem_InvoiceItemHavalehIn.Visibility = BarItemVisibility.Never;

                }

                if (CurrentUser_Data.InvoiceItemHavalehOut || CurrentUser_Data.SuperVisor)
                {
                    barButtonItem_InvoiceItemHavalehOut.Visibility = BarItemVisibility.Always;
                }
                else
                {
                    barButtonItem_InvoiceItemHavalehOut.Visibility = BarItemVisibility.Never;

                }

                if (CurrentUser_Data.InvoiceItemHavalehAmaniListi || CurrentUser_Data.SuperVisor)
                {
                    barButtonItem_InvoiceItemHavalehAmaniListi.Visibility = BarItemVisibility.Always;
                }
                else
                {
                    barButtonItem_InvoiceItemHavalehAmaniListi.Visibility = BarItemVisibility.Never;

                }


                // This hide ignores SuperVisor, so a supervisor lacking all three flags loses the
                // group at this point. The kit check right after can show it again, for example
                // for a supervisor whose _Kit contains "InvoiceTahvil". The final state of this
                // group is decided again in the ribbon-group region, which overwrites both of
                // these lines.
                if (!CurrentUser_Data.InvoiceItemHavalehIn && !CurrentUser_Data.InvoiceItemHavalehOut && !CurrentUser_Data.InvoiceItemHavalehAmaniListi) ribbonPageGroup_InvoiceTahvil.Visible = false;
                if (SplashForm._Kit.IndexOf("InvoiceTahvil") > 0)
                {
                    if (CurrentUser_Data.SuperVisor || CurrentUser_Data.InvoiceItemHavalehIn || CurrentUser_Data.InvoiceItemHavalehOut || CurrentUser_Data.InvoiceItemHavalehAmaniListi)
                    {
                        ribbonPageGroup_InvoiceTahvil.Visible = true;
                    }
                }
                #endregion
                #region Finnancial
                // Mali gates the financial container and its nav group. The items below carry
                // their own flags, so the container can be visible with some or all of its items
                // hidden.
                if (CurrentUser_Data.Mali || CurrentUser_Data.SuperVisor)
                {
                    Mali.Visible = true;
                    navBarGroup_Mali.Visible = true;
                }
                else
                {
                    Mali.Visible = false;
                    navBarGroup_Mali.Visible = false;
                }
                // SarfaslHesabdari, together with Asnad, OmorMali, SodorSanad and Aghsat, is read
                // again in the OmoreMali ribbon-group rule. Any one of them, or either kit feature
                // checked there, keeps that group shown.
                if (CurrentUser_Data.SarfaslHesabdari || CurrentUser_Data.SuperVisor)
                {
                    SarfaslHesabdari.Enabled = true;
                    SarfaslHesabdari.Visibility = BarItemVisibility.Always;
                    navBarItem_SarfaslHesabdari.Enabled = true;
                    navBarItem_SarfaslHesabdari.Visible = true;
                }
                else
                {
                    SarfaslHesabdari.Enabled = false;
                    SarfaslHesabdari.Visibility = BarItemVisibility.Never;
                    navBarItem_SarfaslHesabdari.Enabled = false;
                    navBarItem_SarfaslHesabdari.Visible = false;
                }
                if (CurrentUser_Data.Asnad || CurrentUser_Data.SuperVisor)
                {
                    Asnad.Enabled = true;
                    Asnad.Visibility = BarItemVisibility.Always;
                    navBarItem_Asnad.Enabled = true;
                    navBarItem_Asnad.Visible = true;
                }
                else
                {
                    Asnad.Enabled = false;
                    Asnad.Visibility = BarItemVisibility.Never;
                    navBarItem_Asnad.Enabled = false;
                    navBarItem_Asnad.Visible = false;
                }
                if (CurrentUser_Data.OmorMali || CurrentUser_Data.SuperVisor)
                {
                    OmorMali.Enabled = true;
                    OmorMali.Visibility = BarItemVisibility.Always;
                    navBarItem_OmorMali.Enabled = true;
                    navBarItem_OmorMali.Visible = true;
                }
                else
                {
                    OmorMali.Enabled = false;
                    OmorMali.Visibility = BarItemVisibility.Never;
                    navBarItem_OmorMali.Enabled = false;
                    navBarItem_OmorMali.Visible = false;
                }
                if (CurrentUser_Data.SodorSanad || CurrentUser_Data.SuperVisor)
                {
                    SodorSanad.Enabled = true;
                    SodorSanad.Visibility = BarItemVisibility.Always;
                    navBarItem_SodorSanad.Enabled = true;
                    navBarItem_SodorSanad.Visible = true;
                }
                else
                {
                    SodorSanad.Enabled = false;
                    SodorSanad.Visibility = BarItemVisibility.Never;
                    navBarItem_SodorSanad.Enabled = false;
                    navBarItem_SodorSanad.Visible = false;
                }
                // VosoolCheckes and AmaniCheck also count toward ribbonPageGroup_Checkes near the
                // end of the method, along with a Checkes flag that has no item block here.
                if (CurrentUser_Data.VosoolCheckes || CurrentUser_Data.SuperVisor)
                {
                    VosoolCheckes.Enabled = true;
                    VosoolCheckes.Visibility = BarItemVisibility.Always;
                    navBarItem_VosoolCheckes.Enabled = true;
                    navBarItem_VosoolCheckes.Visible = true;
                }
                else
                {
                    VosoolCheckes.Enabled = false;
                    VosoolCheckes.Visibility = BarItemVisibility.Never;
                    navBarItem_VosoolCheckes.Enabled = false;
                    navBarItem_VosoolCheckes.Visible = false;
                }
                if (CurrentUser_Data.AmaniCheck || CurrentUser_Data.SuperVisor)
                {
                    AmaniCheck.Enabled = true;
                    AmaniCheck.Visibility = BarItemVisibility.Always;
                    navBarItem_AmaniCheck.Enabled = true;
                    navBarItem_AmaniCheck.Visible = true;
                }
                else
                {
                    AmaniCheck.Enabled = false;
                    AmaniCheck.Visibility = BarItemVisibility.Never;
                    navBarItem_AmaniCheck.Enabled = false;
                    navBarItem_AmaniCheck.Visible = false;
                }
                if (CurrentUser_Data.Aghsat || CurrentUser_Data.SuperVisor)
                {
                    Aghsat.Enabled = true;
                    Aghsat.Visibility = BarItemVisibility.Always;
                    navBarItem_Aghsat.Enabled = true;
                    navBarItem_Aghsat.Visible = true;
                }
                else
                {
                    Aghsat.Enabled = false;
                    Aghsat.Visibility = BarItemVisibility.Never;
                    navBarItem_Aghsat.Enabled = false;
                    navBarItem_Aghsat.Visible = false;
                }
                // There are two print rights for the instalment reports. PrintAghsatJozee drives
                // the GhestSotooni preview, and PrintAghsatKolli in the next block drives the
                // GhestTitr preview. Neither button has a nav twin.
                if (CurrentUser_Data.PrintAghsatJozee || CurrentUser_Data.SuperVisor)
                {
                    barButtonItem_GhestSotooni_PreviewReport.Enabled = true;
                    barButtonItem_GhestSotooni_PreviewReport.Visibility = BarItemVisibility.Always;
                }
                else
                {
                    barButtonItem_GhestSotooni_PreviewReport.Enabled = false;
                    barButtonItem_GhestSotooni_PreviewReport.Visibility = BarItemVisibility.Never;
                }
                if (CurrentUser_Data.PrintAghsatKolli || CurrentUser_Data.SuperVisor)
                {
                    barButtonItem_GhestTitr_PreviewReport.Enabled = true;
                    barButtonItem_GhestTitr_PreviewReport.Visibility = BarItemVisibility.Always;
                }
                else
                {
                    barButtonItem_GhestTitr_PreviewReport.Enabled = false;
                    barButtonItem_GhestTitr_PreviewReport.Visibility = BarItemVisibility.Never;
                }
                #endregion
                #region ModirSetting
                // This gate controls only the manager settings container and its nav group. The
                // three settings items below each read their own flag.
                if (CurrentUser_Data.ModirSetting || CurrentUser_Data.SuperVisor)
                {
                    ModirSetting.Visible = true;
                    navBarGroup_ModirSetting.Visible = true;
                }
                else
                {
                    ModirSetting.Visible = false;
                    navBarGroup_ModirSetting.Visible = false;
                }
                // This block reads the regular SoftwareSetting flag. The first-period settings
                // copy reads SoftwareSettingFirstDoreh instead.
                if (CurrentUser_Data.SoftwareSetting || CurrentUser_Data.SuperVisor)
                {
                    SoftwareSetting.Enabled = true;
                    SoftwareSetting.Visibility = BarItemVisibility.Always;
                    navBarItem_SoftwareSetting.Enabled = true;
                    navBarItem_SoftwareSetting.Visible = true;
                }
                else
                {
                    SoftwareSetting.Enabled = false;
                    SoftwareSetting.Visibility = BarItemVisibility.Never;
                    navBarItem_SoftwareSetting.Enabled = false;
                    navBarItem_SoftwareSetting.Visible = false;
                }
                if (CurrentUser_Data.InvoicePrintSetting || CurrentUser_Data.SuperVisor)
                {
                    InvoicePrintSetting.Enabled = true;
                    InvoicePrintSetting.Visibility = BarItemVisibility.Always;
                    navBarItem_InvoicePrintSetting.Enabled = true;
                    navBarItem_InvoicePrintSetting.Visible = true;
                }
                else
                {
                    InvoicePrintSetting.Enabled = false;
                    InvoicePrintSetting.Visibility = BarItemVisibility.Never;
                    navBarItem_InvoicePrintSetting.Enabled = false;
                    navBarItem_InvoicePrintSetting.Visible = false;
                }
                if (CurrentUser_Data.RestoranPrintSetting || CurrentUser_Data.SuperVisor)
                {
                    RestoranPrintSetting.Enabled = true;
                    RestoranPrintSetting.Visibility = BarItemVisibility.Always;
                    navBarItem_RestoranPrintSetting.Enabled = true;
                    navBarItem_RestoranPrintSetting.Visible = true;
                }
                else
                {
                    RestoranPrintSetting.Enabled = false;
                    RestoranPrintSetting.Visibility = BarItemVisibility.Never;
                    navBarItem_RestoranPrintSetting.Enabled = false;
                    navBarItem_RestoranPrintSetting.Visible = false;
                }
                #endregion
                #region Report

                // Reports gates the reports container. Inside it, whole ribbon groups such as
                // ChartReports, Hesabdari, CheckReport and ProductReport are gated separately, and
                // each item has its own flag besides.
                if (CurrentUser_Data.Reports || CurrentUser_Data.SuperVisor)
                {
                    Reports.Visible = true;
                    navBarGroup_Reports.Visible = true;
                }
                else
                {
                    Reports.Visible = false;
                    navBarGroup_Reports.Visible = false;
                }
                if (CurrentUser_Data.CommonReports || CurrentUser_Data.SuperVisor)
                {
                    CommonReports.Enabled = true;
                    CommonReports.Visibility = BarItemVisibility.Always;
                    navBarItem_CommonReports.Enabled = true;
                    navBarItem_CommonReports.Visible = true;
                }
                else
                {
                    CommonReports.Enabled = false;
                    CommonReports.Visibility = BarItemVisibility.Never;
                    navBarItem_CommonReports.Enabled = false;
                    navBarItem_CommonReports.Visible = false;
                }
                // This gate works on a ribbon page group rather than a bar item, so it writes
                // Enabled and Visible, and there is no nav twin. The three chart items that follow
                // keep their own flags even when this group is hidden.
                if (CurrentUser_Data.ChartReports || CurrentUser_Data.SuperVisor)
                {
                    ribbonPageGroup_ChartReports.Enabled = true;
                    ribbonPageGroup_ChartReports.Visible = true;
                }
                else
                {
                    ribbonPageGroup_ChartReports.Enabled = false;
                    ribbonPageGroup_ChartReports.Visible = false;
                }
                if (CurrentUser_Data.MahanehChartReport || CurrentUser_Data.SuperVisor)
                {
                    MahanehChartReport.Enabled = true;
                    MahanehChartReport.Visibility = BarItemVisibility.Always;
                    navBarItem_MahanehChartReport.Enabled = true;
                    navBarItem_MahanehChartReport.Visible = true;
                }
                else
                {
                    MahanehChartReport.Enabled = false;
                    MahanehChartReport.Visibility = BarItemVisibility.Never;
                    navBarItem_MahanehChartReport.Enabled = false;
                    navBarItem_MahanehChartReport.Visible = false;
                }
                if (CurrentUser_Data.DailyChartReport || CurrentUser_Data.SuperVisor)
                {
                    DailyChartReport.Enabled = true;
                    DailyChartReport.Visibility = BarItemVisibility.Always;
                    navBarItem_DailyChartReport.Enabled = true;
                    navBarItem_DailyChartReport.Visible = true;
                }
                else
                {
                    DailyChartReport.Enabled = false;
                    DailyChartReport.Visibility = BarItemVisibility.Never;
                    navBarItem_DailyChartReport.Enabled = false;
                    navBarItem_DailyChartReport.Visible = false;
                }
                if (CurrentUser_Data.HourlyChartReport || CurrentUser_Data.SuperVisor)
                {
                    HourlyChartReport.Enabled = true;
                    HourlyChartReport.Visibility = BarItemVisibility.Always;
                    navBarItem_HourlyChartReport.Enabled = true;
                    navBarItem_HourlyChartReport.Visible = true;
                }
                else
                {
                    HourlyChartReport.Enabled = false;
                    HourlyChartReport.Visibility = BarItemVisibility.Never;
                    navBarItem_HourlyChartReport.Enabled = false;
                    navBarItem_HourlyChartReport.Visible = false;
                }
                if (CurrentUser_Data.AmariReports || CurrentUser_Data.SuperVisor)
                {
                    AmariReports.Enabled = true;
                    AmariReports.Visibility = BarItemVisibility.Always;
                    navBarItem_AmariReports.Enabled = true;
                    navBarItem_AmariReports.Visible = true;
                }
                else
                {
                    AmariReports.Enabled = false;
                    AmariReports.Visibility = BarItemVisibility.Never;
                    navBarItem_AmariReports.Enabled = false;
                    navBarItem_AmariReports.Visible = false;
                }
                if (CurrentUser_Data.MororeHesabha || CurrentUser_Data.SuperVisor)
                {
                    MororeHesabha.Enabled = true;
                    MororeHesabha.Visibility = BarItemVisibility.Always;
                    navBarItem_MororeHesabha.Enabled = true;
                    navBarItem_MororeHesabha.Visible = true;
                }
                else
                {
                    MororeHesabha.Enabled = false;
                    MororeHesabha.Visibility = BarItemVisibility.Never;
                    navBarItem_MororeHesabha.Enabled = false;
                    navBarItem_MororeHesabha.Visible = false;
                }
                // The Hesabdari group gate sits in front of the ledger reports below, Rooznameh
                // through TarazNameh, each of which still has its own flag.
                if (CurrentUser_Data.Hesabdari || CurrentUser_Data.SuperVisor)
                {
                    ribbonPageGroup_Hesabdari.Enabled = true;
                    ribbonPageGroup_Hesabdari.Visible = true;
                }
                else
                {
                    ribbonPageGroup_Hesabdari.Enabled = false;
                    ribbonPageGroup_Hesabdari.Visible = false;
                }
                // This block follows the same pattern as the others; the only difference is the
                // missing spaces around the assignment operator.
                if (CurrentUser_Data.Rooznameh || CurrentUser_Data.SuperVisor)
                {
                    Rooznameh.Enabled = true;
                    Rooznameh.Visibility=BarItemVisibility.Always;
                    navBarItem_Rooznameh.Enabled = true;
                    navBarItem_Rooznameh.Visible=true;
                }
                else
                {
                    Rooznameh.Enabled = false;
                    Rooznameh.Visibility=BarItemVisibility.Never;
                    navBarItem_Rooznameh.Enabled = false;
                    navBarItem_Rooznameh.Visible=false;
                }
                if (CurrentUser_Data.ColMoienTafzili || CurrentUser_Data.SuperVisor)
                {
                    ColMoienTafzili.Enabled = true;
                    ColMoienTafzili.Visibility = BarItemVisibility.Always;
                    navBarItem_ColMoienTafzili.Enabled = true;
                    navBarItem_ColMoienTafzili.Visible = true;
                }
                else
                {
                    ColMoienTafzili.Enabled = false;
                    ColMoienTafzili.Visibility = BarItemVisibility.Never;
                    navBarItem_ColMoienTafzili.Enabled = false;
                    navBarItem_ColMoienTafzili.Visible = false;
                }
                if (CurrentUser_Data.MoienCustomer || CurrentUser_Data.SuperVisor)
                {
                    MoienCustomer.Enabled = true;
                    MoienCustomer.Visibility = BarItemVisibility.Always;
                    navBarItem_MoienCustomer.Enabled = true;
                    navBarItem_MoienCustomer.Visible = true;
                }
                else
                {
                    MoienCustomer.Enabled = false;
                    MoienCustomer.Visibility = BarItemVisibility.Never;
                    navBarItem_MoienCustomer.Enabled = false;
                    navBarItem_MoienCustomer.Visible = false;
                }
                if (CurrentUser_Data.MoienSandogh || CurrentUser_Data.SuperVisor)
                {
                    MoienSandogh.Enabled = true;
                    MoienSandogh.Visibility = BarItemVisibility.Always;
                    navBarItem_MoienSandogh.Enabled = true;
                    navBarItem_MoienSandogh.Visible = true;
                }
                else
                {
                    MoienSandogh.Enabled = false;
                    MoienSandogh.Visibility = BarItemVisibility.Never;
                    navBarItem_MoienSandogh.Enabled = false;
                    navBarItem_MoienSandogh.Visible = false;
                }
                if (CurrentUser_Data.RizAmalkardeBank || CurrentUser_Data.SuperVisor)
                {
                    RizAmalkardeBank.Enabled = true;
                    RizAmalkardeBank.Visibility = BarItemVisibility.Always;
                    navBarItem_RizAmalkardeBank.Enabled = true;
                    navBarItem_RizAmalkardeBank.Visible = true;
                }
                else
                {
                    RizAmalkardeBank.Enabled = false;
                    RizAmalkardeBank.Visibility = BarItemVisibility.Never;
                    navBarItem_RizAmalkardeBank.Enabled = false;
                    navBarItem_RizAmalkardeBank.Visible = false;
                }
                if (CurrentUser_Data.KholaseVazeiyat || CurrentUser_Data.SuperVisor)
                {
                    KholaseVazeiyat.Enabled = true;
                    KholaseVazeiyat.Visibility = BarItemVisibility.Always;
                    navBarItem_KholaseVazeiyat.Enabled = true;
                    navBarItem_KholaseVazeiyat.Visible = true;
                }
                else
                {
                    KholaseVazeiyat.Enabled = false;
                    KholaseVazeiyat.Visibility = BarItemVisibility.Never;
                    navBarItem_KholaseVazeiyat.Enabled = false;
                    navBarItem_KholaseVazeiyat.Visible = false;
                }
                if (CurrentUser_Data.MizaneKoleSood || CurrentUser_Data.SuperVisor)
                {
                    MizaneKoleSood.Enabled = true;
                    MizaneKoleSood.Visibility = BarItemVisibility.Always;
                    navBarItem_MizaneKoleSood.Enabled = true;
                    navBarItem_MizaneKoleSood.Visible = true;
                }
                else
                {
                    MizaneKoleSood.Enabled = false;
                    MizaneKoleSood.Visibility = BarItemVisibility.Never;
                    navBarItem_MizaneKoleSood.Enabled = false;
                    navBarItem_MizaneKoleSood.Visible = false;
                }
                // The state this block gives MizaneKoleSoodProductGroup is provisional. The
                // SplashForm.UseForMaliatShowing check right after can take it back.
                if (CurrentUser_Data.MizaneKoleSoodProductGroup || CurrentUser_Data.SuperVisor)
                {
                    MizaneKoleSoodProductGroup.Enabled = true;
                    MizaneKoleSoodProductGroup.Visibility = BarItemVisibility.Always;
                    navBarItem_MizaneKoleSoodProductGroup.Enabled = true;
                    navBarItem_MizaneKoleSoodProductGroup.Visible = true;
                }
                else
                {
                    MizaneKoleSoodProductGroup.Enabled = false;
                    MizaneKoleSoodProductGroup.Visibility = BarItemVisibility.Never;
                    navBarItem_MizaneKoleSoodProductGroup.Enabled = false;
                    navBarItem_MizaneKoleSoodProductGroup.Visible = false;
                }

                // This override has to stay after the rights block above it. If it came first, a
                // user holding the right would get the item back. Example: a supervisor with
                // UseForMaliatShowing true is first shown the item, then loses it here in both
                // menus.
                if (SplashForm.UseForMaliatShowing)
                {
                    MizaneKoleSoodProductGroup.Enabled = false;
                    MizaneKoleSoodProductGroup.Visibility = BarItemVisibility.Never;
                    navBarItem_MizaneKoleSoodProductGroup.Enabled = false;
                    navBarItem_MizaneKoleSoodProductGroup.Visible = false;
                }
                if (CurrentUser_Data.AzmayeshiTaraz || CurrentUser_Data.SuperVisor)
                {
                    AzmayeshiTaraz.Enabled = true;
                    AzmayeshiTaraz.Visibility = BarItemVisibility.Always;
                    navBarItem_AzmayeshiTaraz.Enabled = true;
                    navBarItem_AzmayeshiTaraz.Visible = true;
                }
                else
                {
                    AzmayeshiTaraz.Enabled = false;
                    AzmayeshiTaraz.Visibility = BarItemVisibility.Never;
                    navBarItem_AzmayeshiTaraz.Enabled = false;
                    navBarItem_AzmayeshiTaraz.Visible = false;
                }
                if (CurrentUser_Data.TarazNameh || CurrentUser_Data.SuperVisor)
                {
                    TarazNameh.Enabled = true;
                    TarazNameh.Visibility = BarItemVisibility.Always;
                    navBarItem_TarazNameh.Enabled = true;
                    navBarItem_TarazNameh.Visible = true;
                }
                else
                {
                    TarazNameh.Enabled = false;
                    TarazNameh.Visibility = BarItemVisibility.Never;
                    navBarItem_TarazNameh.Enabled = false;
                    navBarItem_TarazNameh.Visible = false;
                }
                // CheckReport gates the cheque-report ribbon group. The CheckInAndKharji and
                // CheckOut items inside it have their own flags.
                if (CurrentUser_Data.CheckReport || CurrentUser_Data.SuperVisor)
                {
                    ribbonPageGroup_CheckReport.Enabled = true;
                    ribbonPageGroup_CheckReport.Visible = true;
                }
                else
                {
                    ribbonPageGroup_CheckReport.Enabled = false;
                    ribbonPageGroup_CheckReport.Visible = false;
                }
                if (CurrentUser_Data.CheckInAndKharji || CurrentUser_Data.SuperVisor)
                {
                    CheckInAndKharji.Enabled = true;
                    CheckInAndKharji.Visibility = BarItemVisibility.Always;
                    navBarItem_CheckInAndKharji.Enabled = true;
                    navBarItem_CheckInAndKharji.Visible = true;
                }
                else
                {
                    CheckInAndKharji.Enabled = false;
                    CheckInAndKharji.Visibility = BarItemVisibility.Never;
                    navBarItem_CheckInAndKharji.Enabled = false;
                    navBarItem_CheckInAndKharji.Visible = false;
                }
                if (CurrentUser_Data.CheckOut || CurrentUser_Data.SuperVisor)
                {
                    CheckOut.Enabled = true;
                    CheckOut.Visibility = BarItemVisibility.Always;
                    navBarItem_CheckOut.Enabled = true;
                    navBarItem_CheckOut.Visible = true;
                }
                else
                {
                    CheckOut.Enabled = false;
                    CheckOut.Visibility = BarItemVisibility.Never;
                    navBarItem_CheckOut.Enabled = false;
                    navBarItem_CheckOut.Visible = false;
                }
                // ProductReport gates only the ribbon group. The kardex and stock items in the
                // rest of this region read their own flags.
                if (CurrentUser_Data.ProductReport || CurrentUser_Data.SuperVisor)
                {
                    ribbonPageGroup_ProductReport.Enabled = true;
                    ribbonPageGroup_ProductReport.Visible = true;
                }
                else
                {
                    ribbonPageGroup_ProductReport.Enabled = false;
                    ribbonPageGroup_ProductReport.Visible = false;
                }

                if (CurrentUser_Data.ShowProductKardex || CurrentUser_Data.SuperVisor)
                {
                    ShowProductKardex.Enabled = true;
                    ShowProductKardex.Visibility = BarItemVisibility.Always;
                    navBarItem_ShowProductKardex.Enabled = true;
                    navBarItem_ShowProductKardex.Visible = true;
                }
                else
                {
                    ShowProductKardex.Enabled = false;
                    ShowProductKardex.Visibility = BarItemVisibility.Never;
                    navBarItem_ShowProductKardex.Enabled = false;
                    navBarItem_ShowProductKardex.Visible = false;
                }
                // The group kardex item has no flag of its own and follows ShowProductKardex. Its
                // Enabled is written from the same expression as the if, so it comes out true in
                // the first branch and false in the second.
                if (CurrentUser_Data.ShowProductKardex || CurrentUser_Data.SuperVisor)
                {
                    ShowProductKardexGroup.Enabled = CurrentUser_Data.ShowProductKardex || CurrentUser_Data.SuperVisor;
                    ShowProductKardexGroup.Visibility = BarItemVisibility.Always;
                    navBarItem_ShowProductKardexGroup.Enabled = CurrentUser_Data.ShowProductKardex || CurrentUser_Data.SuperVisor;
                    navBarItem_ShowProductKardexGroup.Visible = true;
                }
                else
                {
                    ShowProductKardexGroup.Enabled = CurrentUser_Data.ShowProductKardex || CurrentUser_Data.SuperVisor;
                    ShowProductKardexGroup.Visibility = BarItemVisibility.Never;
                    navBarItem_ShowProductKardexGroup.Enabled = CurrentUser_Data.ShowProductKardex || CurrentUser_Data.SuperVisor;
                    navBarItem_ShowProductKardexGroup.Visible = false;
                }
                if (CurrentUser_Data.MandehRialiAnbarByAve || CurrentUser_Data.SuperVisor)
                {
                    MandehRialiAnbarByAve.Enabled = true;
                    MandehRialiAnbarByAve.Visibility = BarItemVisibility.Always;
                    navBarItem_MandehRialiAnbarByAve.Enabled = true;
                    navBarItem_MandehRialiAnbarByAve.Visible = true;
                }
                else
                {
                    MandehRialiAnbarByAve.Enabled = false;
                    MandehRialiAnbarByAve.Visibility = BarItemVisibility.Never;
                    navBarItem_MandehRialiAnbarByAve.Enabled = false;
                    navBarItem_MandehRialiAnbarByAve.Visible = false;
                }
                if (CurrentUser_Data.VasetehGroupForosh || CurrentUser_Data.SuperVisor)
                {
                    VasetehGroupForosh.Enabled = true;
                    VasetehGroupForosh.Visibility = BarItemVisibility.Always;
                    navBarItem_VasetehGroupForosh.Enabled = true;
                    navBarItem_VasetehGroupForosh.Visible = true;
                }
                else
                {
                    VasetehGroupForosh.Enabled = false;
                    VasetehGroupForosh.Visibility = BarItemVisibility.Never;
                    navBarItem_VasetehGroupForosh.Enabled = false;
                    navBarItem_VasetehGroupForosh.Visible = false;
                }
                // The flag UserForoshGroupBySubGroupId drives controls named
                // UserForoshByProductGrouped.
                if (CurrentUser_Data.UserForoshGroupBySubGroupId || CurrentUser_Data.SuperVisor)
                {
                    UserForoshByProductGrouped.Enabled = true;
                    UserForoshByProductGrouped.Visibility = BarItemVisibility.Always;
                    navBarItem_UserForoshByProductGrouped.Enabled = true;
                    navBarItem_UserForoshByProductGrouped.Visible = true;
                }
                else
                {
                    UserForoshByProductGrouped.Enabled = false;
                    UserForoshByProductGrouped.Visibility = BarItemVisibility.Never;
                    navBarItem_UserForoshByProductGrouped.Enabled = false;
                    navBarItem_UserForoshByProductGrouped.Visible = false;
                }
                // This item's ribbon control carries the barButtonItem_ prefix, unlike most items
                // here, but it still has a nav twin and gets all four properties.
                if (CurrentUser_Data.UserForooshGroupedByProductAgeGroupName || CurrentUser_Data.SuperVisor)
                {
                    barButtonItem_UserForooshGroupedByProductAgeGroupName.Enabled = true;
                    barButtonItem_UserForooshGroupedByProductAgeGroupName.Visibility = BarItemVisibility.Always;
                    navBarItem_UserForooshGroupedByProductAgeGroupName.Enabled = true;
                    navBarItem_UserForooshGroupedByProductAgeGroupName.Visible = true;
                }
                else
                {
                    barButtonItem_UserForooshGroupedByProductAgeGroupName.Enabled = false;
                    barButtonItem_UserForooshGroupedByProductAgeGroupName.Visibility = BarItemVisibility.Never;
                    navBarItem_UserForooshGroupedByProductAgeGroupName.Enabled = false;
                    navBarItem_UserForooshGroupedByProductAgeGroupName.Visible = false;
                }
                // The flag is VasetehBedehkaran, and the controls carry an extra Report suffix.
                if (CurrentUser_Data.VasetehBedehkaran || CurrentUser_Data.SuperVisor)
                {
                    VasetehBedehkaranReport.Enabled = true;
                    VasetehBedehkaranReport.Visibility = BarItemVisibility.Always;
                    navBarItem_VasetehBedehkaranReport.Enabled = true;
                    navBarItem_VasetehBedehkaranReport.Visible = true;
                }
                else
                {
                    VasetehBedehkaranReport.Enabled = false;
                    VasetehBedehkaranReport.Visibility = BarItemVisibility.Never;
                    navBarItem_VasetehBedehkaranReport.Enabled = false;
                    navBarItem_VasetehBedehkaranReport.Visible = false;
                }
                // The ranked and not-ranked customer previews each have their own flag and are
                // ribbon buttons without nav twins.
                if (CurrentUser_Data.RakedCustomer || CurrentUser_Data.SuperVisor)
                {
                    barButtonItem_RakedCustomer_PreviewReport.Enabled = true;
                    barButtonItem_RakedCustomer_PreviewReport.Visibility = BarItemVisibility.Always;
                }
                else
                {
                    barButtonItem_RakedCustomer_PreviewReport.Enabled = false;
                    barButtonItem_RakedCustomer_PreviewReport.Visibility = BarItemVisibility.Never;
                }
                if (CurrentUser_Data.NoRakedCustomer || CurrentUser_Data.SuperVisor)
                {
                    barButtonItem_NoRakedCustomer_PreviewReport.Enabled = true;
                    barButtonItem_NoRakedCustomer_PreviewReport.Visibility = BarItemVisibility.Always;
                }
                else
                {
                    barButtonItem_NoRakedCustomer_PreviewReport.Enabled = false;
                    barButtonItem_NoRakedCustomer_PreviewReport.Visibility = BarItemVisibility.Never;
                }

                if (CurrentUser_Data.MoienProducts || CurrentUser_Data.SuperVisor)
                {
                    MoienProducts.Enabled = true;
                    MoienProducts.Visibility = BarItemVisibility.Always;
                    navBarItem_MoienProducts.Enabled = true;
                    navBarItem_MoienProducts.Visible = true;
                }
                else
                {
                    MoienProducts.Enabled = false;
                    MoienProducts.Visibility = BarItemVisibility.Never;
                    navBarItem_MoienProducts.Enabled = false;
                    navBarItem_MoienProducts.Visible = false;
                }

                // ProductSumTedadi has no per-user flag at all. Only supervisors see it, and every
                // other user has it hidden and disabled in both menus.
                if (CurrentUser_Data.SuperVisor)
                {
                    ProductSumTedadi.Enabled = true;
                    ProductSumTedadi.Visibility = BarItemVisibility.Always;
                    navBarItem_ProductSumTedadi.Enabled = true;
                    navBarItem_ProductSumTedadi.Visible = true;
                }
                else
                {
                    ProductSumTedadi.Enabled = false;
                    ProductSumTedadi.Visibility = BarItemVisibility.Never;
                    navBarItem_ProductSumTedadi.Enabled = false;
                    navBarItem_ProductSumTedadi.Visible = false;
                }

                // The trust kardex reports come in out and in pairs, and both the kardex reports
                // and the balance reports have a separate flag for each direction.
                if (CurrentUser_Data.AmaniOutKardex || CurrentUser_Data.SuperVisor)
                {
                    AmaniOutKardex.Enabled = true;
                    AmaniOutKardex.Visibility = BarItemVisibility.Always;
                    navBarItem_AmaniOutKardex.Enabled = true;
                    navBarItem_AmaniOutKardex.Visible = true;
                }
                else
                {
                    AmaniOutKardex.Enabled = false;
                    AmaniOutKardex.Visibility = BarItemVisibility.Never;
                    navBarItem_AmaniOutKardex.Enabled = false;
                    navBarItem_AmaniOutKardex.Visible = false;
                }

                if (CurrentUser_Data.AmaniInKardex || CurrentUser_Data.SuperVisor)
                {
                    AmaniInKardex.Enabled = true;
                    AmaniInKardex.Visibility = BarItemVisibility.Always;
                    navBarItem_AmaniInKardex.Enabled = true;
                    navBarItem_AmaniInKardex.Visible = true;
                }
                else
                {
                    AmaniInKardex.Enabled = false;
                    AmaniInKardex.Visibility = BarItemVisibility.Never;
                    navBarItem_AmaniInKardex.Enabled = false;
                    navBarItem_AmaniInKardex.Visible = false;
                }
                if (CurrentUser_Data.MandehAmaniOut || CurrentUser_Data.SuperVisor)
                {
                    MandehAmaniOut.Enabled = true;
                    MandehAmaniOut.Visibility = BarItemVisibility.Always;
                    navBarItem_MandehAmaniOut.Enabled = true;
                    navBarItem_MandehAmaniOut.Visible = true;
                }
                else
                {
                    MandehAmaniOut.Enabled = false;
                    MandehAmaniOut.Visibility = BarItemVisibility.Never;
                    navBarItem_MandehAmaniOut.Enabled = false;
                    navBarItem_MandehAmaniOut.Visible = false;
                }

                if (CurrentUser_Data.MandehAmaniIn || CurrentUser_Data.SuperVisor)
                {
                    MandehAmaniIn.Enabled = true;
                    MandehAmaniIn.Visibility = BarItemVisibility.Always;
                    navBarItem_MandehAmaniIn.Enabled = true;
                    navBarItem_MandehAmaniIn.Visible = true;
                }
                else
                {
                    MandehAmaniIn.Enabled = false;
                    MandehAmaniIn.Visibility = BarItemVisibility.Never;
                    navBarItem_MandehAmaniIn.Enabled = false;
                    navBarItem_MandehAmaniIn.Visible = false;
                }

                if (CurrentUser_Data.UsersForosh || CurrentUser_Data.SuperVisor)
                {
                    UsersForosh.Enabled = true;
                    UsersForosh.Visibility = BarItemVisibility.Always;
                    navBarItem_UsersForosh.Enabled = true;
                    navBarItem_UsersForosh.Visible = true;
                }
                else
                {
                    UsersForosh.Enabled = false;
                    UsersForosh.Visibility = BarItemVisibility.Never;
                    navBarItem_UsersForosh.Enabled = false;
                    navBarItem_UsersForosh.Visible = false;
                }

                // KholaseFY is the last item of the reports region and follows the same pattern as
                // the others.
                if (CurrentUser_Data.KholaseFY || CurrentUser_Data.SuperVisor)
                {
                    KholaseFY.Enabled = true;
                    KholaseFY.Visibility = BarItemVisibility.Always;
                    navBarItem_KholaseFY.Enabled = true;
                    navBarItem_KholaseFY.Visible = true;
                }
                else
                {
                    KholaseFY.Enabled = false;
                    KholaseFY.Visibility = BarItemVisibility.Never;
                    navBarItem_KholaseFY.Enabled = false;
                    navBarItem_KholaseFY.Visible = false;
                }
                #endregion
                #region Edit First Doreh
                // This gate controls only the container and nav group for editing first-period
                // data. The four editing items below have their own flags.
                if (CurrentUser_Data.EditFirstDoreh || CurrentUser_Data.SuperVisor)
                {
                    EditFirstDoreh.Visible = true;
                    EditFirstDoreh.Visible = true;
                    navBarGroup_EditFirstDoreh.Visible = true;
                    navBarGroup_EditFirstDoreh.Visible = true;
                }
                else
                {
                    EditFirstDoreh.Visible = false;
                    EditFirstDoreh.Visible = false;
                    navBarGroup_EditFirstDoreh.Visible = false;
                    navBarGroup_EditFirstDoreh.Visible = false;
                }
                if (CurrentUser_Data.AddCheckOut || CurrentUser_Data.SuperVisor)
                {
                    AddCheckOut.Enabled = true;
                    AddCheckOut.Visibility = BarItemVisibility.Always;
                    navBarItem_AddCheckOut.Enabled = true;
                    navBarItem_AddCheckOut.Visible = true;
                }
                else
                {
                    AddCheckOut.Enabled = false;
                    AddCheckOut.Visibility = BarItemVisibility.Never;
                    navBarItem_AddCheckOut.Enabled = false;
                    navBarItem_AddCheckOut.Visible = false;
                }
                if (CurrentUser_Data.AddCheckIn || CurrentUser_Data.SuperVisor)
                {
                    AddCheckIn.Enabled = true;
                    AddCheckIn.Visibility = BarItemVisibility.Always;
                    navBarItem_AddCheckIn.Enabled = true;
                    navBarItem_AddCheckIn.Visible = true;
                }
                else
                {
                    AddCheckIn.Enabled = false;
                    AddCheckIn.Visibility = BarItemVisibility.Never;
                    navBarItem_AddCheckIn.Enabled = false;
                    navBarItem_AddCheckIn.Visible = false;
                }
                if (CurrentUser_Data.EditSandoghAndBank || CurrentUser_Data.SuperVisor)
                {
                    EditSandoghAndBank.Enabled = true;
                    EditSandoghAndBank.Visibility = BarItemVisibility.Always;
                    navBarItem_EditSandoghAndBank.Enabled = true;
                    navBarItem_EditSandoghAndBank.Visible = true;
                }
                else
                {
                    EditSandoghAndBank.Enabled = false;
                    EditSandoghAndBank.Visibility = BarItemVisibility.Never;
                    navBarItem_EditSandoghAndBank.Enabled = false;
                    navBarItem_EditSandoghAndBank.Visible = false;
                }
                // EditFirstDorehProduct drives the EditListiAvvalehDorehKala controls. In the else
                // branch, Visibility is written before Enabled, the reverse of the other blocks.
                // Both properties end up the same either way.
                if (CurrentUser_Data.EditFirstDorehProduct || CurrentUser_Data.SuperVisor)
                {
                    EditListiAvvalehDorehKala.Enabled = true;
                    EditListiAvvalehDorehKala.Visibility = BarItemVisibility.Always;
                    navBarItem_EditListiAvvalehDorehKala.Enabled = true;
                    navBarItem_EditListiAvvalehDorehKala.Visible = true;
                }
                else
                {
                    EditListiAvvalehDorehKala.Visibility = BarItemVisibility.Never;
                    EditListiAvvalehDorehKala.Enabled = false;
                    navBarItem_EditListiAvvalehDorehKala.Enabled = false;
                    navBarItem_EditListiAvvalehDorehKala.Visible = false;
                }
                #endregion
                #region myHelp
                // The myHelp page is one of the two ribbon pages the first-period loop leaves
                // alone, so this flag still decides its visibility in that period.
                if (CurrentUser_Data.myHelp || CurrentUser_Data.SuperVisor)
                {
                    myHelp.Visible = true;
                    myHelp.Visible = true;
                    navBarGroup_myHelp.Visible = true;
                    navBarGroup_myHelp.Visible = true;
                }
                else
                {
                    myHelp.Visible = false;
                    myHelp.Visible = false;
                    navBarGroup_myHelp.Visible = false;
                    navBarGroup_myHelp.Visible = false;
                }
                #region myHelpToolbar
                // ShenasnamehSoftware controls only this ribbon button, which has no nav twin.
                if (CurrentUser_Data.ShenasnamehSoftware || CurrentUser_Data.SuperVisor)
                {
                    barButtonItem_Shenasnameh.Enabled = true;
                    barButtonItem_Shenasnameh.Visibility = BarItemVisibility.Always;
                }
                else
                {
                    barButtonItem_Shenasnameh.Enabled = false;
                    barButtonItem_Shenasnameh.Visibility = BarItemVisibility.Never;
                }
                #endregion
                #endregion

                #region RibonGreoup
                //Ribon Groups
                if (!CurrentUser_Data.Product1 &&
                    !CurrentUser_Data.ProductEditListMenu &&
                    !CurrentUser_Data.PrintBarcode &&
                    !CurrentUser_Data.AnbarGardani &&
                    !CurrentUser_Data.Havaleh &&
                    !CurrentUser_Data.MHazinehHavaleh &&
                     !CurrentUser_Data.SuperVisor)
                {
                    // The group is hidden only when every listed flag is false and the user is not
                    // a supervisor. PrintBarcode counts here although no item block in this method
                    // reads it. Example: a user with only Havaleh true keeps the group visible and
                    // enabled.
                    ribbonPageGroup_Product.Enabled = false;
                    ribbonPageGroup_Product.Visible = false;
                }
                else
                {
                    ribbonPageGroup_Product.Enabled = true;
                    ribbonPageGroup_Product.Visible = true;
                }

                // Containing "Ghabz" in _Kit keeps the Invoice group visible for every user,
                // including one with none of the four invoice flags.
                var ghabz = SplashForm._Kit.IndexOf("Ghabz") > 0;
                if (!CurrentUser_Data.FKXYZInvoice &&
                    !CurrentUser_Data.ABPInvoice &&
                    !CurrentUser_Data.ForiInvoice &&
                    !CurrentUser_Data.ForiArshiveS &&
                     !ghabz &&
                    !CurrentUser_Data.SuperVisor)
                {
                    ribbonPageGroup_Invoice.Enabled = false;
                    ribbonPageGroup_Invoice.Visible = false;
                }
                else
                {
                    ribbonPageGroup_Invoice.Enabled = true;
                    ribbonPageGroup_Invoice.Visible = true;
                }
                // RestoranInvoice, RestInvoiceComment, RestForiInvoice and ForiArshiveD are the
                // same four flags whose items the Products region set. The group is hidden only
                // when all of them and SuperVisor are false.
                if (!CurrentUser_Data.RestoranInvoice &&
                    !CurrentUser_Data.RestInvoiceComment &&
                    !CurrentUser_Data.RestForiInvoice &&
                    !CurrentUser_Data.ForiArshiveD &&
                    !CurrentUser_Data.SuperVisor)
                {
                    ribbonPageGroup_Restoran.Enabled = false;
                    ribbonPageGroup_Restoran.Visible = false;
                }
                else
                {
                    ribbonPageGroup_Restoran.Enabled = true;
                    ribbonPageGroup_Restoran.Visible = true;
                }

                // This block gives the InvoiceTahvil group its final state and overwrites both
                // earlier writes. Without the kit feature, the group is hidden and disabled even
                // for a supervisor.
                var invoicetahvil = SplashForm._Kit.IndexOf("InvoiceTahvil") > 0;
                if (invoicetahvil)
                {

                    // With the kit feature present, any of the three trust-transfer flags or
                    // SuperVisor keeps the group shown. Example: a user with only
                    // InvoiceItemHavalehOut true sees and can use it.
                    if (!CurrentUser_Data.InvoiceItemHavalehIn &&
                    !CurrentUser_Data.InvoiceItemHavalehOut &&
                    !CurrentUser_Data.InvoiceItemHavalehAmaniListi &&
                    !CurrentUser_Data.SuperVisor)
                    {

                        ribbonPageGroup_InvoiceTahvil.Enabled = false;
                        ribbonPageGroup_InvoiceTahvil.Visible = false;
                    }
                    else
                    {
                        ribbonPageGroup_InvoiceTahvil.Enabled = true;
                        ribbonPageGroup_InvoiceTahvil.Visible = true;
                    }

                }
                else
                {
                    ribbonPageGroup_InvoiceTahvil.Enabled = false;
                    ribbonPageGroup_InvoiceTahvil.Visible = false;
                }

                // ProductOrder or SuperVisor is the only way to keep this group shown.
                if (!CurrentUser_Data.ProductOrder &&
                    !CurrentUser_Data.SuperVisor)
                {
                    ribbonPageGroup_ProductOrder.Enabled = false;
                    ribbonPageGroup_ProductOrder.Visible = false;
                }
                else
                {
                    ribbonPageGroup_ProductOrder.Enabled = true;
                    ribbonPageGroup_ProductOrder.Visible = true;
                }

                // TAG_CODE is compared as a string against five listed values. For any other
                // value, ribbonPageGroup_Tolid is not written in this method and keeps its earlier
                // state.
                if (TAG_CODE == "10" || TAG_CODE == "11" || TAG_CODE == "12" || TAG_CODE == "13" || TAG_CODE == "19")
                {
                    // The kit check comes before the rights check. Without "tolid" in _Kit, even a
                    // supervisor loses the group, and the Tolid1 and TolidFormula flags are not
                    // consulted.
                    if (!(SplashForm._Kit.IndexOf("tolid") > 0))
                    {
                        ribbonPageGroup_Tolid.Enabled = false;
                        ribbonPageGroup_Tolid.Visible = false;
                    }
                    else if (!CurrentUser_Data.Tolid1 &&
                             !CurrentUser_Data.TolidFormula &&
                             !CurrentUser_Data.SuperVisor)
                    {
                        ribbonPageGroup_Tolid.Enabled = false;
                        ribbonPageGroup_Tolid.Visible = false;
                    }
                    else
                    {
                        ribbonPageGroup_Tolid.Enabled = true;
                        ribbonPageGroup_Tolid.Visible = true;
                    }




                }

                // Either kit feature, "EnteghalSanad" or "merge", keeps the OmoreMali group shown
                // for every user regardless of their financial flags.
                var ElhaqSanad = SplashForm._Kit.IndexOf("EnteghalSanad") > 0;
                var Revaluation = SplashForm._Kit.IndexOf("merge") > 0;
                // The group is hidden only when the five financial flags, both kit features and
                // SuperVisor are all absent. Example: a user with only Aghsat true keeps the
                // group.
                if (!CurrentUser_Data.SarfaslHesabdari &&
                    !CurrentUser_Data.Asnad &&
                    !CurrentUser_Data.OmorMali &&
                    !CurrentUser_Data.SodorSanad &&
                    !Revaluation &&
                    !CurrentUser_Data.Aghsat &&
                    !ElhaqSanad &&
                    !CurrentUser_Data.SuperVisor)
                {
                    ribbonPageGroup_OmoreMali.Enabled = false;
                    ribbonPageGroup_OmoreMali.Visible = false;
                }
                else
                {
                    ribbonPageGroup_OmoreMali.Enabled = true;
                    ribbonPageGroup_OmoreMali.Visible = true;
                }


                // The second variable is spelled PakhshSard, but it tests the substring
                // "PakhsheSard". The spelling must match _Kit, not the variable name.
                var PakhsheGarm = SplashForm._Kit.IndexOf("PakhsheGarm") > 0;
                var PakhshSard = SplashForm._Kit.IndexOf("PakhsheSard") > 0;

                // The Android group needs at least one of the two kit features and a supervisor.
                // Per-user flags are never read for this group, so an ordinary user never sees it.
                if (!PakhsheGarm && !PakhshSard)
                {
                    ribbonPageGroup_Android.Enabled = false;
                    ribbonPageGroup_Android.Visible = false;

                }
                else
                {
                    if (!CurrentUser_Data.SuperVisor)
                    {

                        ribbonPageGroup_Android.Enabled = false;
                        ribbonPageGroup_Android.Visible = false;
                    }
                    else
                    {
                        ribbonPageGroup_Android.Enabled = true;
                        ribbonPageGroup_Android.Visible = true;
                    }
                }




                // Checkes is one of the three flags here, besides SuperVisor, and no item block in
                // this method reads it. Any of the three keeps the group.
                if (!CurrentUser_Data.VosoolCheckes &&
                    !CurrentUser_Data.AmaniCheck &&
                    !CurrentUser_Data.Checkes &&
                    !CurrentUser_Data.SuperVisor)
                {
                    ribbonPageGroup_Checkes.Enabled = false;
                    ribbonPageGroup_Checkes.Visible = false;
                }
                else
                {
                    ribbonPageGroup_Checkes.Enabled = true;
                    ribbonPageGroup_Checkes.Visible = true;
                }

                // CalcMaliatBarAvarezAfzoodeh is the single user flag behind this group.
                if (!CurrentUser_Data.CalcMaliatBarAvarezAfzoodeh &&
                    !CurrentUser_Data.SuperVisor)
                {
                    ribbonPageGroup_SayerAmaliyat.Enabled = false;
                    ribbonPageGroup_SayerAmaliyat.Visible = false;
                }
                else
                {
                    ribbonPageGroup_SayerAmaliyat.Enabled = true;
                    ribbonPageGroup_SayerAmaliyat.Visible = true;
                }
                #endregion
                #region Firstdoreh items
                // The data layer is queried again here instead of reading _IsFirstDoreh. This
                // choice decides which of the two pruning branches runs.
                if (m_SanadDA.IsFirstDoreh())
                {
                    // The first-period nav group is made active before the ribbon pages are
                    // pruned. The navigation bar keeps its other groups, whose state was set by
                    // the flag blocks above.
                    navBarControl_Menu.ActiveGroup = navBarGroup_FirstDoreh;
                    // These two bars are disposed rather than hidden. Nothing later in the method
                    // can bring them back by changing a flag.
                    bar_ForiS.Dispose();
                    bar_ForiD.Dispose();
                    foreach (RibbonPage foreach_loopVariable in HomePageForm_ribbonControl.Pages)
                    {
                        // Pages are matched by their Name string, not by the FirstDoreh field.
                        // Renaming a page in the designer changes which pages survive this loop.
                        if (foreach_loopVariable.Name != "FirstDoreh" && foreach_loopVariable.Name != "myHelp")
                        {
                            foreach_loopVariable.Visible = false;
                            foreach (RibbonPageGroup item1 in foreach_loopVariable.Groups)
                            {
                                item1.Visible = false;
                                foreach (BarButtonItemLink item2 in item1.ItemLinks)
                                {
                                    item2.Visible = false;
                                    // The link is hidden, and so is the item itself through its
                                    // Visibility. This clears items that the flag blocks had set
                                    // to Always, such as the regular Customer item.
                                    item2.Item.Visibility = BarItemVisibility.Never;
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Outside the first period, the first-period nav group is disposed rather than
                    // hidden. Its items' flags from the top region therefore no longer reach the
                    // navigation bar.
                    navBarGroup_FirstDoreh.Dispose();
                    foreach (RibbonPage foreach_loopVariable in HomePageForm_ribbonControl.Pages)
                    {
                        if (foreach_loopVariable.Name == "FirstDoreh")
                        {
                            foreach_loopVariable.Visible = false;
                            foreach (RibbonPageGroup item1 in foreach_loopVariable.Groups)
                            {
                                item1.Visible = false;
                                // Only the links are hidden in this branch. The items keep the
                                // Visibility that the first-period flag blocks gave them.
                                foreach (BarButtonItemLink item2 in item1.ItemLinks)
                                    item2.Visible = false;
                            }
                        }
                    }

                    // The customer-side nav group becomes the active one after the first-period
                    // group is gone.
                    navBarControl_Menu.ActiveGroup = navBarGroup_Parvandeh;
                }
                #endregion
            }
            catch (Exception ex)
            {
                // Only the exception message is shown. The stack trace and exception type are not
                // displayed or kept by this handler.
                XtraMessageBox.Show(ex.Message);
            }

            // This call sits after the catch, so it also runs after a failure partway through the
            // menu setup. In that case it works on whatever mix of states the earlier blocks had
            // reached.
            SetMenuByWelvevikCode();
        }
    }
}
