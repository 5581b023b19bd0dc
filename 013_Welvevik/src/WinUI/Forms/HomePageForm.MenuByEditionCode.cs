/*
 * Fits the home form's ribbon and navigation-bar menus to the edition code in TAG_CODE and to the
 * feature markers in the kit string SplashForm._Kit. A switch on the code writes the window title
 * and turns off each feature that edition leaves out, both its ribbon item and its nav-bar item.
 * An unrecognised code raises error flags and ends the application. After the switch, substring
 * tests on the kit string show or hide more items, append markers to the kit string, write the
 * MainServer setting and extend the title. Later steps can override earlier ones, so the order of
 * steps matters.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;

namespace Welvevik.WinUI.Forms;

public partial class HomePageForm : RibbonForm
{

    /// <summary>
    /// Reads TAG_CODE and SplashForm._Kit. It writes only to menu items, toolbars, ribbon groups,
    /// the form's Text, the kit string, and one setting through m_SoftwareSettingDA. Almost every
    /// step only turns items off. Only three steps turn items on: the Kiosk block, its kitchen
    /// re-show for codes 13 and 19, and the ProductGroupedSood test. Nothing resets the menus
    /// first, so the result depends on the state the controls held before the call. A second call
    /// cannot bring back an item the first call hid, unless one of those three steps shows it.
    /// </summary>
    void SetMenuByWelvevikCode()
    {
        // One try block wraps the whole method, so an exception at any step skips every step after
        // it and lands in the catch at the end. For example, a null kit string makes IndexOf
        // throw. The menus are then left part-way. If the MainServer settings write throws, the
        // merge, instalment and mirroring steps below never run, and the items they govern keep
        // their earlier state.
        try
        {

            // The match is on the exact string, so "10" selects the first case, while "010", " 10"
            // or a null TAG_CODE fall through to default and stop the program. Ten codes are
            // handled: 10, 11, 12, 13 and 19, then 20, 21, 22, 23 and 29. Each case only hides,
            // disables or renames items and none of them shows one. Any item a case does not touch
            // keeps whatever state it had when the method began.
            switch (TAG_CODE)
            {
                // Code 10 turns off every item that code 11 turns off, plus more. ABPInvoice,
                // AmariReports, ColMoienTafzili, AzmayeshiTaraz and the four Amani kardex and
                // balance items stay available under code 11 but are turned off here.
                case "10":
                    {
                        // Each case first replaces the whole window caption with its own Persian
                        // title naming the code. Everything later in the method only appends to
                        // Text, so this title is the base for the kit suffixes and the name read
                        // from the settings. The default branch never sets it.
                        Text = $"نرم افزار کهکشان پلاس - کد 10 - نسخه پایه ";

                        #region Products

                        // Every feature is switched off the same way. Its ribbon BarItem gets
                        // BarItemVisibility.Never and Enabled false, and its NavBar item gets
                        // Visible false and Enabled false. Each feature shows up in both menus, so
                        // turning off only one of the pair would leave the other still showing.
                        // EditListiAvvalehDorehKala is turned off by codes 10, 11, 20 and 21.
                        EditListiAvvalehDorehKala.Visibility = BarItemVisibility.Never;
                        EditListiAvvalehDorehKala.Enabled = false;
                        navBarItem_EditListiAvvalehDorehKala.Visible = false;
                        EditListiAvvalehDorehKala.Enabled = false;

                        // VasetehGroupForosh, the age-group sales item below and
                        // SarfaslTarkibiReport are turned off by codes 10, 11, 12, 20, 21 and 22.
                        // Codes 13, 19, 23 and 29 leave all three alone, so for them these items
                        // keep their prior state.
                        VasetehGroupForosh.Visibility = BarItemVisibility.Never;
                        VasetehGroupForosh.Enabled = false;
                        navBarItem_VasetehGroupForosh.Visible = false;
                        navBarItem_VasetehGroupForosh.Enabled = false;

                        barButtonItem_UserForooshGroupedByProductAgeGroupName.Visibility = BarItemVisibility.Never;
                        barButtonItem_UserForooshGroupedByProductAgeGroupName.Enabled = false;
                        navBarItem_UserForooshGroupedByProductAgeGroupName.Visible = false;
                        navBarItem_UserForooshGroupedByProductAgeGroupName.Enabled = false;

                        SarfaslTarkibiReport.Visibility = BarItemVisibility.Never;
                        SarfaslTarkibiReport.Enabled = false;
                        navBarItem_SarfaslTarkibiReport.Visible = false;
                        navBarItem_SarfaslTarkibiReport.Enabled = false;

                        // PublicPrinter is turned off by every case except codes 23 and 29. Those
                        // are the only editions in which it keeps its prior state.
                        PublicPrinter.Visibility = BarItemVisibility.Never;
                        PublicPrinter.Enabled = false;
                        navBarItem_PublicPrinter.Visible = false;
                        navBarItem_PublicPrinter.Enabled = false;

                        #endregion

                        #region Orders

                        // The ProductOrder ribbon group is hidden through its Visible flag alone,
                        // and then the ProductOrder item and its nav-bar twin are turned off one
                        // by one. Codes 10, 11, 12, 20, 21 and 22 do this. Codes 13, 19, 23 and 29
                        // keep the order group and item.
                        ribbonPageGroup_ProductOrder.Visible = false;

                        ProductOrder.Visibility = BarItemVisibility.Never;
                        ProductOrder.Enabled = false;
                        navBarItem_ProductOrder.Visible = false;
                        navBarItem_ProductOrder.Enabled = false;

                        #endregion

                        #region Adjustment
                        // AdjustmentFirstDoreh and Adjustment are both turned off only by codes 10
                        // and 11. Code 22 turns off AdjustmentFirstDoreh alone. Codes 12, 13, 19,
                        // 20, 21, 23 and 29 keep both.
                        AdjustmentFirstDoreh.Visibility = BarItemVisibility.Never;
                        AdjustmentFirstDoreh.Enabled = false;
                        navBarItem_AdjustmentFirstDoreh.Visible = false;
                        navBarItem_AdjustmentFirstDoreh.Enabled = false;

                        // KitchenFirstDoreh is turned off by codes 10, 11, 12, 13, 19, 20 and 22,
                        // and kept by 21, 23 and 29. The Kiosk step after the switch brings back
                        // Kitchen and its ribbon group for codes 13 and 19, but not this item, so
                        // it stays off for them even with the Kiosk kit.
                        KitchenFirstDoreh.Visibility = BarItemVisibility.Never;
                        KitchenFirstDoreh.Enabled = false;
                        navBarItem_KitchenFirstDoreh.Visible = false;
                        navBarItem_KitchenFirstDoreh.Enabled = false;

                        Adjustment.Visibility = BarItemVisibility.Never;
                        Adjustment.Enabled = false;
                        navBarItem_Adjustment.Visible = false;
                        navBarItem_Adjustment.Enabled = false;

                        // Hiding the KitchenTools group does not change the Kitchen, RestLocation
                        // and RemotePrinter items, which are turned off separately below. Showing
                        // the group again therefore does not by itself bring them back, and the
                        // Kiosk step re-enables Kitchen explicitly beside the group. The same
                        // codes that turn off KitchenFirstDoreh hide this group.
                        ribbonPageGroup_KitchenTools.Visible = false;

                        Kitchen.Visibility = BarItemVisibility.Never;
                        Kitchen.Enabled = false;
                        navBarItem_Kitchen.Visible = false;
                        navBarItem_Kitchen.Enabled = false;

                        // RestLocation is turned off by the same seven codes as KitchenFirstDoreh.
                        // The Kiosk step leaves it off, so codes 13 and 19 never get it back.
                        RestLocation.Visibility = BarItemVisibility.Never;
                        RestLocation.Enabled = false;
                        navBarItem_RestLocation.Visible = false;
                        navBarItem_RestLocation.Enabled = false;

                        // RemotePrinter is turned off unconditionally by codes 10, 11, 12, 20, 21
                        // and 22. Code 13 turns it off only when the kit lacks "RemotePrinter".
                        // Codes 19, 23 and 29 never touch it.
                        RemotePrinter.Visibility = BarItemVisibility.Never;
                        RemotePrinter.Enabled = false;
                        navBarItem_RemotePrinter.Visible = false;
                        navBarItem_RemotePrinter.Enabled = false;

                        #endregion

                        #region DigiScale
                        // DigiScale and DigiScaleAvvaleDoreh are turned off by codes 10, 11, 20,
                        // 21 and 22. Codes 12, 13, 19, 23 and 29 keep both.
                        DigiScale.Visibility = BarItemVisibility.Never;
                        DigiScale.Enabled = false;
                        navBarItem_DigiScale.Visible = false;
                        navBarItem_DigiScale.Enabled = false;

                        DigiScaleAvvaleDoreh.Visibility = BarItemVisibility.Never;
                        DigiScaleAvvaleDoreh.Enabled = false;
                        navBarItem_DigiScaleAvvaleDoreh.Visible = false;
                        navBarItem_DigiScaleAvvaleDoreh.Enabled = false;

                        // MHazineh is turned off here and by codes 11, 20 and 21. Later, every
                        // edition also turns it off when the kit lacks "mhaz", and nothing turns
                        // it on again. For these four codes the kit marker cannot restore it; the
                        // other codes keep it only when "mhaz" appears in the kit.
                        MHazineh.Visibility = BarItemVisibility.Never;
                        MHazineh.Enabled = false;
                        navBarItem_MHazineh.Visible = false;
                        navBarItem_MHazineh.Enabled = false;
                        #endregion

                        #region InvoiceDari

                        // ABPInvoice is turned off only by codes 10, 20 and 21. Code 11, otherwise
                        // close to this case, keeps it.
                        ABPInvoice.Visibility = BarItemVisibility.Never;
                        ABPInvoice.Enabled = false;
                        navBarItem_ABPInvoice.Visible = false;
                        navBarItem_ABPInvoice.Enabled = false;

                        // ForiInvoice is turned off by codes 10, 11, 20, 21, 22, 23 and 29, and
                        // kept by 12, 13 and 19. Its final state is copied to the minimal-form
                        // button at the end of the method, so turning it off here turns that
                        // button off too. bar_ForiS is hidden by exactly the same codes.
                        ForiInvoice.Visibility = BarItemVisibility.Never;
                        ForiInvoice.Enabled = false;
                        navBarItem_ForiInvoice.Visible = false;
                        navBarItem_ForiInvoice.Enabled = false;

                        // ForiArshiveS is turned off by the same seven codes as ForiInvoice. Two
                        // buttons copy its final state at the end,
                        // barButtonItem_SpeedInvoiceSEditedList and
                        // barButtonItem_SpeedInvoiceMobileForm, so they follow whatever this line
                        // sets.
                        ForiArshiveS.Visibility = BarItemVisibility.Never;
                        ForiArshiveS.Enabled = false;
                        navBarItem_ForiArshiveS.Visible = false;
                        navBarItem_ForiArshiveS.Enabled = false;

                        #endregion

                        #region Tolid

                        // Codes 10 and 11 turn off Tolid1 and TolidFormula outright. Codes 12, 13
                        // and 19 turn them off, together with the Tolid ribbon group and
                        // TolidFormulaFirstDoreh, only when the kit lacks "tolid". Code 20 turns
                        // off TolidFormula alone, and code 21 turns off TolidFormula and renames
                        // Tolid1. Codes 22, 23 and 29 keep both.
                        Tolid1.Visibility = BarItemVisibility.Never;
                        Tolid1.Enabled = false;
                        navBarItem_Tolid1.Visible = false;
                        navBarItem_Tolid1.Enabled = false;

                        TolidFormula.Visibility = BarItemVisibility.Never;
                        TolidFormula.Enabled = false;
                        navBarItem_TolidFormula.Visible = false;
                        navBarItem_TolidFormula.Enabled = false;

                        #endregion

                        #region Restoran

                        // The Restoran ribbon group is both hidden and disabled. Codes 10, 11, 12,
                        // 13 and 19 do this together with RestoranInvoice, RestForiInvoice,
                        // RestInvoiceComment and ForiArshiveD. Codes 20, 21, 22, 23 and 29 keep
                        // the group, though 20, 21 and 22 still turn off RestInvoiceComment.
                        ribbonPageGroup_Restoran.Visible = false;
                        ribbonPageGroup_Restoran.Enabled = false;

                        RestoranInvoice.Enabled = false;
                        navBarItem_RestoranInvoice.Visible = false;
                        navBarItem_RestoranInvoice.Enabled = false;

                        RestInvoiceComment.Enabled = false;
                        navBarItem_RestInvoiceComment.Visible = false;
                        navBarItem_RestInvoiceComment.Enabled = false;

                        RestForiInvoice.Visibility = BarItemVisibility.Never;
                        RestForiInvoice.Enabled = false;
                        navBarItem_RestForiInvoice.Visible = false;
                        navBarItem_RestForiInvoice.Enabled = false;

                        // ForiArshiveD and bar_ForiD are turned off by the same five codes, 10,
                        // 11, 12, 13 and 19. barButtonItem_SpeedInvoiceDEditedList copies
                        // ForiArshiveD's final state at the end of the method.
                        ForiArshiveD.Visibility = BarItemVisibility.Never;
                        ForiArshiveD.Enabled = false;
                        navBarItem_ForiArshiveD.Visible = false;
                        navBarItem_ForiArshiveD.Enabled = false;

                        // Havaleh and SodorSanad are turned off by codes 10, 11, 20, 21 and 22,
                        // and kept by 12, 13, 19, 23 and 29.
                        Havaleh.Visibility = BarItemVisibility.Never;
                        Havaleh.Enabled = false;
                        navBarItem_Havaleh.Visible = false;
                        navBarItem_Havaleh.Enabled = false;

                        SodorSanad.Visibility = BarItemVisibility.Never;
                        SodorSanad.Enabled = false;
                        navBarItem_SodorSanad.Visible = false;
                        navBarItem_SodorSanad.Enabled = false;

                        // AmaniCheck is turned off by codes 10, 11, 20 and 21. Unlike Havaleh and
                        // SodorSanad, code 22 keeps it.
                        AmaniCheck.Visibility = BarItemVisibility.Never;
                        AmaniCheck.Enabled = false;
                        navBarItem_AmaniCheck.Visible = false;
                        navBarItem_AmaniCheck.Enabled = false;

                        // PrintCheck is turned off by codes 10, 11, 12, 20, 21 and 22. Code 12
                        // thus drops check printing while keeping AmaniCheck.
                        PrintCheck.Visibility = BarItemVisibility.Never;
                        PrintCheck.Enabled = false;
                        navBarItem_PrintCheck.Visible = false;
                        navBarItem_PrintCheck.Enabled = false;

                        // Aghsat is turned off by codes 10, 11, 12, 20, 21 and 22. The kit test
                        // near the end can turn it off but never on. For these codes an "Aghsat"
                        // marker in the kit does not restore it, and codes 13, 19, 23 and 29 keep
                        // it only when the kit contains that marker.
                        Aghsat.Visibility = BarItemVisibility.Never;
                        Aghsat.Enabled = false;
                        navBarItem_Aghsat.Visible = false;
                        navBarItem_Aghsat.Enabled = false;

                        // RestoranPrintSetting is turned off by the same five codes that hide the
                        // Restoran group: 10, 11, 12, 13 and 19.
                        RestoranPrintSetting.Visibility = BarItemVisibility.Never;
                        RestoranPrintSetting.Enabled = false;
                        navBarItem_RestoranPrintSetting.Visible = false;
                        navBarItem_RestoranPrintSetting.Enabled = false;

                        // AmariReports, ColMoienTafzili and AzmayeshiTaraz are turned off only by
                        // code 10. Every other edition leaves them in their prior state.
                        AmariReports.Visibility = BarItemVisibility.Never;
                        AmariReports.Enabled = false;
                        navBarItem_AmariReports.Visible = false;
                        navBarItem_AmariReports.Enabled = false;

                        // MororeHesabha and MoienProducts are turned off by codes 10, 11, 12, 20,
                        // 21 and 22. TarazNameh is turned off by the same codes except 12.
                        MororeHesabha.Visibility = BarItemVisibility.Never;
                        MororeHesabha.Enabled = false;
                        navBarItem_MororeHesabha.Visible = false;
                        navBarItem_MororeHesabha.Enabled = false;

                        ColMoienTafzili.Visibility = BarItemVisibility.Never;
                        ColMoienTafzili.Enabled = false;
                        navBarItem_ColMoienTafzili.Visible = false;
                        navBarItem_ColMoienTafzili.Enabled = false;

                        AzmayeshiTaraz.Visibility = BarItemVisibility.Never;
                        AzmayeshiTaraz.Enabled = false;
                        navBarItem_AzmayeshiTaraz.Visible = false;
                        navBarItem_AzmayeshiTaraz.Enabled = false;

                        TarazNameh.Visibility = BarItemVisibility.Never;
                        TarazNameh.Enabled = false;
                        navBarItem_TarazNameh.Visible = false;
                        navBarItem_TarazNameh.Enabled = false;

                        MoienProducts.Visibility = BarItemVisibility.Never;
                        MoienProducts.Enabled = false;
                        navBarItem_MoienProducts.Visible = false;
                        navBarItem_MoienProducts.Enabled = false;

                        // UsersForosh is turned off only by codes 10 and 11.
                        UsersForosh.Visibility = BarItemVisibility.Never;
                        UsersForosh.Enabled = false;
                        navBarItem_UsersForosh.Visible = false;
                        navBarItem_UsersForosh.Enabled = false;

                        // The four Amani kardex and balance items here are turned off by codes 10,
                        // 20 and 21. Codes 11 and 22 keep them, as do 12, 13, 19, 23 and 29.
                        AmaniOutKardex.Visibility = BarItemVisibility.Never;
                        AmaniOutKardex.Enabled = false;
                        navBarItem_AmaniOutKardex.Visible = false;
                        navBarItem_AmaniOutKardex.Enabled = false;

                        AmaniInKardex.Visibility = BarItemVisibility.Never;
                        AmaniInKardex.Enabled = false;
                        navBarItem_AmaniInKardex.Visible = false;
                        navBarItem_AmaniInKardex.Enabled = false;

                        MandehAmaniIn.Visibility = BarItemVisibility.Never;
                        MandehAmaniIn.Enabled = false;
                        navBarItem_MandehAmaniIn.Visible = false;
                        navBarItem_MandehAmaniIn.Enabled = false;

                        MandehAmaniOut.Visibility = BarItemVisibility.Never;
                        MandehAmaniOut.Enabled = false;
                        navBarItem_MandehAmaniOut.Visible = false;
                        navBarItem_MandehAmaniOut.Enabled = false;

                        // GardeshKoliKala, ShowProductKardexGroup, KholaseFY and RaasCheck are
                        // turned off together by codes 10, 11, 12, 20, 21 and 22.
                        GardeshKoliKala.Visibility = BarItemVisibility.Never;
                        GardeshKoliKala.Enabled = false;
                        navBarItem_GardeshKoliKala.Visible = false;
                        navBarItem_GardeshKoliKala.Enabled = false;

                        ShowProductKardexGroup.Visibility = BarItemVisibility.Never;
                        ShowProductKardexGroup.Enabled = false;
                        navBarItem_ShowProductKardexGroup.Visible = false;
                        navBarItem_ShowProductKardexGroup.Enabled = false;

                        KholaseFY.Visibility = BarItemVisibility.Never;
                        KholaseFY.Enabled = false;
                        navBarItem_KholaseFY.Visible = false;
                        navBarItem_KholaseFY.Enabled = false;

                        // For RaasCheck the Enabled assignment comes before the Visibility one.
                        // The two properties are independent, so the order changes nothing.
                        RaasCheck.Enabled = false;
                        RaasCheck.Visibility = BarItemVisibility.Never;
                        navBarItem_RaasCheck.Visible = false;
                        navBarItem_RaasCheck.Enabled = false;

                        // Each of the two toolbars gets both Visible false and OptionsBar.Hidden
                        // true. bar_ForiS goes with ForiInvoice and bar_ForiD with ForiArshiveD.
                        // Each toolbar is hidden by exactly the codes that turn off its item, so a
                        // code that keeps the item keeps the toolbar too.
                        bar_ForiS.Visible = false;
                        bar_ForiS.OptionsBar.Hidden = true;
                        bar_ForiD.Visible = false;
                        bar_ForiD.OptionsBar.Hidden = true;
                        #endregion

                        #region Tolid

                        // TolidFormulaFirstDoreh is turned off unconditionally by codes 10, 11,
                        // 20, 21 and 22. Codes 12, 13 and 19 turn it off only without the "tolid"
                        // kit marker, and codes 23 and 29 keep it.
                        TolidFormulaFirstDoreh.Visibility = BarItemVisibility.Never;
                        TolidFormulaFirstDoreh.Enabled = false;
                        navBarItem_TolidFormulaFirstDoreh.Visible = false;
                        navBarItem_TolidFormulaFirstDoreh.Enabled = false;

                        #endregion

                        #region Tools

                        // GroupCheck is turned off by codes 10, 11, 12, 20, 21 and 22.
                        GroupCheck.Visibility = BarItemVisibility.Never;
                        GroupCheck.Enabled = false;
                        navBarItem_GroupCheck.Visible = false;
                        navBarItem_GroupCheck.Enabled = false;
                        #endregion

                        #region Nemoodar

                        // The chart-reports ribbon group is hidden and disabled, and its three
                        // report items are turned off one by one. Codes 10, 11, 12, 20, 21 and 22
                        // do this.
                        ribbonPageGroup_ChartReports.Visible = false;
                        ribbonPageGroup_ChartReports.Enabled = false;

                        MahanehChartReport.Visibility = BarItemVisibility.Never;
                        MahanehChartReport.Enabled = false;
                        navBarItem_MahanehChartReport.Visible = false;
                        navBarItem_MahanehChartReport.Enabled = false;

                        DailyChartReport.Visibility = BarItemVisibility.Never;
                        DailyChartReport.Enabled = false;
                        navBarItem_DailyChartReport.Visible = false;
                        navBarItem_DailyChartReport.Enabled = false;

                        HourlyChartReport.Visibility = BarItemVisibility.Never;
                        HourlyChartReport.Enabled = false;
                        navBarItem_HourlyChartReport.Visible = false;
                        navBarItem_HourlyChartReport.Enabled = false;

                        #endregion

                        // The items from here to the end of the case form one list that codes 10,
                        // 11, 12, 20, 21 and 22 all turn off. Codes 13, 19, 23 and 29 keep them,
                        // apart from MizaneKoleSoodProductGroup. Codes 23 and 29 always turn it
                        // off, and code 19 turns it off without the PakhsheSard marker.
                        ProductSumTedadi.Visibility = BarItemVisibility.Never;
                        ProductSumTedadi.Enabled = false;
                        navBarItem_ProductSumTedadi.Visible = false;
                        navBarItem_ProductSumTedadi.Enabled = false;

                        ProductEditList.Visibility = BarItemVisibility.Never;
                        ProductEditList.Enabled = false;
                        navBarItem_ProductEditList.Visible = false;
                        navBarItem_ProductEditList.Enabled = false;

                        PrintBarcodeListi.Visibility = BarItemVisibility.Never;
                        PrintBarcodeListi.Enabled = false;
                        navBarItem_PrintBarcodeListi.Visible = false;
                        navBarItem_PrintBarcodeListi.Enabled = false;

                        MandehRialiAnbarByAve.Visibility = BarItemVisibility.Never;
                        MandehRialiAnbarByAve.Enabled = false;
                        navBarItem_MandehRialiAnbarByAve.Visible = false;
                        navBarItem_MandehRialiAnbarByAve.Enabled = false;

                        // Each assignment in a case touches only its own item, so the order of
                        // blocks inside a case has no effect. Code 11 places AnbarGardani among
                        // the product items with the same result. Order matters only relative to
                        // the kit steps after the switch.
                        AnbarGardani.Visibility = BarItemVisibility.Never;
                        AnbarGardani.Enabled = false;
                        navBarItem_AnbarGardani.Visible = false;
                        navBarItem_AnbarGardani.Enabled = false;

                        // The four import-from-Excel items, with their FirstDoreh variants, are
                        // turned off together by the same six codes as the rest of this list.
                        ImportPakhshCustomerFromExcelFirstDoreh.Visibility = BarItemVisibility.Never;
                        ImportPakhshCustomerFromExcelFirstDoreh.Enabled = false;
                        navBarItem_ImportPakhshCustomerFromExcelFirstDoreh.Visible = false;
                        navBarItem_ImportPakhshCustomerFromExcelFirstDoreh.Enabled = false;

                        ImportPakhshCustomerFromExcel.Visibility = BarItemVisibility.Never;
                        ImportPakhshCustomerFromExcel.Enabled = false;
                        navBarItem_ImportPakhshCustomerFromExcel.Visible = false;
                        navBarItem_ImportPakhshCustomerFromExcel.Enabled = false;

                        ImportProductFromExcelFirstDoreh.Visibility = BarItemVisibility.Never;
                        ImportProductFromExcelFirstDoreh.Enabled = false;
                        navBarItem_ImportProductFromExcelFirstDoreh.Visible = false;
                        navBarItem_ImportProductFromExcelFirstDoreh.Enabled = false;

                        ImportProductFromExcel.Visibility = BarItemVisibility.Never;
                        ImportProductFromExcel.Enabled = false;
                        navBarItem_ImportProductFromExcel.Visible = false;
                        navBarItem_ImportProductFromExcel.Enabled = false;

                        UserForoshByProductGrouped.Enabled = false;
                        UserForoshByProductGrouped.Visibility = BarItemVisibility.Never;
                        navBarItem_UserForoshByProductGrouped.Visible = false;
                        navBarItem_UserForoshByProductGrouped.Enabled = false;

                        // MizaneKoleSoodProductGroup can be shown again after the switch by the
                        // ProductGroupedSood kit test, whatever the edition. With the kit
                        // "tolid%ProductGroupedSood", IndexOf returns 6, which is above 0, so the
                        // item comes back even though this case turned it off. If the marker
                        // starts the string, IndexOf returns 0 and the item stays off.
                        MizaneKoleSoodProductGroup.Enabled = false;
                        MizaneKoleSoodProductGroup.Visibility = BarItemVisibility.Never;
                        navBarItem_MizaneKoleSoodProductGroup.Visible = false;
                        navBarItem_MizaneKoleSoodProductGroup.Enabled = false;
                    }
                    // Each case ends in break, so only one case's settings apply. Control then
                    // continues to the Kiosk step after the switch.
                    break;
                // Code 11 is code 10 minus seven items that it leaves in their prior state:
                // ABPInvoice, AmariReports, ColMoienTafzili, AzmayeshiTaraz and the four Amani
                // kardex and balance items.
                case "11":
                    {
                        Text = $"نرم افزار کهکشان پلاس - کد 11 - نسخه فروشگاهی - شرکتی  ساده ";

                        #region Products

                        EditListiAvvalehDorehKala.Visibility = BarItemVisibility.Never;
                        EditListiAvvalehDorehKala.Enabled = false;
                        navBarItem_EditListiAvvalehDorehKala.Visible = false;
                        EditListiAvvalehDorehKala.Enabled = false;

                        VasetehGroupForosh.Visibility = BarItemVisibility.Never;
                        VasetehGroupForosh.Enabled = false;
                        navBarItem_VasetehGroupForosh.Visible = false;
                        navBarItem_VasetehGroupForosh.Enabled = false;

                        barButtonItem_UserForooshGroupedByProductAgeGroupName.Visibility = BarItemVisibility.Never;
                        barButtonItem_UserForooshGroupedByProductAgeGroupName.Enabled = false;
                        navBarItem_UserForooshGroupedByProductAgeGroupName.Visible = false;
                        navBarItem_UserForooshGroupedByProductAgeGroupName.Enabled = false;

                        SarfaslTarkibiReport.Visibility = BarItemVisibility.Never;
                        SarfaslTarkibiReport.Enabled = false;
                        navBarItem_SarfaslTarkibiReport.Visible = false;
                        navBarItem_SarfaslTarkibiReport.Enabled = false;

                        AnbarGardani.Visibility = BarItemVisibility.Never;
                        AnbarGardani.Enabled = false;
                        navBarItem_AnbarGardani.Visible = false;
                        navBarItem_AnbarGardani.Enabled = false;

                        PublicPrinter.Visibility = BarItemVisibility.Never;
                        PublicPrinter.Enabled = false;
                        navBarItem_PublicPrinter.Visible = false;
                        navBarItem_PublicPrinter.Enabled = false;

                        #endregion

                        #region Orders

                        ribbonPageGroup_ProductOrder.Visible = false;

                        ProductOrder.Visibility = BarItemVisibility.Never;
                        ProductOrder.Enabled = false;
                        navBarItem_ProductOrder.Visible = false;
                        navBarItem_ProductOrder.Enabled = false;

                        #endregion

                        #region Adjustment
                        AdjustmentFirstDoreh.Visibility = BarItemVisibility.Never;
                        AdjustmentFirstDoreh.Enabled = false;
                        navBarItem_AdjustmentFirstDoreh.Visible = false;
                        navBarItem_AdjustmentFirstDoreh.Enabled = false;

                        KitchenFirstDoreh.Visibility = BarItemVisibility.Never;
                        KitchenFirstDoreh.Enabled = false;
                        navBarItem_KitchenFirstDoreh.Visible = false;
                        navBarItem_KitchenFirstDoreh.Enabled = false;

                        Adjustment.Visibility = BarItemVisibility.Never;
                        Adjustment.Enabled = false;
                        navBarItem_Adjustment.Visible = false;
                        navBarItem_Adjustment.Enabled = false;

                        ribbonPageGroup_KitchenTools.Visible = false;

                        Kitchen.Visibility = BarItemVisibility.Never;
                        Kitchen.Enabled = false;
                        navBarItem_Kitchen.Visible = false;
                        navBarItem_Kitchen.Enabled = false;

                        RestLocation.Visibility = BarItemVisibility.Never;
                        RestLocation.Enabled = false;
                        navBarItem_RestLocation.Visible = false;
                        navBarItem_RestLocation.Enabled = false;
                        RemotePrinter.Visibility = BarItemVisibility.Never;
                        RemotePrinter.Enabled = false;
                        navBarItem_RemotePrinter.Visible = false;
                        navBarItem_RemotePrinter.Enabled = false;

                        #endregion

                        #region DigiScale
                        DigiScale.Visibility = BarItemVisibility.Never;
                        DigiScale.Enabled = false;
                        navBarItem_DigiScale.Visible = false;
                        navBarItem_DigiScale.Enabled = false;

                        DigiScaleAvvaleDoreh.Visibility = BarItemVisibility.Never;
                        DigiScaleAvvaleDoreh.Enabled = false;
                        navBarItem_DigiScaleAvvaleDoreh.Visible = false;
                        navBarItem_DigiScaleAvvaleDoreh.Enabled = false;

                        MHazineh.Visibility = BarItemVisibility.Never;
                        MHazineh.Enabled = false;
                        navBarItem_MHazineh.Visible = false;
                        navBarItem_MHazineh.Enabled = false;
                        #endregion

                        #region InvoiceDari

                        // Unlike code 10, this InvoiceDari block does not touch ABPInvoice, so
                        // code 11 keeps it.
                        ForiInvoice.Visibility = BarItemVisibility.Never;
                        ForiInvoice.Enabled = false;
                        navBarItem_ForiInvoice.Visible = false;
                        navBarItem_ForiInvoice.Enabled = false;

                        ForiArshiveS.Visibility = BarItemVisibility.Never;
                        ForiArshiveS.Enabled = false;
                        navBarItem_ForiArshiveS.Visible = false;
                        navBarItem_ForiArshiveS.Enabled = false;

                        #endregion

                        #region Tolid

                        Tolid1.Visibility = BarItemVisibility.Never;
                        Tolid1.Enabled = false;
                        navBarItem_Tolid1.Visible = false;
                        navBarItem_Tolid1.Enabled = false;

                        TolidFormula.Visibility = BarItemVisibility.Never;
                        TolidFormula.Enabled = false;
                        navBarItem_TolidFormula.Visible = false;
                        navBarItem_TolidFormula.Enabled = false;

                        #endregion

                        #region Restoran

                        ribbonPageGroup_Restoran.Visible = false;
                        ribbonPageGroup_Restoran.Enabled = false;

                        RestoranInvoice.Enabled = false;
                        navBarItem_RestoranInvoice.Visible = false;
                        navBarItem_RestoranInvoice.Enabled = false;

                        RestForiInvoice.Enabled = false;
                        navBarItem_RestForiInvoice.Visible = false;
                        navBarItem_RestForiInvoice.Enabled = false;

                        RestInvoiceComment.Enabled = false;
                        navBarItem_RestInvoiceComment.Visible = false;
                        navBarItem_RestInvoiceComment.Enabled = false;

                        ForiArshiveD.Visibility = BarItemVisibility.Never;
                        ForiArshiveD.Enabled = false;
                        navBarItem_ForiArshiveD.Visible = false;
                        navBarItem_ForiArshiveD.Enabled = false;

                        Havaleh.Visibility = BarItemVisibility.Never;
                        Havaleh.Enabled = false;
                        navBarItem_Havaleh.Visible = false;
                        navBarItem_Havaleh.Enabled = false;

                        SodorSanad.Visibility = BarItemVisibility.Never;
                        SodorSanad.Enabled = false;
                        navBarItem_SodorSanad.Visible = false;
                        navBarItem_SodorSanad.Enabled = false;

                        AmaniCheck.Visibility = BarItemVisibility.Never;
                        AmaniCheck.Enabled = false;
                        navBarItem_AmaniCheck.Visible = false;
                        navBarItem_AmaniCheck.Enabled = false;

                        PrintCheck.Visibility = BarItemVisibility.Never;
                        PrintCheck.Enabled = false;
                        navBarItem_PrintCheck.Visible = false;
                        navBarItem_PrintCheck.Enabled = false;

                        Aghsat.Visibility = BarItemVisibility.Never;
                        Aghsat.Enabled = false;
                        navBarItem_Aghsat.Visible = false;
                        navBarItem_Aghsat.Enabled = false;

                        RestoranPrintSetting.Visibility = BarItemVisibility.Never;
                        RestoranPrintSetting.Enabled = false;
                        navBarItem_RestoranPrintSetting.Visible = false;
                        navBarItem_RestoranPrintSetting.Enabled = false;

                        // This list skips AmariReports, ColMoienTafzili, AzmayeshiTaraz and the
                        // Amani kardex and balance items that code 10 turns off at this point, so
                        // code 11 keeps them.
                        MororeHesabha.Visibility = BarItemVisibility.Never;
                        MororeHesabha.Enabled = false;
                        navBarItem_MororeHesabha.Visible = false;
                        navBarItem_MororeHesabha.Enabled = false;

                        TarazNameh.Visibility = BarItemVisibility.Never;
                        TarazNameh.Enabled = false;
                        navBarItem_TarazNameh.Visible = false;
                        navBarItem_TarazNameh.Enabled = false;

                        MoienProducts.Visibility = BarItemVisibility.Never;
                        MoienProducts.Enabled = false;
                        navBarItem_MoienProducts.Visible = false;
                        navBarItem_MoienProducts.Enabled = false;

                        UsersForosh.Visibility = BarItemVisibility.Never;
                        UsersForosh.Enabled = false;
                        navBarItem_UsersForosh.Visible = false;
                        navBarItem_UsersForosh.Enabled = false;

                        GardeshKoliKala.Visibility = BarItemVisibility.Never;
                        GardeshKoliKala.Enabled = false;
                        navBarItem_GardeshKoliKala.Visible = false;
                        navBarItem_GardeshKoliKala.Enabled = false;

                        ShowProductKardexGroup.Visibility = BarItemVisibility.Never;
                        ShowProductKardexGroup.Enabled = false;
                        navBarItem_ShowProductKardexGroup.Visible = false;
                        navBarItem_ShowProductKardexGroup.Enabled = false;

                        KholaseFY.Visibility = BarItemVisibility.Never;
                        KholaseFY.Enabled = false;
                        navBarItem_KholaseFY.Visible = false;
                        navBarItem_KholaseFY.Enabled = false;

                        RaasCheck.Enabled = false;
                        RaasCheck.Visibility = BarItemVisibility.Never;
                        navBarItem_RaasCheck.Visible = false;
                        navBarItem_RaasCheck.Enabled = false;

                        bar_ForiS.Visible = false;
                        bar_ForiS.OptionsBar.Hidden = true;
                        bar_ForiD.Visible = false;
                        bar_ForiD.OptionsBar.Hidden = true;
                        #endregion

                        #region Tolid

                        TolidFormulaFirstDoreh.Visibility = BarItemVisibility.Never;
                        TolidFormulaFirstDoreh.Enabled = false;
                        navBarItem_TolidFormulaFirstDoreh.Visible = false;
                        navBarItem_TolidFormulaFirstDoreh.Enabled = false;

                        #endregion

                        #region Tools

                        GroupCheck.Visibility = BarItemVisibility.Never;
                        GroupCheck.Enabled = false;
                        navBarItem_GroupCheck.Visible = false;
                        navBarItem_GroupCheck.Enabled = false;
                        #endregion

                        #region Nemoodar

                        ribbonPageGroup_ChartReports.Visible = false;
                        ribbonPageGroup_ChartReports.Enabled = false;

                        MahanehChartReport.Visibility = BarItemVisibility.Never;
                        MahanehChartReport.Enabled = false;
                        navBarItem_MahanehChartReport.Visible = false;
                        navBarItem_MahanehChartReport.Enabled = false;

                        DailyChartReport.Visibility = BarItemVisibility.Never;
                        DailyChartReport.Enabled = false;
                        navBarItem_DailyChartReport.Visible = false;
                        navBarItem_DailyChartReport.Enabled = false;

                        HourlyChartReport.Visibility = BarItemVisibility.Never;
                        HourlyChartReport.Enabled = false;
                        navBarItem_HourlyChartReport.Visible = false;
                        navBarItem_HourlyChartReport.Enabled = false;

                        #endregion

                        ProductSumTedadi.Visibility = BarItemVisibility.Never;
                        ProductSumTedadi.Enabled = false;
                        navBarItem_ProductSumTedadi.Visible = false;
                        navBarItem_ProductSumTedadi.Enabled = false;

                        ProductEditList.Visibility = BarItemVisibility.Never;
                        ProductEditList.Enabled = false;
                        navBarItem_ProductEditList.Visible = false;
                        navBarItem_ProductEditList.Enabled = false;

                        PrintBarcodeListi.Visibility = BarItemVisibility.Never;
                        PrintBarcodeListi.Enabled = false;
                        navBarItem_PrintBarcodeListi.Visible = false;
                        navBarItem_PrintBarcodeListi.Enabled = false;

                        MandehRialiAnbarByAve.Visibility = BarItemVisibility.Never;
                        MandehRialiAnbarByAve.Enabled = false;
                        navBarItem_MandehRialiAnbarByAve.Visible = false;
                        navBarItem_MandehRialiAnbarByAve.Enabled = false;

                        ImportPakhshCustomerFromExcelFirstDoreh.Visibility = BarItemVisibility.Never;
                        ImportPakhshCustomerFromExcelFirstDoreh.Enabled = false;
                        navBarItem_ImportPakhshCustomerFromExcelFirstDoreh.Visible = false;
                        navBarItem_ImportPakhshCustomerFromExcelFirstDoreh.Enabled = false;

                        ImportPakhshCustomerFromExcel.Visibility = BarItemVisibility.Never;
                        ImportPakhshCustomerFromExcel.Enabled = false;
                        navBarItem_ImportPakhshCustomerFromExcel.Visible = false;
                        navBarItem_ImportPakhshCustomerFromExcel.Enabled = false;

                        ImportProductFromExcelFirstDoreh.Visibility = BarItemVisibility.Never;
                        ImportProductFromExcelFirstDoreh.Enabled = false;
                        navBarItem_ImportProductFromExcelFirstDoreh.Visible = false;
                        navBarItem_ImportProductFromExcelFirstDoreh.Enabled = false;

                        ImportProductFromExcel.Visibility = BarItemVisibility.Never;
                        ImportProductFromExcel.Enabled = false;
                        navBarItem_ImportProductFromExcel.Visible = false;
                        navBarItem_ImportProductFromExcel.Enabled = false;

                        UserForoshByProductGrouped.Enabled = false;
                        UserForoshByProductGrouped.Visibility = BarItemVisibility.Never;
                        navBarItem_UserForoshByProductGrouped.Visible = false;
                        navBarItem_UserForoshByProductGrouped.Enabled = false;

                        MizaneKoleSoodProductGroup.Enabled = false;
                        MizaneKoleSoodProductGroup.Visibility = BarItemVisibility.Never;
                        navBarItem_MizaneKoleSoodProductGroup.Visible = false;
                        navBarItem_MizaneKoleSoodProductGroup.Enabled = false;
                    }

                    break;
                // Code 12 keeps a wider set than 10 and 11. That set includes
                // EditListiAvvalehDorehKala, both adjustment items, the scale items, ABPInvoice,
                // ForiInvoice, ForiArshiveS, Havaleh, SodorSanad, AmaniCheck, TarazNameh,
                // UsersForosh and the Amani items. Production items depend on the "tolid" kit
                // marker.
                case "12":
                    {
                        Text = $"نرم افزار کهکشان پلاس - کد 12 - نسخه فروشگاهی - شرکتی  متوسط ";

                        #region Products

                        VasetehGroupForosh.Visibility = BarItemVisibility.Never;
                        VasetehGroupForosh.Enabled = false;
                        navBarItem_VasetehGroupForosh.Visible = false;
                        navBarItem_VasetehGroupForosh.Enabled = false;

                        barButtonItem_UserForooshGroupedByProductAgeGroupName.Visibility = BarItemVisibility.Never;
                        barButtonItem_UserForooshGroupedByProductAgeGroupName.Enabled = false;
                        navBarItem_UserForooshGroupedByProductAgeGroupName.Visible = false;
                        navBarItem_UserForooshGroupedByProductAgeGroupName.Enabled = false;

                        SarfaslTarkibiReport.Visibility = BarItemVisibility.Never;
                        SarfaslTarkibiReport.Enabled = false;
                        navBarItem_SarfaslTarkibiReport.Visible = false;
                        navBarItem_SarfaslTarkibiReport.Enabled = false;

                        AnbarGardani.Visibility = BarItemVisibility.Never;
                        AnbarGardani.Enabled = false;
                        navBarItem_AnbarGardani.Visible = false;
                        navBarItem_AnbarGardani.Enabled = false;

                        // Sabtevaghaye is turned off only by code 12; every other edition leaves
                        // it in its prior state.
                        Sabtevaghaye.Visibility = BarItemVisibility.Never;
                        Sabtevaghaye.Enabled = false;
                        navBarItem_Sabtevaghaye.Visible = false;
                        navBarItem_Sabtevaghaye.Enabled = false;

                        // The CustomersMap button and the Map ribbon group are hidden only in
                        // codes 12 and 21. No nav-bar item is set for the map in either case.
                        barButtonItem_CustomersMap.Visibility = BarItemVisibility.Never;
                        barButtonItem_CustomersMap.Enabled = false;
                        ribbonPageGroup_Map.Visible = false;

                        PublicPrinter.Visibility = BarItemVisibility.Never;
                        PublicPrinter.Enabled = false;
                        navBarItem_PublicPrinter.Visible = false;
                        navBarItem_PublicPrinter.Enabled = false;

                        #endregion

                        #region Orders

                        ribbonPageGroup_ProductOrder.Visible = false;

                        ProductOrder.Visibility = BarItemVisibility.Never;
                        ProductOrder.Enabled = false;
                        navBarItem_ProductOrder.Visible = false;
                        navBarItem_ProductOrder.Enabled = false;

                        #endregion

                        #region Tools

                        // In code 12 MororeHesabha, MoienProducts, PrintCheck and Aghsat go, while
                        // TarazNameh, AmaniCheck and UsersForosh stay in their prior state.
                        MororeHesabha.Visibility = BarItemVisibility.Never;
                        MororeHesabha.Enabled = false;
                        navBarItem_MororeHesabha.Visible = false;
                        navBarItem_MororeHesabha.Enabled = false;

                        MoienProducts.Visibility = BarItemVisibility.Never;
                        MoienProducts.Enabled = false;
                        navBarItem_MoienProducts.Visible = false;
                        navBarItem_MoienProducts.Enabled = false;

                        PrintCheck.Visibility = BarItemVisibility.Never;
                        PrintCheck.Enabled = false;
                        navBarItem_PrintCheck.Visible = false;
                        navBarItem_PrintCheck.Enabled = false;

                        Aghsat.Visibility = BarItemVisibility.Never;
                        Aghsat.Enabled = false;
                        navBarItem_Aghsat.Visible = false;
                        navBarItem_Aghsat.Enabled = false;

                        RestoranPrintSetting.Visibility = BarItemVisibility.Never;
                        RestoranPrintSetting.Enabled = false;
                        navBarItem_RestoranPrintSetting.Visible = false;
                        navBarItem_RestoranPrintSetting.Enabled = false;

                        // Code 12 turns off all the kitchen and restaurant-location items and
                        // RemotePrinter, as codes 10 and 11 do.
                        KitchenFirstDoreh.Visibility = BarItemVisibility.Never;
                        KitchenFirstDoreh.Enabled = false;
                        navBarItem_KitchenFirstDoreh.Visible = false;
                        navBarItem_KitchenFirstDoreh.Enabled = false;

                        ribbonPageGroup_KitchenTools.Visible = false;

                        Kitchen.Visibility = BarItemVisibility.Never;
                        Kitchen.Enabled = false;
                        navBarItem_Kitchen.Visible = false;
                        navBarItem_Kitchen.Enabled = false;

                        RestLocation.Visibility = BarItemVisibility.Never;
                        RestLocation.Enabled = false;
                        navBarItem_RestLocation.Visible = false;
                        navBarItem_RestLocation.Enabled = false;

                        RemotePrinter.Visibility = BarItemVisibility.Never;
                        RemotePrinter.Enabled = false;
                        navBarItem_RemotePrinter.Visible = false;
                        navBarItem_RemotePrinter.Enabled = false;

                        #endregion

                        #region Restoran

                        ribbonPageGroup_Restoran.Visible = false;
                        ribbonPageGroup_Restoran.Enabled = false;

                        RestoranInvoice.Visibility = BarItemVisibility.Never;
                        RestoranInvoice.Enabled = false;
                        navBarItem_RestoranInvoice.Visible = false;
                        navBarItem_RestoranInvoice.Enabled = false;

                        RestForiInvoice.Visibility = BarItemVisibility.Never;
                        RestForiInvoice.Enabled = false;
                        navBarItem_RestForiInvoice.Visible = false;
                        navBarItem_RestForiInvoice.Enabled = false;

                        RestInvoiceComment.Visibility = BarItemVisibility.Never;
                        RestInvoiceComment.Enabled = false;
                        navBarItem_RestInvoiceComment.Visible = false;
                        navBarItem_RestInvoiceComment.Enabled = false;

                        ForiArshiveD.Visibility = BarItemVisibility.Never;
                        ForiArshiveD.Enabled = false;
                        navBarItem_ForiArshiveD.Visible = false;
                        navBarItem_ForiArshiveD.Enabled = false;

                        GardeshKoliKala.Visibility = BarItemVisibility.Never;
                        GardeshKoliKala.Enabled = false;
                        navBarItem_GardeshKoliKala.Visible = false;
                        navBarItem_GardeshKoliKala.Enabled = false;

                        ShowProductKardexGroup.Visibility = BarItemVisibility.Never;
                        ShowProductKardexGroup.Enabled = false;
                        navBarItem_ShowProductKardexGroup.Visible = false;
                        navBarItem_ShowProductKardexGroup.Enabled = false;

                        KholaseFY.Visibility = BarItemVisibility.Never;
                        KholaseFY.Enabled = false;
                        navBarItem_KholaseFY.Visible = false;
                        navBarItem_KholaseFY.Enabled = false;

                        RaasCheck.Enabled = false;
                        RaasCheck.Visibility = BarItemVisibility.Never;
                        navBarItem_RaasCheck.Visible = false;
                        navBarItem_RaasCheck.Enabled = false;

                        // Only bar_ForiD is hidden here. bar_ForiS stays because code 12 keeps
                        // ForiInvoice and ForiArshiveS.
                        bar_ForiD.Visible = false;
                        bar_ForiD.OptionsBar.Hidden = true;
                        #endregion

                        #region Tools

                        GroupCheck.Visibility = BarItemVisibility.Never;
                        GroupCheck.Enabled = false;
                        navBarItem_GroupCheck.Visible = false;
                        navBarItem_GroupCheck.Enabled = false;
                        #endregion

                        #region Nemoodar

                        ribbonPageGroup_ChartReports.Visible = false;
                        ribbonPageGroup_ChartReports.Enabled = false;

                        MahanehChartReport.Visibility = BarItemVisibility.Never;
                        MahanehChartReport.Enabled = false;
                        navBarItem_MahanehChartReport.Visible = false;
                        navBarItem_MahanehChartReport.Enabled = false;

                        DailyChartReport.Visibility = BarItemVisibility.Never;
                        DailyChartReport.Enabled = false;
                        navBarItem_DailyChartReport.Visible = false;
                        navBarItem_DailyChartReport.Enabled = false;

                        HourlyChartReport.Visibility = BarItemVisibility.Never;
                        HourlyChartReport.Enabled = false;
                        navBarItem_HourlyChartReport.Visible = false;
                        navBarItem_HourlyChartReport.Enabled = false;

                        #endregion

                        ProductSumTedadi.Visibility = BarItemVisibility.Never;
                        ProductSumTedadi.Enabled = false;
                        navBarItem_ProductSumTedadi.Visible = false;
                        navBarItem_ProductSumTedadi.Enabled = false;

                        ProductEditList.Visibility = BarItemVisibility.Never;
                        ProductEditList.Enabled = false;
                        navBarItem_ProductEditList.Visible = false;
                        navBarItem_ProductEditList.Enabled = false;

                        PrintBarcodeListi.Visibility = BarItemVisibility.Never;
                        PrintBarcodeListi.Enabled = false;
                        navBarItem_PrintBarcodeListi.Visible = false;
                        navBarItem_PrintBarcodeListi.Enabled = false;

                        MandehRialiAnbarByAve.Visibility = BarItemVisibility.Never;
                        MandehRialiAnbarByAve.Enabled = false;
                        navBarItem_MandehRialiAnbarByAve.Visible = false;
                        navBarItem_MandehRialiAnbarByAve.Enabled = false;

                        ImportPakhshCustomerFromExcelFirstDoreh.Visibility = BarItemVisibility.Never;
                        ImportPakhshCustomerFromExcelFirstDoreh.Enabled = false;
                        navBarItem_ImportPakhshCustomerFromExcelFirstDoreh.Visible = false;
                        navBarItem_ImportPakhshCustomerFromExcelFirstDoreh.Enabled = false;

                        ImportPakhshCustomerFromExcel.Visibility = BarItemVisibility.Never;
                        ImportPakhshCustomerFromExcel.Enabled = false;
                        navBarItem_ImportPakhshCustomerFromExcel.Visible = false;
                        navBarItem_ImportPakhshCustomerFromExcel.Enabled = false;

                        ImportProductFromExcelFirstDoreh.Visibility = BarItemVisibility.Never;
                        ImportProductFromExcelFirstDoreh.Enabled = false;
                        navBarItem_ImportProductFromExcelFirstDoreh.Visible = false;
                        navBarItem_ImportProductFromExcelFirstDoreh.Enabled = false;

                        ImportProductFromExcel.Visibility = BarItemVisibility.Never;
                        ImportProductFromExcel.Enabled = false;
                        navBarItem_ImportProductFromExcel.Visible = false;
                        navBarItem_ImportProductFromExcel.Enabled = false;

                        UserForoshByProductGrouped.Enabled = false;
                        UserForoshByProductGrouped.Visibility = BarItemVisibility.Never;
                        navBarItem_UserForoshByProductGrouped.Visible = false;
                        navBarItem_UserForoshByProductGrouped.Enabled = false;

                        MizaneKoleSoodProductGroup.Enabled = false;
                        MizaneKoleSoodProductGroup.Visibility = BarItemVisibility.Never;
                        navBarItem_MizaneKoleSoodProductGroup.Visible = false;
                        navBarItem_MizaneKoleSoodProductGroup.Enabled = false;

                        #region Tolid
                        // The production items are turned off only when "tolid" occurs nowhere in
                        // the kit. With the kit "tolid%bon", IndexOf returns 0, which is not below
                        // 0, so they stay. The comparison is case-sensitive, so "Tolid" in the kit
                        // would not count and the items would go.
                        if (SplashForm._Kit.IndexOf("tolid") < 0)
                        {
                            // Only codes 12, 13 and 19 hide the Tolid ribbon group itself, and
                            // only inside this kit test. Code 21 renames it instead.
                            ribbonPageGroup_Tolid.Visible = false;

                            Tolid1.Visibility = BarItemVisibility.Never;
                            Tolid1.Enabled = false;
                            navBarItem_Tolid1.Visible = false;
                            navBarItem_Tolid1.Enabled = false;

                            TolidFormula.Visibility = BarItemVisibility.Never;
                            TolidFormula.Enabled = false;
                            navBarItem_TolidFormula.Visible = false;
                            navBarItem_TolidFormula.Enabled = false;

                            TolidFormulaFirstDoreh.Visibility = BarItemVisibility.Never;
                            TolidFormulaFirstDoreh.Enabled = false;
                            navBarItem_TolidFormulaFirstDoreh.Visible = false;
                            navBarItem_TolidFormulaFirstDoreh.Enabled = false;

                        }
                        #endregion

                    }

                    break;
                // Code 13 keeps most features. It turns off PublicPrinter, the kitchen and
                // restaurant items, and RemotePrinter unless the kit names it. The production
                // items go only without the "tolid" marker.
                case "13":
                    {
                        Text = $"نرم افزار کهکشان پلاس - کد 13 - نسخه فروشگاهی - شرکتی  پیشرفته ";

                        #region Calc
                        // PublicPrinter is the only item in this region for code 13.
                        PublicPrinter.Visibility = BarItemVisibility.Never;
                        PublicPrinter.Enabled = false;
                        navBarItem_PublicPrinter.Visible = false;
                        navBarItem_PublicPrinter.Enabled = false;

                        #endregion

                        #region Tools

                        RestoranPrintSetting.Visibility = BarItemVisibility.Never;
                        RestoranPrintSetting.Enabled = false;
                        navBarItem_RestoranPrintSetting.Visible = false;
                        navBarItem_RestoranPrintSetting.Enabled = false;

                        KitchenFirstDoreh.Visibility = BarItemVisibility.Never;
                        KitchenFirstDoreh.Enabled = false;
                        navBarItem_KitchenFirstDoreh.Visible = false;
                        navBarItem_KitchenFirstDoreh.Enabled = false;

                        ribbonPageGroup_KitchenTools.Visible = false;

                        Kitchen.Visibility = BarItemVisibility.Never;
                        Kitchen.Enabled = false;
                        navBarItem_Kitchen.Visible = false;
                        navBarItem_Kitchen.Enabled = false;

                        RestLocation.Visibility = BarItemVisibility.Never;
                        RestLocation.Enabled = false;
                        navBarItem_RestLocation.Visible = false;
                        navBarItem_RestLocation.Enabled = false;
                        // RemotePrinter stays for code 13 whenever "RemotePrinter" appears
                        // anywhere in the kit, including at index 0. For "RemotePrinter%bon",
                        // IndexOf gives 0, so the test is false and the printer stays. A
                        // lower-case "remoteprinter" does not match.
                        if (SplashForm._Kit.IndexOf("RemotePrinter") < 0)
                        {
                            RemotePrinter.Visibility = BarItemVisibility.Never;
                            RemotePrinter.Enabled = false;
                            navBarItem_RemotePrinter.Visible = false;
                            navBarItem_RemotePrinter.Enabled = false;
                        }
                        #endregion

                        #region Restoran

                        // Code 13 hides the Restoran group and its four items, but keeps
                        // ForiInvoice and ForiArshiveS with bar_ForiS. Only bar_ForiD is hidden.
                        ribbonPageGroup_Restoran.Visible = false;
                        ribbonPageGroup_Restoran.Enabled = false;

                        RestoranInvoice.Visibility = BarItemVisibility.Never;
                        RestoranInvoice.Enabled = false;
                        navBarItem_RestoranInvoice.Visible = false;
                        navBarItem_RestoranInvoice.Enabled = false;

                        RestForiInvoice.Visibility = BarItemVisibility.Never;
                        RestForiInvoice.Enabled = false;
                        navBarItem_RestForiInvoice.Visible = false;
                        navBarItem_RestForiInvoice.Enabled = false;

                        RestInvoiceComment.Visibility = BarItemVisibility.Never;
                        RestInvoiceComment.Enabled = false;
                        navBarItem_RestInvoiceComment.Visible = false;
                        navBarItem_RestInvoiceComment.Enabled = false;

                        ForiArshiveD.Visibility = BarItemVisibility.Never;
                        ForiArshiveD.Enabled = false;
                        navBarItem_ForiArshiveD.Visible = false;
                        navBarItem_ForiArshiveD.Enabled = false;

                        bar_ForiD.Visible = false;
                        bar_ForiD.OptionsBar.Hidden = true;
                        #endregion

                        #region Tolid
                        // Same production test as code 12. Any occurrence of "tolid" keeps the
                        // Tolid group, Tolid1, TolidFormula and TolidFormulaFirstDoreh.
                        if (SplashForm._Kit.IndexOf("tolid") < 0)
                        {
                            ribbonPageGroup_Tolid.Visible = false;

                            Tolid1.Visibility = BarItemVisibility.Never;
                            Tolid1.Enabled = false;
                            navBarItem_Tolid1.Visible = false;
                            navBarItem_Tolid1.Enabled = false;

                            TolidFormula.Visibility = BarItemVisibility.Never;
                            TolidFormula.Enabled = false;
                            navBarItem_TolidFormula.Visible = false;
                            navBarItem_TolidFormula.Enabled = false;

                            TolidFormulaFirstDoreh.Visibility = BarItemVisibility.Never;
                            TolidFormulaFirstDoreh.Enabled = false;
                            navBarItem_TolidFormulaFirstDoreh.Visible = false;
                            navBarItem_TolidFormulaFirstDoreh.Enabled = false;

                        }
                        #endregion

                    }

                    break;
                // Code 19 matches code 13 except in three ways. It never touches RemotePrinter, it
                // adds the SimilarSarfasl marker to the kit, and it turns off
                // MizaneKoleSoodProductGroup without the PakhsheSard marker.
                case "19":
                    {
                        Text = $"نرم افزار کهکشان پلاس - کد 19 - نسخه فروشگاهی - شرکتی  شبکه ";

                        #region Tools

                        // Unlike code 13, this Tools block has no RemotePrinter step, so code 19
                        // keeps RemotePrinter whatever the kit holds.
                        PublicPrinter.Visibility = BarItemVisibility.Never;
                        PublicPrinter.Enabled = false;
                        navBarItem_PublicPrinter.Visible = false;
                        navBarItem_PublicPrinter.Enabled = false;

                        RestoranPrintSetting.Visibility = BarItemVisibility.Never;
                        RestoranPrintSetting.Enabled = false;
                        navBarItem_RestoranPrintSetting.Visible = false;
                        navBarItem_RestoranPrintSetting.Enabled = false;

                        KitchenFirstDoreh.Visibility = BarItemVisibility.Never;
                        KitchenFirstDoreh.Enabled = false;
                        navBarItem_KitchenFirstDoreh.Visible = false;
                        navBarItem_KitchenFirstDoreh.Enabled = false;

                        ribbonPageGroup_KitchenTools.Visible = false;

                        Kitchen.Visibility = BarItemVisibility.Never;
                        Kitchen.Enabled = false;
                        navBarItem_Kitchen.Visible = false;
                        navBarItem_Kitchen.Enabled = false;

                        RestLocation.Visibility = BarItemVisibility.Never;
                        RestLocation.Enabled = false;
                        navBarItem_RestLocation.Visible = false;
                        navBarItem_RestLocation.Enabled = false;

                        #endregion

                        #region Restoran

                        ribbonPageGroup_Restoran.Visible = false;
                        ribbonPageGroup_Restoran.Enabled = false;

                        RestoranInvoice.Visibility = BarItemVisibility.Never;
                        RestoranInvoice.Enabled = false;
                        navBarItem_RestoranInvoice.Visible = false;
                        navBarItem_RestoranInvoice.Enabled = false;

                        RestForiInvoice.Visibility = BarItemVisibility.Never;
                        RestForiInvoice.Enabled = false;
                        navBarItem_RestForiInvoice.Visible = false;
                        navBarItem_RestForiInvoice.Enabled = false;

                        RestInvoiceComment.Visibility = BarItemVisibility.Never;
                        RestInvoiceComment.Enabled = false;
                        navBarItem_RestInvoiceComment.Visible = false;
                        navBarItem_RestInvoiceComment.Enabled = false;

                        ForiArshiveD.Visibility = BarItemVisibility.Never;
                        ForiArshiveD.Enabled = false;
                        navBarItem_ForiArshiveD.Visible = false;
                        navBarItem_ForiArshiveD.Enabled = false;

                        bar_ForiD.Visible = false;
                        bar_ForiD.OptionsBar.Hidden = true;
                        #endregion

                        #region Tolid
                        // Same production test as codes 12 and 13.
                        if (SplashForm._Kit.IndexOf("tolid") < 0)
                        {
                            ribbonPageGroup_Tolid.Visible = false;

                            Tolid1.Visibility = BarItemVisibility.Never;
                            Tolid1.Enabled = false;
                            navBarItem_Tolid1.Visible = false;
                            navBarItem_Tolid1.Enabled = false;

                            TolidFormula.Visibility = BarItemVisibility.Never;
                            TolidFormula.Enabled = false;
                            navBarItem_TolidFormula.Visible = false;
                            navBarItem_TolidFormula.Enabled = false;

                            TolidFormulaFirstDoreh.Visibility = BarItemVisibility.Never;
                            TolidFormulaFirstDoreh.Enabled = false;
                            navBarItem_TolidFormulaFirstDoreh.Visible = false;
                            navBarItem_TolidFormulaFirstDoreh.Enabled = false;

                        }
                        #endregion
                        #region Tolid
                        // The marker is appended only when absent, so repeated calls keep a single
                        // copy. Because this runs inside the switch, every kit test after it, and
                        // any code that later reads SplashForm._Kit, sees the marker as if the kit
                        // had carried it.
                        if (SplashForm._Kit.IndexOf("SimilarSarfasl") < 0)
                        {
                            // Appends with a "%" separator. The kit "tolid%bon" becomes
                            // "tolid%bon%SimilarSarfasl", where IndexOf("SimilarSarfasl") returns
                            // 10.
                            SplashForm._Kit += "%SimilarSarfasl";
                        }
                        #endregion

                        // Here a PakhsheSard marker at any index, 0 included, keeps
                        // MizaneKoleSoodProductGroup. The later PakhsheSard test uses "> 0"
                        // instead. With the kit "PakhsheSard%bon", this line keeps the item, while
                        // the later test takes its else branch and turns off
                        // VasetehBedehkaranReport.
                        if (SplashForm._Kit.IndexOf("PakhsheSard") < 0)
                        {
                            MizaneKoleSoodProductGroup.Enabled = false;
                            MizaneKoleSoodProductGroup.Visibility = BarItemVisibility.Never;
                            navBarItem_MizaneKoleSoodProductGroup.Visible = false;
                            navBarItem_MizaneKoleSoodProductGroup.Enabled = false;
                        }


                    }

                    break;
                // Code 20 keeps the Restoran group with RestoranInvoice, RestForiInvoice,
                // ForiArshiveD, bar_ForiD, RestoranPrintSetting, Tolid1, both adjustment items and
                // UsersForosh. It turns off most stock, accounting and sales tools.
                case "20":
                    {
                        Text = $"نرم افزار کهکشان پلاس - کد 20 - نسخه رستورانی  پایه ";

                        #region Products

                        EditListiAvvalehDorehKala.Visibility = BarItemVisibility.Never;
                        EditListiAvvalehDorehKala.Enabled = false;
                        navBarItem_EditListiAvvalehDorehKala.Visible = false;
                        EditListiAvvalehDorehKala.Enabled = false;

                        VasetehGroupForosh.Visibility = BarItemVisibility.Never;
                        VasetehGroupForosh.Enabled = false;
                        navBarItem_VasetehGroupForosh.Visible = false;
                        navBarItem_VasetehGroupForosh.Enabled = false;

                        barButtonItem_UserForooshGroupedByProductAgeGroupName.Visibility = BarItemVisibility.Never;
                        barButtonItem_UserForooshGroupedByProductAgeGroupName.Enabled = false;
                        navBarItem_UserForooshGroupedByProductAgeGroupName.Visible = false;
                        navBarItem_UserForooshGroupedByProductAgeGroupName.Enabled = false;

                        SarfaslTarkibiReport.Visibility = BarItemVisibility.Never;
                        SarfaslTarkibiReport.Enabled = false;
                        navBarItem_SarfaslTarkibiReport.Visible = false;
                        navBarItem_SarfaslTarkibiReport.Enabled = false;

                        PublicPrinter.Visibility = BarItemVisibility.Never;
                        PublicPrinter.Enabled = false;
                        navBarItem_PublicPrinter.Visible = false;
                        navBarItem_PublicPrinter.Enabled = false;

                        // MizaneKoleSood is turned off only by codes 20 and 21. This is a
                        // different item from MizaneKoleSoodProductGroup, and no kit test brings
                        // it back.
                        MizaneKoleSood.Visibility = BarItemVisibility.Never;
                        MizaneKoleSood.Enabled = false;
                        navBarItem_MizaneKoleSood.Visible = false;
                        navBarItem_MizaneKoleSood.Enabled = false;

                        #endregion

                        #region Orders

                        ribbonPageGroup_ProductOrder.Visible = false;

                        ProductOrder.Visibility = BarItemVisibility.Never;
                        ProductOrder.Enabled = false;
                        navBarItem_ProductOrder.Visible = false;
                        navBarItem_ProductOrder.Enabled = false;
                        #endregion

                        #region Tools

                        // Code 20 turns off the four Amani kardex and balance items, as codes 10
                        // and 21 do.
                        AmaniOutKardex.Visibility = BarItemVisibility.Never;
                        AmaniOutKardex.Enabled = false;
                        navBarItem_AmaniOutKardex.Visible = false;
                        navBarItem_AmaniOutKardex.Enabled = false;

                        AmaniInKardex.Visibility = BarItemVisibility.Never;
                        AmaniInKardex.Enabled = false;
                        navBarItem_AmaniInKardex.Visible = false;
                        navBarItem_AmaniInKardex.Enabled = false;

                        MandehAmaniOut.Visibility = BarItemVisibility.Never;
                        MandehAmaniOut.Enabled = false;
                        navBarItem_MandehAmaniOut.Visible = false;
                        navBarItem_MandehAmaniOut.Enabled = false;

                        MandehAmaniIn.Visibility = BarItemVisibility.Never;
                        MandehAmaniIn.Enabled = false;
                        navBarItem_MandehAmaniIn.Visible = false;
                        navBarItem_MandehAmaniIn.Enabled = false;

                        // The kitchen items go in code 20 even though its Restoran group stays.
                        // Code 21 is the edition that keeps them.
                        KitchenFirstDoreh.Visibility = BarItemVisibility.Never;
                        KitchenFirstDoreh.Enabled = false;
                        navBarItem_KitchenFirstDoreh.Visible = false;
                        navBarItem_KitchenFirstDoreh.Enabled = false;

                        ribbonPageGroup_KitchenTools.Visible = false;

                        Kitchen.Visibility = BarItemVisibility.Never;
                        Kitchen.Enabled = false;
                        navBarItem_Kitchen.Visible = false;
                        navBarItem_Kitchen.Enabled = false;

                        RestLocation.Visibility = BarItemVisibility.Never;
                        RestLocation.Enabled = false;
                        navBarItem_RestLocation.Visible = false;
                        navBarItem_RestLocation.Enabled = false;

                        RemotePrinter.Visibility = BarItemVisibility.Never;
                        RemotePrinter.Enabled = false;
                        navBarItem_RemotePrinter.Visible = false;
                        navBarItem_RemotePrinter.Enabled = false;

                        DigiScale.Visibility = BarItemVisibility.Never;
                        DigiScale.Enabled = false;
                        navBarItem_DigiScale.Visible = false;
                        navBarItem_DigiScale.Enabled = false;

                        DigiScaleAvvaleDoreh.Visibility = BarItemVisibility.Never;
                        DigiScaleAvvaleDoreh.Enabled = false;
                        navBarItem_DigiScaleAvvaleDoreh.Visible = false;
                        navBarItem_DigiScaleAvvaleDoreh.Enabled = false;

                        // ABPInvoice, MHazineh, ForiInvoice and ForiArshiveS are all turned off in
                        // code 20. MHazineh then cannot return even with the "mhaz" kit marker.
                        ABPInvoice.Visibility = BarItemVisibility.Never;
                        ABPInvoice.Enabled = false;
                        navBarItem_ABPInvoice.Visible = false;
                        navBarItem_ABPInvoice.Enabled = false;

                        MHazineh.Visibility = BarItemVisibility.Never;
                        MHazineh.Enabled = false;
                        navBarItem_MHazineh.Visible = false;
                        navBarItem_MHazineh.Enabled = false;

                        ForiInvoice.Visibility = BarItemVisibility.Never;
                        ForiInvoice.Enabled = false;
                        navBarItem_ForiInvoice.Visible = false;
                        navBarItem_ForiInvoice.Enabled = false;

                        ForiArshiveS.Visibility = BarItemVisibility.Never;
                        ForiArshiveS.Enabled = false;
                        navBarItem_ForiArshiveS.Visible = false;
                        navBarItem_ForiArshiveS.Enabled = false;

                        // Only bar_ForiS is hidden. bar_ForiD stays with ForiArshiveD, which code
                        // 20 keeps.
                        bar_ForiS.Visible = false;
                        bar_ForiS.OptionsBar.Hidden = true;



                        // TolidFormula goes, but Tolid1 and the Tolid ribbon group are left in
                        // their prior state.
                        TolidFormula.Visibility = BarItemVisibility.Never;
                        TolidFormula.Enabled = false;
                        navBarItem_TolidFormula.Visible = false;
                        navBarItem_TolidFormula.Enabled = false;

                        // Although the Restoran group stays in code 20, RestInvoiceComment within
                        // the restaurant items is turned off.
                        RestInvoiceComment.Visibility = BarItemVisibility.Never;
                        RestInvoiceComment.Enabled = false;
                        navBarItem_RestInvoiceComment.Visible = false;
                        navBarItem_RestInvoiceComment.Enabled = false;

                        Havaleh.Visibility = BarItemVisibility.Never;
                        Havaleh.Enabled = false;
                        navBarItem_Havaleh.Visible = false;
                        navBarItem_Havaleh.Enabled = false;

                        SodorSanad.Visibility = BarItemVisibility.Never;
                        SodorSanad.Enabled = false;
                        navBarItem_SodorSanad.Visible = false;
                        navBarItem_SodorSanad.Enabled = false;

                        AmaniCheck.Visibility = BarItemVisibility.Never;
                        AmaniCheck.Enabled = false;
                        navBarItem_AmaniCheck.Visible = false;
                        navBarItem_AmaniCheck.Enabled = false;

                        PrintCheck.Visibility = BarItemVisibility.Never;
                        PrintCheck.Enabled = false;
                        navBarItem_PrintCheck.Visible = false;
                        navBarItem_PrintCheck.Enabled = false;

                        Aghsat.Visibility = BarItemVisibility.Never;
                        Aghsat.Enabled = false;
                        navBarItem_Aghsat.Visible = false;
                        navBarItem_Aghsat.Enabled = false;

                        MororeHesabha.Visibility = BarItemVisibility.Never;
                        MororeHesabha.Enabled = false;
                        navBarItem_MororeHesabha.Visible = false;
                        navBarItem_MororeHesabha.Enabled = false;

                        TarazNameh.Visibility = BarItemVisibility.Never;
                        TarazNameh.Enabled = false;
                        navBarItem_TarazNameh.Visible = false;
                        navBarItem_TarazNameh.Enabled = false;

                        MoienProducts.Visibility = BarItemVisibility.Never;
                        MoienProducts.Enabled = false;
                        navBarItem_MoienProducts.Visible = false;
                        navBarItem_MoienProducts.Enabled = false;

                        GardeshKoliKala.Visibility = BarItemVisibility.Never;
                        GardeshKoliKala.Enabled = false;
                        navBarItem_GardeshKoliKala.Visible = false;
                        navBarItem_GardeshKoliKala.Enabled = false;

                        ShowProductKardexGroup.Visibility = BarItemVisibility.Never;
                        ShowProductKardexGroup.Enabled = false;
                        navBarItem_ShowProductKardexGroup.Visible = false;
                        navBarItem_ShowProductKardexGroup.Enabled = false;

                        KholaseFY.Visibility = BarItemVisibility.Never;
                        KholaseFY.Enabled = false;
                        navBarItem_KholaseFY.Visible = false;
                        navBarItem_KholaseFY.Enabled = false;

                        RaasCheck.Enabled = false;
                        RaasCheck.Visibility = BarItemVisibility.Never;
                        navBarItem_RaasCheck.Visible = false;
                        navBarItem_RaasCheck.Enabled = false;


                        #endregion

                        #region Tolid

                        // TolidFormulaFirstDoreh goes together with TolidFormula above.
                        TolidFormulaFirstDoreh.Visibility = BarItemVisibility.Never;
                        TolidFormulaFirstDoreh.Enabled = false;
                        navBarItem_TolidFormulaFirstDoreh.Visible = false;
                        navBarItem_TolidFormulaFirstDoreh.Enabled = false;

                        #endregion

                        #region Tools

                        GroupCheck.Visibility = BarItemVisibility.Never;
                        GroupCheck.Enabled = false;
                        navBarItem_GroupCheck.Visible = false;
                        navBarItem_GroupCheck.Enabled = false;
                        #endregion

                        #region Nemoodar
                        ribbonPageGroup_ChartReports.Visible = false;
                        ribbonPageGroup_ChartReports.Enabled = false;

                        MahanehChartReport.Visibility = BarItemVisibility.Never;
                        MahanehChartReport.Enabled = false;
                        navBarItem_MahanehChartReport.Visible = false;
                        navBarItem_MahanehChartReport.Enabled = false;

                        DailyChartReport.Visibility = BarItemVisibility.Never;
                        DailyChartReport.Enabled = false;
                        navBarItem_DailyChartReport.Visible = false;
                        navBarItem_DailyChartReport.Enabled = false;

                        HourlyChartReport.Visibility = BarItemVisibility.Never;
                        HourlyChartReport.Enabled = false;
                        navBarItem_HourlyChartReport.Visible = false;
                        navBarItem_HourlyChartReport.Enabled = false;

                        #endregion

                        ProductSumTedadi.Visibility = BarItemVisibility.Never;
                        ProductSumTedadi.Enabled = false;
                        navBarItem_ProductSumTedadi.Visible = false;
                        navBarItem_ProductSumTedadi.Enabled = false;

                        ProductEditList.Visibility = BarItemVisibility.Never;
                        ProductEditList.Enabled = false;
                        navBarItem_ProductEditList.Visible = false;
                        navBarItem_ProductEditList.Enabled = false;

                        PrintBarcodeListi.Visibility = BarItemVisibility.Never;
                        PrintBarcodeListi.Enabled = false;
                        navBarItem_PrintBarcodeListi.Visible = false;
                        navBarItem_PrintBarcodeListi.Enabled = false;

                        MandehRialiAnbarByAve.Visibility = BarItemVisibility.Never;
                        MandehRialiAnbarByAve.Enabled = false;
                        navBarItem_MandehRialiAnbarByAve.Visible = false;
                        navBarItem_MandehRialiAnbarByAve.Enabled = false;

                        AnbarGardani.Visibility = BarItemVisibility.Never;
                        AnbarGardani.Enabled = false;
                        navBarItem_AnbarGardani.Visible = false;
                        navBarItem_AnbarGardani.Enabled = false;

                        ImportPakhshCustomerFromExcelFirstDoreh.Visibility = BarItemVisibility.Never;
                        ImportPakhshCustomerFromExcelFirstDoreh.Enabled = false;
                        navBarItem_ImportPakhshCustomerFromExcelFirstDoreh.Visible = false;
                        navBarItem_ImportPakhshCustomerFromExcelFirstDoreh.Enabled = false;

                        ImportPakhshCustomerFromExcel.Visibility = BarItemVisibility.Never;
                        ImportPakhshCustomerFromExcel.Enabled = false;
                        navBarItem_ImportPakhshCustomerFromExcel.Visible = false;
                        navBarItem_ImportPakhshCustomerFromExcel.Enabled = false;

                        ImportProductFromExcelFirstDoreh.Visibility = BarItemVisibility.Never;
                        ImportProductFromExcelFirstDoreh.Enabled = false;
                        navBarItem_ImportProductFromExcelFirstDoreh.Visible = false;
                        navBarItem_ImportProductFromExcelFirstDoreh.Enabled = false;

                        ImportProductFromExcel.Visibility = BarItemVisibility.Never;
                        ImportProductFromExcel.Enabled = false;
                        navBarItem_ImportProductFromExcel.Visible = false;
                        navBarItem_ImportProductFromExcel.Enabled = false;

                        UserForoshByProductGrouped.Enabled = false;
                        UserForoshByProductGrouped.Visibility = BarItemVisibility.Never;
                        navBarItem_UserForoshByProductGrouped.Visible = false;
                        navBarItem_UserForoshByProductGrouped.Enabled = false;

                        MizaneKoleSoodProductGroup.Enabled = false;
                        MizaneKoleSoodProductGroup.Visibility = BarItemVisibility.Never;
                        navBarItem_MizaneKoleSoodProductGroup.Visible = false;
                        navBarItem_MizaneKoleSoodProductGroup.Enabled = false;
                    }

                    break;
                // Code 21 resembles code 20 but keeps the kitchen items and relabels the
                // production items. It also hides the map and multimedia groups that code 20
                // leaves alone.
                case "21":
                    {
                        Text = $"نرم افزار کهکشان پلاس - کد 21 - نسخه تولیدی - رستورانی  ساده ";

                        #region Products

                        EditListiAvvalehDorehKala.Visibility = BarItemVisibility.Never;
                        EditListiAvvalehDorehKala.Enabled = false;
                        navBarItem_EditListiAvvalehDorehKala.Visible = false;
                        EditListiAvvalehDorehKala.Enabled = false;
                        #endregion

                        #region Tolid

                        // The Tolid ribbon group is renamed with a Persian caption rather than
                        // hidden. Only code 21 changes any caption, so other editions show the
                        // group's prior label.
                        ribbonPageGroup_Tolid.Text = "تولید";

                        // The new caption goes on both Tolid1 and navBarItem_Tolid1, so the two
                        // menus keep showing the same label for the one feature.
                        Tolid1.Caption = "فاکتور تولید";

                        // TolidFormula is turned off while the renamed Tolid1 stays.
                        TolidFormula.Visibility = BarItemVisibility.Never;
                        TolidFormula.Enabled = false;
                        navBarItem_Tolid1.Caption = "فاکتور تولید";
                        navBarItem_TolidFormula.Visible = false;

                        TolidFormulaFirstDoreh.Visibility = BarItemVisibility.Never;
                        TolidFormulaFirstDoreh.Enabled = false;
                        navBarItem_TolidFormulaFirstDoreh.Visible = false;
                        navBarItem_TolidFormulaFirstDoreh.Enabled = false;

                        #endregion

                        #region Map
                        // Same map hiding as code 12: the button is hidden and disabled, and the
                        // whole Map group is hidden.
                        barButtonItem_CustomersMap.Visibility = BarItemVisibility.Never;
                        barButtonItem_CustomersMap.Enabled = false;
                        ribbonPageGroup_Map.Visible = false;
                        #endregion

                        #region Multimedia
                        // Only code 21 hides the Multimedia group and turns off the Player item in
                        // both menus.
                        ribbonPageGroup_Multimedia.Visible = false;

                        barButtonItem_Player.Visibility = BarItemVisibility.Never;
                        barButtonItem_Player.Enabled = false;
                        navBarItem_Player.Visible = false;
                        navBarItem_Player.Enabled = false;
                        #endregion

                        #region Products

                        // This second Products region repeats for code 21 the product items of
                        // code 20, MizaneKoleSood included.
                        VasetehGroupForosh.Visibility = BarItemVisibility.Never;
                        VasetehGroupForosh.Enabled = false;
                        navBarItem_VasetehGroupForosh.Visible = false;
                        navBarItem_VasetehGroupForosh.Enabled = false;

                        barButtonItem_UserForooshGroupedByProductAgeGroupName.Visibility = BarItemVisibility.Never;
                        barButtonItem_UserForooshGroupedByProductAgeGroupName.Enabled = false;
                        navBarItem_UserForooshGroupedByProductAgeGroupName.Visible = false;
                        navBarItem_UserForooshGroupedByProductAgeGroupName.Enabled = false;

                        SarfaslTarkibiReport.Visibility = BarItemVisibility.Never;
                        SarfaslTarkibiReport.Enabled = false;
                        navBarItem_SarfaslTarkibiReport.Visible = false;
                        navBarItem_SarfaslTarkibiReport.Enabled = false;

                        PublicPrinter.Visibility = BarItemVisibility.Never;
                        PublicPrinter.Enabled = false;
                        navBarItem_PublicPrinter.Visible = false;
                        navBarItem_PublicPrinter.Enabled = false;

                        MizaneKoleSood.Visibility = BarItemVisibility.Never;
                        MizaneKoleSood.Enabled = false;
                        navBarItem_MizaneKoleSood.Visible = false;
                        navBarItem_MizaneKoleSood.Enabled = false;

                        #endregion

                        #region Orders

                        ribbonPageGroup_ProductOrder.Visible = false;

                        ProductOrder.Visibility = BarItemVisibility.Never;
                        ProductOrder.Enabled = false;
                        navBarItem_ProductOrder.Visible = false;
                        navBarItem_ProductOrder.Enabled = false;
                        #endregion

                        #region Tools
                        // Code 21 turns off RemotePrinter but, unlike code 20, leaves
                        // KitchenFirstDoreh, Kitchen, RestLocation and the KitchenTools group in
                        // their prior state.
                        AmaniOutKardex.Visibility = BarItemVisibility.Never;
                        AmaniOutKardex.Enabled = false;
                        navBarItem_AmaniOutKardex.Visible = false;
                        navBarItem_AmaniOutKardex.Enabled = false;

                        AmaniInKardex.Visibility = BarItemVisibility.Never;
                        AmaniInKardex.Enabled = false;
                        navBarItem_AmaniInKardex.Visible = false;
                        navBarItem_AmaniInKardex.Enabled = false;

                        MandehAmaniOut.Visibility = BarItemVisibility.Never;
                        MandehAmaniOut.Enabled = false;
                        navBarItem_MandehAmaniOut.Visible = false;
                        navBarItem_MandehAmaniOut.Enabled = false;

                        MandehAmaniIn.Visibility = BarItemVisibility.Never;
                        MandehAmaniIn.Enabled = false;
                        navBarItem_MandehAmaniIn.Visible = false;
                        navBarItem_MandehAmaniIn.Enabled = false;

                        RemotePrinter.Visibility = BarItemVisibility.Never;
                        RemotePrinter.Enabled = false;
                        navBarItem_RemotePrinter.Visible = false;
                        navBarItem_RemotePrinter.Enabled = false;

                        DigiScale.Visibility = BarItemVisibility.Never;
                        DigiScale.Enabled = false;
                        navBarItem_DigiScale.Visible = false;
                        navBarItem_DigiScale.Enabled = false;

                        DigiScaleAvvaleDoreh.Visibility = BarItemVisibility.Never;
                        DigiScaleAvvaleDoreh.Enabled = false;
                        navBarItem_DigiScaleAvvaleDoreh.Visible = false;
                        navBarItem_DigiScaleAvvaleDoreh.Enabled = false;

                        ABPInvoice.Visibility = BarItemVisibility.Never;
                        ABPInvoice.Enabled = false;
                        navBarItem_ABPInvoice.Visible = false;
                        navBarItem_ABPInvoice.Enabled = false;

                        MHazineh.Visibility = BarItemVisibility.Never;
                        MHazineh.Enabled = false;
                        navBarItem_MHazineh.Visible = false;
                        navBarItem_MHazineh.Enabled = false;

                        ForiInvoice.Visibility = BarItemVisibility.Never;
                        ForiInvoice.Enabled = false;
                        navBarItem_ForiInvoice.Visible = false;
                        navBarItem_ForiInvoice.Enabled = false;

                        ForiArshiveS.Visibility = BarItemVisibility.Never;
                        ForiArshiveS.Enabled = false;
                        navBarItem_ForiArshiveS.Visible = false;
                        navBarItem_ForiArshiveS.Enabled = false;

                        bar_ForiS.Visible = false;
                        bar_ForiS.OptionsBar.Hidden = true;


                        RestInvoiceComment.Visibility = BarItemVisibility.Never;
                        RestInvoiceComment.Enabled = false;
                        navBarItem_RestInvoiceComment.Visible = false;
                        navBarItem_RestInvoiceComment.Enabled = false;

                        Havaleh.Visibility = BarItemVisibility.Never;
                        Havaleh.Enabled = false;
                        navBarItem_Havaleh.Visible = false;
                        navBarItem_Havaleh.Enabled = false;

                        SodorSanad.Visibility = BarItemVisibility.Never;
                        SodorSanad.Enabled = false;
                        navBarItem_SodorSanad.Visible = false;
                        navBarItem_SodorSanad.Enabled = false;

                        AmaniCheck.Visibility = BarItemVisibility.Never;
                        AmaniCheck.Enabled = false;
                        navBarItem_AmaniCheck.Visible = false;
                        navBarItem_AmaniCheck.Enabled = false;

                        PrintCheck.Visibility = BarItemVisibility.Never;
                        PrintCheck.Enabled = false;
                        navBarItem_PrintCheck.Visible = false;
                        navBarItem_PrintCheck.Enabled = false;

                        Aghsat.Visibility = BarItemVisibility.Never;
                        Aghsat.Enabled = false;
                        navBarItem_Aghsat.Visible = false;
                        navBarItem_Aghsat.Enabled = false;

                        MororeHesabha.Visibility = BarItemVisibility.Never;
                        MororeHesabha.Enabled = false;
                        navBarItem_MororeHesabha.Visible = false;
                        navBarItem_MororeHesabha.Enabled = false;

                        TarazNameh.Visibility = BarItemVisibility.Never;
                        TarazNameh.Enabled = false;
                        navBarItem_TarazNameh.Visible = false;
                        navBarItem_TarazNameh.Enabled = false;

                        MoienProducts.Visibility = BarItemVisibility.Never;
                        MoienProducts.Enabled = false;
                        navBarItem_MoienProducts.Visible = false;
                        navBarItem_MoienProducts.Enabled = false;

                        GardeshKoliKala.Visibility = BarItemVisibility.Never;
                        GardeshKoliKala.Enabled = false;
                        navBarItem_GardeshKoliKala.Visible = false;
                        navBarItem_GardeshKoliKala.Enabled = false;

                        ShowProductKardexGroup.Visibility = BarItemVisibility.Never;
                        ShowProductKardexGroup.Enabled = false;
                        navBarItem_ShowProductKardexGroup.Visible = false;
                        navBarItem_ShowProductKardexGroup.Enabled = false;

                        KholaseFY.Visibility = BarItemVisibility.Never;
                        KholaseFY.Enabled = false;
                        navBarItem_KholaseFY.Visible = false;
                        navBarItem_KholaseFY.Enabled = false;

                        RaasCheck.Enabled = false;
                        RaasCheck.Visibility = BarItemVisibility.Never;
                        navBarItem_RaasCheck.Visible = false;
                        navBarItem_RaasCheck.Enabled = false;


                        #endregion

                        #region Tools

                        GroupCheck.Visibility = BarItemVisibility.Never;
                        GroupCheck.Enabled = false;
                        navBarItem_GroupCheck.Visible = false;
                        navBarItem_GroupCheck.Enabled = false;
                        #endregion

                        #region Nemoodar
                        ribbonPageGroup_ChartReports.Visible = false;
                        ribbonPageGroup_ChartReports.Enabled = false;

                        MahanehChartReport.Visibility = BarItemVisibility.Never;
                        MahanehChartReport.Enabled = false;
                        navBarItem_MahanehChartReport.Visible = false;
                        navBarItem_MahanehChartReport.Enabled = false;

                        DailyChartReport.Visibility = BarItemVisibility.Never;
                        DailyChartReport.Enabled = false;
                        navBarItem_DailyChartReport.Visible = false;
                        navBarItem_DailyChartReport.Enabled = false;

                        HourlyChartReport.Visibility = BarItemVisibility.Never;
                        HourlyChartReport.Enabled = false;
                        navBarItem_HourlyChartReport.Visible = false;
                        navBarItem_HourlyChartReport.Enabled = false;

                        #endregion

                        ProductSumTedadi.Visibility = BarItemVisibility.Never;
                        ProductSumTedadi.Enabled = false;
                        navBarItem_ProductSumTedadi.Visible = false;
                        navBarItem_ProductSumTedadi.Enabled = false;

                        ProductEditList.Visibility = BarItemVisibility.Never;
                        ProductEditList.Enabled = false;
                        navBarItem_ProductEditList.Visible = false;
                        navBarItem_ProductEditList.Enabled = false;

                        PrintBarcodeListi.Visibility = BarItemVisibility.Never;
                        PrintBarcodeListi.Enabled = false;
                        navBarItem_PrintBarcodeListi.Visible = false;
                        navBarItem_PrintBarcodeListi.Enabled = false;

                        MandehRialiAnbarByAve.Visibility = BarItemVisibility.Never;
                        MandehRialiAnbarByAve.Enabled = false;
                        navBarItem_MandehRialiAnbarByAve.Visible = false;
                        navBarItem_MandehRialiAnbarByAve.Enabled = false;

                        AnbarGardani.Visibility = BarItemVisibility.Never;
                        AnbarGardani.Enabled = false;
                        navBarItem_AnbarGardani.Visible = false;
                        navBarItem_AnbarGardani.Enabled = false;

                        ImportPakhshCustomerFromExcelFirstDoreh.Visibility = BarItemVisibility.Never;
                        ImportPakhshCustomerFromExcelFirstDoreh.Enabled = false;
                        navBarItem_ImportPakhshCustomerFromExcelFirstDoreh.Visible = false;
                        navBarItem_ImportPakhshCustomerFromExcelFirstDoreh.Enabled = false;

                        ImportPakhshCustomerFromExcel.Visibility = BarItemVisibility.Never;
                        ImportPakhshCustomerFromExcel.Enabled = false;
                        navBarItem_ImportPakhshCustomerFromExcel.Visible = false;
                        navBarItem_ImportPakhshCustomerFromExcel.Enabled = false;

                        ImportProductFromExcelFirstDoreh.Visibility = BarItemVisibility.Never;
                        ImportProductFromExcelFirstDoreh.Enabled = false;
                        navBarItem_ImportProductFromExcelFirstDoreh.Visible = false;
                        navBarItem_ImportProductFromExcelFirstDoreh.Enabled = false;

                        ImportProductFromExcel.Visibility = BarItemVisibility.Never;
                        ImportProductFromExcel.Enabled = false;
                        navBarItem_ImportProductFromExcel.Visible = false;
                        navBarItem_ImportProductFromExcel.Enabled = false;

                        UserForoshByProductGrouped.Enabled = false;
                        UserForoshByProductGrouped.Visibility = BarItemVisibility.Never;
                        navBarItem_UserForoshByProductGrouped.Visible = false;
                        navBarItem_UserForoshByProductGrouped.Enabled = false;

                        MizaneKoleSoodProductGroup.Enabled = false;
                        MizaneKoleSoodProductGroup.Visibility = BarItemVisibility.Never;
                        navBarItem_MizaneKoleSoodProductGroup.Visible = false;
                        navBarItem_MizaneKoleSoodProductGroup.Enabled = false;
                    }

                    break;
                // Code 22 keeps EditListiAvvalehDorehKala, Adjustment, Tolid1, TolidFormula,
                // MizaneKoleSood, ABPInvoice, MHazineh, AmaniCheck and the Amani items. It turns
                // off the kitchen items, ForiInvoice with ForiArshiveS, and most reports.
                case "22":
                    {
                        Text = $"نرم افزار کهکشان پلاس - کد 22 - نسخه تولیدی - رستورانی  متوسط ";

                        #region Products

                        VasetehGroupForosh.Visibility = BarItemVisibility.Never;
                        VasetehGroupForosh.Enabled = false;
                        navBarItem_VasetehGroupForosh.Visible = false;
                        navBarItem_VasetehGroupForosh.Enabled = false;

                        barButtonItem_UserForooshGroupedByProductAgeGroupName.Visibility = BarItemVisibility.Never;
                        barButtonItem_UserForooshGroupedByProductAgeGroupName.Enabled = false;
                        navBarItem_UserForooshGroupedByProductAgeGroupName.Visible = false;
                        navBarItem_UserForooshGroupedByProductAgeGroupName.Enabled = false;

                        SarfaslTarkibiReport.Visibility = BarItemVisibility.Never;
                        SarfaslTarkibiReport.Enabled = false;
                        navBarItem_SarfaslTarkibiReport.Visible = false;
                        navBarItem_SarfaslTarkibiReport.Enabled = false;

                        PublicPrinter.Visibility = BarItemVisibility.Never;
                        PublicPrinter.Enabled = false;
                        navBarItem_PublicPrinter.Visible = false;
                        navBarItem_PublicPrinter.Enabled = false;

                        #endregion

                        #region Orders

                        ribbonPageGroup_ProductOrder.Visible = false;

                        ProductOrder.Visibility = BarItemVisibility.Never;
                        ProductOrder.Enabled = false;
                        navBarItem_ProductOrder.Visible = false;
                        navBarItem_ProductOrder.Enabled = false;
                        #endregion


                        #region Adjustment
                        // Only AdjustmentFirstDoreh goes; Adjustment itself stays in code 22.
                        AdjustmentFirstDoreh.Visibility = BarItemVisibility.Never;
                        AdjustmentFirstDoreh.Enabled = false;
                        navBarItem_AdjustmentFirstDoreh.Visible = false;
                        navBarItem_AdjustmentFirstDoreh.Enabled = false;
                        #endregion


                        #region InvoiceDari

                        // This region holds the kitchen, scale and quick-sale items for code 22.
                        // All are turned off, although code 21 keeps the kitchen ones.
                        KitchenFirstDoreh.Visibility = BarItemVisibility.Never;
                        KitchenFirstDoreh.Enabled = false;
                        navBarItem_KitchenFirstDoreh.Visible = false;
                        navBarItem_KitchenFirstDoreh.Enabled = false;

                        ribbonPageGroup_KitchenTools.Visible = false;

                        Kitchen.Visibility = BarItemVisibility.Never;
                        Kitchen.Enabled = false;
                        navBarItem_Kitchen.Visible = false;
                        navBarItem_Kitchen.Enabled = false;

                        RestLocation.Visibility = BarItemVisibility.Never;
                        RestLocation.Enabled = false;
                        navBarItem_RestLocation.Visible = false;
                        navBarItem_RestLocation.Enabled = false;

                        RemotePrinter.Visibility = BarItemVisibility.Never;
                        RemotePrinter.Enabled = false;
                        navBarItem_RemotePrinter.Visible = false;
                        navBarItem_RemotePrinter.Enabled = false;

                        DigiScale.Visibility = BarItemVisibility.Never;
                        DigiScale.Enabled = false;
                        navBarItem_DigiScale.Visible = false;
                        navBarItem_DigiScale.Enabled = false;

                        DigiScaleAvvaleDoreh.Visibility = BarItemVisibility.Never;
                        DigiScaleAvvaleDoreh.Enabled = false;
                        navBarItem_DigiScaleAvvaleDoreh.Visible = false;
                        navBarItem_DigiScaleAvvaleDoreh.Enabled = false;

                        ForiInvoice.Visibility = BarItemVisibility.Never;
                        ForiInvoice.Enabled = false;
                        navBarItem_ForiInvoice.Visible = false;
                        navBarItem_ForiInvoice.Enabled = false;

                        ForiArshiveS.Visibility = BarItemVisibility.Never;
                        ForiArshiveS.Enabled = false;
                        navBarItem_ForiArshiveS.Visible = false;
                        navBarItem_ForiArshiveS.Enabled = false;


                        RestInvoiceComment.Visibility = BarItemVisibility.Never;
                        RestInvoiceComment.Enabled = false;
                        navBarItem_RestInvoiceComment.Visible = false;
                        navBarItem_RestInvoiceComment.Enabled = false;

                        Havaleh.Visibility = BarItemVisibility.Never;
                        Havaleh.Enabled = false;
                        navBarItem_Havaleh.Visible = false;
                        navBarItem_Havaleh.Enabled = false;

                        SodorSanad.Visibility = BarItemVisibility.Never;
                        SodorSanad.Enabled = false;
                        navBarItem_SodorSanad.Visible = false;
                        navBarItem_SodorSanad.Enabled = false;

                        // Code 22 turns off PrintCheck and Aghsat but not AmaniCheck.
                        PrintCheck.Visibility = BarItemVisibility.Never;
                        PrintCheck.Enabled = false;
                        navBarItem_PrintCheck.Visible = false;
                        navBarItem_PrintCheck.Enabled = false;

                        Aghsat.Visibility = BarItemVisibility.Never;
                        Aghsat.Enabled = false;
                        navBarItem_Aghsat.Visible = false;
                        navBarItem_Aghsat.Enabled = false;

                        MororeHesabha.Visibility = BarItemVisibility.Never;
                        MororeHesabha.Enabled = false;
                        navBarItem_MororeHesabha.Visible = false;
                        navBarItem_MororeHesabha.Enabled = false;

                        TarazNameh.Visibility = BarItemVisibility.Never;
                        TarazNameh.Enabled = false;
                        navBarItem_TarazNameh.Visible = false;
                        navBarItem_TarazNameh.Enabled = false;

                        MoienProducts.Visibility = BarItemVisibility.Never;
                        MoienProducts.Enabled = false;
                        navBarItem_MoienProducts.Visible = false;
                        navBarItem_MoienProducts.Enabled = false;

                        GardeshKoliKala.Visibility = BarItemVisibility.Never;
                        GardeshKoliKala.Enabled = false;
                        navBarItem_GardeshKoliKala.Visible = false;
                        navBarItem_GardeshKoliKala.Enabled = false;

                        ShowProductKardexGroup.Visibility = BarItemVisibility.Never;
                        ShowProductKardexGroup.Enabled = false;
                        navBarItem_ShowProductKardexGroup.Visible = false;
                        navBarItem_ShowProductKardexGroup.Enabled = false;

                        KholaseFY.Visibility = BarItemVisibility.Never;
                        KholaseFY.Enabled = false;
                        navBarItem_KholaseFY.Visible = false;
                        navBarItem_KholaseFY.Enabled = false;

                        RaasCheck.Enabled = false;
                        RaasCheck.Visibility = BarItemVisibility.Never;
                        navBarItem_RaasCheck.Visible = false;
                        navBarItem_RaasCheck.Enabled = false;

                        bar_ForiS.Visible = false;
                        bar_ForiS.OptionsBar.Hidden = true;
                        #endregion

                        #region Tolid

                        TolidFormulaFirstDoreh.Visibility = BarItemVisibility.Never;
                        TolidFormulaFirstDoreh.Enabled = false;
                        navBarItem_TolidFormulaFirstDoreh.Visible = false;
                        navBarItem_TolidFormulaFirstDoreh.Enabled = false;

                        #endregion

                        #region Tools

                        GroupCheck.Visibility = BarItemVisibility.Never;
                        GroupCheck.Enabled = false;
                        navBarItem_GroupCheck.Visible = false;
                        navBarItem_GroupCheck.Enabled = false;
                        #endregion

                        #region Nemoodar

                        ribbonPageGroup_ChartReports.Visible = false;
                        ribbonPageGroup_ChartReports.Enabled = false;

                        MahanehChartReport.Visibility = BarItemVisibility.Never;
                        MahanehChartReport.Enabled = false;
                        navBarItem_MahanehChartReport.Visible = false;
                        navBarItem_MahanehChartReport.Enabled = false;

                        DailyChartReport.Visibility = BarItemVisibility.Never;
                        DailyChartReport.Enabled = false;
                        navBarItem_DailyChartReport.Visible = false;
                        navBarItem_DailyChartReport.Enabled = false;

                        HourlyChartReport.Visibility = BarItemVisibility.Never;
                        HourlyChartReport.Enabled = false;
                        navBarItem_HourlyChartReport.Visible = false;
                        navBarItem_HourlyChartReport.Enabled = false;

                        #endregion

                        ProductSumTedadi.Visibility = BarItemVisibility.Never;
                        ProductSumTedadi.Enabled = false;
                        navBarItem_ProductSumTedadi.Visible = false;
                        navBarItem_ProductSumTedadi.Enabled = false;

                        ProductEditList.Visibility = BarItemVisibility.Never;
                        ProductEditList.Enabled = false;
                        navBarItem_ProductEditList.Visible = false;
                        navBarItem_ProductEditList.Enabled = false;

                        PrintBarcodeListi.Visibility = BarItemVisibility.Never;
                        PrintBarcodeListi.Enabled = false;
                        navBarItem_PrintBarcodeListi.Visible = false;
                        navBarItem_PrintBarcodeListi.Enabled = false;

                        MandehRialiAnbarByAve.Visibility = BarItemVisibility.Never;
                        MandehRialiAnbarByAve.Enabled = false;
                        navBarItem_MandehRialiAnbarByAve.Visible = false;
                        navBarItem_MandehRialiAnbarByAve.Enabled = false;

                        AnbarGardani.Visibility = BarItemVisibility.Never;
                        AnbarGardani.Enabled = false;
                        navBarItem_AnbarGardani.Visible = false;
                        navBarItem_AnbarGardani.Enabled = false;

                        ImportPakhshCustomerFromExcelFirstDoreh.Visibility = BarItemVisibility.Never;
                        ImportPakhshCustomerFromExcelFirstDoreh.Enabled = false;
                        navBarItem_ImportPakhshCustomerFromExcelFirstDoreh.Visible = false;
                        navBarItem_ImportPakhshCustomerFromExcelFirstDoreh.Enabled = false;

                        ImportPakhshCustomerFromExcel.Visibility = BarItemVisibility.Never;
                        ImportPakhshCustomerFromExcel.Enabled = false;
                        navBarItem_ImportPakhshCustomerFromExcel.Visible = false;
                        navBarItem_ImportPakhshCustomerFromExcel.Enabled = false;

                        ImportProductFromExcelFirstDoreh.Visibility = BarItemVisibility.Never;
                        ImportProductFromExcelFirstDoreh.Enabled = false;
                        navBarItem_ImportProductFromExcelFirstDoreh.Visible = false;
                        navBarItem_ImportProductFromExcelFirstDoreh.Enabled = false;

                        ImportProductFromExcel.Visibility = BarItemVisibility.Never;
                        ImportProductFromExcel.Enabled = false;
                        navBarItem_ImportProductFromExcel.Visible = false;
                        navBarItem_ImportProductFromExcel.Enabled = false;

                        UserForoshByProductGrouped.Enabled = false;
                        UserForoshByProductGrouped.Visibility = BarItemVisibility.Never;
                        navBarItem_UserForoshByProductGrouped.Visible = false;
                        navBarItem_UserForoshByProductGrouped.Enabled = false;

                        MizaneKoleSoodProductGroup.Enabled = false;
                        MizaneKoleSoodProductGroup.Visibility = BarItemVisibility.Never;
                        navBarItem_MizaneKoleSoodProductGroup.Visible = false;
                        navBarItem_MizaneKoleSoodProductGroup.Enabled = false;
                    }

                    break;
                // Code 23 only turns off ForiInvoice, ForiArshiveS, bar_ForiS and
                // MizaneKoleSoodProductGroup. All other items keep their prior state, subject to
                // the kit steps after the switch.
                case "23":
                    {
                        Text = $"نرم افزار کهکشان پلاس - کد 23 - نسخه تولیدی - رستورانی  پیشرفته ";

                        #region InvoiceDari

                        ForiInvoice.Visibility = BarItemVisibility.Never;
                        ForiInvoice.Enabled = false;
                        navBarItem_ForiInvoice.Visible = false;
                        navBarItem_ForiInvoice.Enabled = false;

                        ForiArshiveS.Visibility = BarItemVisibility.Never;
                        ForiArshiveS.Enabled = false;
                        navBarItem_ForiArshiveS.Visible = false;
                        navBarItem_ForiArshiveS.Enabled = false;

                        bar_ForiS.Visible = false;
                        bar_ForiS.OptionsBar.Hidden = true;

                        // A ProductGroupedSood marker after index 0 brings this item back after
                        // the switch.
                        MizaneKoleSoodProductGroup.Enabled = false;
                        MizaneKoleSoodProductGroup.Visibility = BarItemVisibility.Never;
                        navBarItem_MizaneKoleSoodProductGroup.Visible = false;
                        navBarItem_MizaneKoleSoodProductGroup.Enabled = false;
                        #endregion
                    }

                    break;
                // Code 29 turns off the same four items as code 23 and also appends the
                // SimilarSarfasl marker, as code 19 does.
                case "29":
                    {
                        Text = $"نرم افزار کهکشان پلاس - کد 29 - نسخه تولیدی - رستورانی  شبکه ";

                        #region InvoiceDari

                        ForiInvoice.Visibility = BarItemVisibility.Never;
                        ForiInvoice.Enabled = false;
                        navBarItem_ForiInvoice.Visible = false;
                        navBarItem_ForiInvoice.Enabled = false;

                        ForiArshiveS.Visibility = BarItemVisibility.Never;
                        ForiArshiveS.Enabled = false;
                        navBarItem_ForiArshiveS.Visible = false;
                        navBarItem_ForiArshiveS.Enabled = false;

                        bar_ForiS.Visible = false;
                        bar_ForiS.OptionsBar.Hidden = true;

                        MizaneKoleSoodProductGroup.Enabled = false;
                        MizaneKoleSoodProductGroup.Visibility = BarItemVisibility.Never;
                        navBarItem_MizaneKoleSoodProductGroup.Visible = false;
                        navBarItem_MizaneKoleSoodProductGroup.Enabled = false;

                        #endregion
                        // Same guarded append as code 19. It adds "%SimilarSarfasl" only when the
                        // marker is missing, so later kit tests find it at an index above 0.
                        if (SplashForm._Kit.IndexOf("SimilarSarfasl") < 0)
                        {
                            SplashForm._Kit += "%SimilarSarfasl";
                        }

                    }

                    break;
                // Any TAG_CODE not listed, including null, lands here. Text keeps its earlier
                // value, and no menu item is changed by the switch.
                default:
                    {
                        // _UnknownError is what stops the method after the Kiosk step below.
                        // _Error is only set here.
                        _Error = true;
                        _UnknownError = true;
                        // The message box is modal with this form as owner, so the steps below
                        // wait until the user closes it.
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, $"**** خطای ورود به نرم افزار *****");
                        // Application.Exit asks every message loop to end and returns normally. It
                        // does not stop this method, which keeps running through the break and the
                        // Kiosk step.
                        Application.Exit();
                        // BeginInvoke posts Close to the form's message queue, so the form closes
                        // after this method returns. If the form has no window handle yet,
                        // BeginInvoke throws InvalidOperationException, and the catch below shows
                        // its message.
                        BeginInvoke((MethodInvoker)Close);
                    }

                    // After this break the Kiosk step still runs for an unknown code. Only the
                    // _UnknownError test after it stops the rest.
                    break;
            }

            // The Kiosk kit shows the kiosks' sale items (hidden without it) and re-shows the
            // kitchen items that editions 13 and 19 hid above. This block must stay after the
            // switch to override it. A Kiosk match at index 0 does not count, because the test is
            // "> 0". Other editions keep the kitchen hidden.
            if (SplashForm._Kit.IndexOf("Kiosk") > 0)
            {
                // These three items are set to Always and enabled, which overrides any earlier
                // state. No step in this method hides them, so without the Kiosk marker they keep
                // their prior state.
                barButtonItem_InvoiceSKiosk.Visibility = BarItemVisibility.Always;
                barButtonItem_InvoiceSKiosk.Enabled = true;
                barButtonItem_KioskS.Visibility = BarItemVisibility.Always;
                barButtonItem_KioskS.Enabled = true;
                barButtonItem_KioskS_WithTileControl.Visibility = BarItemVisibility.Always;
                barButtonItem_KioskS_WithTileControl.Enabled = true;

                // Only codes 13 and 19 get the kitchen back. There is no default, so every other
                // code passes through unchanged. Codes 21, 23 and 29 never hid the kitchen, and
                // 10, 11, 12, 20 and 22 keep it hidden.
                switch (TAG_CODE)
                {
                    case "13":
                    case "19":
                        {
                            // The group and Kitchen come back, but KitchenFirstDoreh and
                            // RestLocation, which codes 13 and 19 also turned off, stay off.
                            ribbonPageGroup_KitchenTools.Visible = true;
                            Kitchen.Visibility = BarItemVisibility.Always;
                            Kitchen.Enabled = true;
                            navBarItem_Kitchen.Visible = true;
                            navBarItem_Kitchen.Enabled = true;
                        }
                        break;

                }
            }

            // Stops here for an unknown code. The title suffixes, the MainServer write, the kit
            // appends and the last item steps are skipped while the application closes.
            if (_UnknownError == true)
                return;

            // The borj and bon suffixes are independent and added in this order, and each needs
            // its marker after index 0. With the kit "x%borj%bon", IndexOf gives 2 and 7, so both
            // suffixes are appended, borj first. With "borj%bon", borj sits at 0, so only the bon
            // suffix is added.
            if (SplashForm._Kit.IndexOf("borj") > 0)
            {
                Text = $"{Text} ***    ویژه مجتمع مسکونی   ***  ";
            }

            if (SplashForm._Kit.IndexOf("bon") > 0)
            {
                Text = $"{Text} ***    کیت بُن   ***  ";
            }

            // Any occurrence of "mhaz", at index 0 included, keeps both items. Without it they are
            // turned off for every edition. Nothing turns them back on, so editions whose case
            // turned off MHazineh stay without it either way.
            if (SplashForm._Kit.IndexOf("mhaz") < 0)
            {
                // HavalehForMHazineh is touched only by this kit test, never by an edition case.
                HavalehForMHazineh.Visibility = BarItemVisibility.Never;
                HavalehForMHazineh.Enabled = false;
                navBarItem_HavalehForMHazineh.Visible = false;
                navBarItem_HavalehForMHazineh.Enabled = false;

                MHazineh.Visibility = BarItemVisibility.Never;
                MHazineh.Enabled = false;
                navBarItem_MHazineh.Visible = false;
                navBarItem_MHazineh.Enabled = false;
            }

            // The MainServer setting is written on every call that gets this far, true when
            // "MainServer" appears anywhere in the kit and false otherwise. It follows the kit at
            // each call, whatever it held before.
            if (SplashForm._Kit.IndexOf("MainServer") < 0)
            {
                m_SoftwareSettingDA.UpdateBool("MainServer", false);
            }
            else
            {
                m_SoftwareSettingDA.UpdateBool("MainServer", true);
            }
            // Here PakhsheSard must sit after index 0. With "x%PakhsheSard", IndexOf returns 2, so
            // "%ResidVaseteh" is appended and VasetehBedehkaranReport keeps its prior state. With
            // "PakhsheSard%x", IndexOf returns 0 and the else branch turns the report off.
            if (SplashForm._Kit.IndexOf("PakhsheSard") > 0)
            {
                // The appended marker is read by no step in this method. It extends
                // SplashForm._Kit for code that reads the kit after this call.
                SplashForm._Kit += "%ResidVaseteh";
            }
            else
            {
                // VasetehBedehkaranReport is touched only here, so every edition without the
                // PakhsheSard marker loses it.
                VasetehBedehkaranReport.Enabled = false;
                VasetehBedehkaranReport.Visibility = BarItemVisibility.Never;
                navBarItem_VasetehBedehkaranReport.Visible = false;
                navBarItem_VasetehBedehkaranReport.Enabled = false;
            }

            #region Visitor
            // Both visitor items are turned off only when neither PakhsheSard nor PakhsheGarm
            // appears anywhere, index 0 included. The kit "PakhsheGarm" alone keeps them, since
            // IndexOf returns 0 for it and -1 for PakhsheSard.
            if (SplashForm._Kit.IndexOf("PakhsheSard") < 0 && SplashForm._Kit.IndexOf("PakhsheGarm") < 0)
            {
                NoSefareshCustomerByVisitor.Enabled = false;
                NoSefareshCustomerByVisitor.Visibility = BarItemVisibility.Never;
                navBarItem_NoSefareshCustomerByVisitor.Visible = false;
                navBarItem_NoSefareshCustomerByVisitor.Enabled = false;

                NovisitCustomerByVisitor.Enabled = false;
                NovisitCustomerByVisitor.Visibility = BarItemVisibility.Never;
                navBarItem_NovisitCustomerByVisitor.Visible = false;
                navBarItem_NovisitCustomerByVisitor.Enabled = false;
            }

            #endregion

            #region Products
            // This is the only step that shows MizaneKoleSoodProductGroup. It overrides the case
            // that turned it off for codes 10, 11, 12, 20, 21, 22, 23 and 29, and for 19 without
            // PakhsheSard. A marker at index 0 does not count.
            if (SplashForm._Kit.IndexOf("ProductGroupedSood") > 0)
            {

                MizaneKoleSoodProductGroup.Enabled = true;
                MizaneKoleSoodProductGroup.Visibility = BarItemVisibility.Always;
                navBarItem_MizaneKoleSoodProductGroup.Visible = true;
                navBarItem_MizaneKoleSoodProductGroup.Enabled = true;
            }
            #endregion

            // The Amoozeshgahi suffix also needs its marker after index 0. It follows any borj and
            // bon suffixes already added.
            if (SplashForm._Kit.IndexOf("Amoozeshgahi") > 0)
            {
                Text = $"{Text} $$$ نسخه آموزشگاهی $$$ ";
            }
            // Reads the MyName setting. If it comes back null, the interpolation below writes
            // nothing between the asterisks and still succeeds.
            string name = m_SoftwareSettingDA.GetStringByName("MyName");
            // The final caption is the edition title, then any borj, bon and Amoozeshgahi suffixes
            // in that order, then the name between asterisks. The name part is appended
            // unconditionally on every call that gets this far.
            Text = $"{Text} ***  {name} ***  ";
            // MergeSanad is touched only here. It is turned off for every edition when "merge"
            // appears nowhere in the kit, and otherwise keeps its prior state.
            if (SplashForm._Kit.IndexOf("merge") < 0)
            {
                MergeSanad.Enabled = false;
                MergeSanad.Visibility = BarItemVisibility.Never;
                navBarItem_MergeSanad.Visible = false;
                navBarItem_MergeSanad.Enabled = false;
            }

            // Without an "Aghsat" marker anywhere in the kit, the Aghsat item is turned off along
            // with two preview-report buttons. Those buttons have only ribbon state set here. With
            // the marker, nothing is turned on, so editions whose case turned off Aghsat still
            // lack it.
            if (SplashForm._Kit.IndexOf("Aghsat") < 0)
            {
                Aghsat.Visibility = BarItemVisibility.Never;
                Aghsat.Enabled = false;
                navBarItem_Aghsat.Visible = false;
                navBarItem_Aghsat.Enabled = false;
                barButtonItem_GhestSotooni_PreviewReport.Visibility = BarItemVisibility.Never;
                barButtonItem_GhestSotooni_PreviewReport.Enabled = false;
                barButtonItem_GhestTitr_PreviewReport.Visibility = BarItemVisibility.Never;
                barButtonItem_GhestTitr_PreviewReport.Enabled = false;
            }

            // The quick sale's minimal form, the edited quick sales and the saved mobiles follow the
            // item beside them (the quick sale, the archives), which the user's rights and every
            // edition case above show or hide.
            barButtonItem_InvoiceS_MinimalForm.Visibility = ForiInvoice.Visibility;
            // These copies read the final state of ForiInvoice, ForiArshiveS and ForiArshiveD, so
            // they must stay after every step that can change those three. For code 20,
            // ForiInvoice and ForiArshiveS are Never and disabled, so their three followers copy
            // that. ForiArshiveD keeps its prior state, and its follower copies it.
            barButtonItem_InvoiceS_MinimalForm.Enabled = ForiInvoice.Enabled;
            barButtonItem_SpeedInvoiceSEditedList.Visibility = ForiArshiveS.Visibility;
            barButtonItem_SpeedInvoiceSEditedList.Enabled = ForiArshiveS.Enabled;
            barButtonItem_SpeedInvoiceMobileForm.Visibility = ForiArshiveS.Visibility;
            barButtonItem_SpeedInvoiceMobileForm.Enabled = ForiArshiveS.Enabled;
            barButtonItem_SpeedInvoiceDEditedList.Visibility = ForiArshiveD.Visibility;
            barButtonItem_SpeedInvoiceDEditedList.Enabled = ForiArshiveD.Enabled;
        }
        catch (Exception ex)
        {

            // Shows only the exception text, with no owner form, and swallows the exception. The
            // caller cannot tell the menus were set only part-way, and the window title may still
            // lack its suffixes.
            DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
        }
    }
}
