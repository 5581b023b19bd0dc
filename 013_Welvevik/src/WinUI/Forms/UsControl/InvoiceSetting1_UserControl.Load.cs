/*
 * Loads the invoice-settings user control from stored settings and writes two of those settings
 * back when the user toggles them. The Load handler reads each option from one of three stores:
 * per machine (keyed by the lowercased host name), system-wide (by setting name) or per current
 * user. It sets the matching control and, for most options, copies the value into
 * InvoiceSetting1_Data. It then binds seven Anbar lookups to one shared table, selects each stored
 * default id, and hides options by HomePageForm.TAG_CODE and by the user's supervisor flag. The
 * QueryPopUp handlers reshape each lookup's columns when its list opens, and the CheckedChanged
 * handlers keep InvoiceSetting1_Data and the per-machine store matched to their check boxes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraBars;

using DevExpress.XtraTreeList;

using System.Data.SqlClient;

using DevExpress.XtraGrid;
using DevExpress.XtraNavBar;

using System.Net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;

using PcPosClassLibrary;
using TosanProtocol;

using PosInterface;


namespace Welvevik.WinUI.Forms.UsControl
{
    public partial class InvoiceSetting1_UserControl : myBaseUserControl
    {
        /// <summary>
        /// Runs once when the control loads, in four phases: read every stored value into its
        /// control and InvoiceSetting1_Data, bind the Anbar lookups and select their defaults, mark
        /// InvoiceSetting1_Data as entered, then hide options by product code and user role. The
        /// phases must keep this order. The dependent Enabled flags read check boxes that must
        /// already be filled, and the hiding steps only ever set Visible to false, so they must run
        /// after the values are loaded.
        /// </summary>
        private void InvoiceSetting1_UserControl_Load(object sender, EventArgs e)
        {
            // Stays true until the last line of this method, marking the span in which controls
            // are filled from storage rather than changed by the user.
            _firstRun = true;

            // Per-machine settings are keyed by the host name trimmed and lowercased, so "POS1 "
            // and "pos1" read and write the same row. Every per-machine read and write here builds
            // the key the same way.
            checkEdit_UseBarcodeReader.Checked = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "UseBarcodeReader");
            InvoiceSetting1_Data.UseBarcodeReader = checkEdit_UseBarcodeReader.Checked;



            // The stored key is "FewOneAtInvoice", not the control's name;
            // checkEdit_FewOneInInvoice_CheckedChanged writes under the same key, so both must
            // change together.
            checkEdit_FewOneInInvoice.Checked = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "FewOneAtInvoice");
            InvoiceSetting1_Data.FewOneAtInvoice = checkEdit_FewOneInInvoice.Checked;

            checkEdit_SumTekrariInOwnRow.Checked = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SumTekrariInOwnRow");
            InvoiceSetting1_Data.SumTekrariInOwnRow = checkEdit_SumTekrariInOwnRow.Checked;

            // Must come after SumTekrariInOwnRow is loaded, because its Enabled state and forced
            // value depend on that box.
            checkEdit_GotoLastRowInSpeedInvoice.Checked = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "GotoLastRowInSpeedInvoice");
            checkEdit_GotoLastRowInSpeedInvoice.Enabled = checkEdit_SumTekrariInOwnRow.Checked;
            // When SumTekrariInOwnRow is off, the stored GotoLastRowInSpeedInvoice value is
            // overridden to false, so a stored true cannot take effect without it. For example,
            // stored GotoLastRow=true with SumTekrari=false shows a disabled, unchecked box.
            if (!checkEdit_SumTekrariInOwnRow.Checked)
            {
                checkEdit_GotoLastRowInSpeedInvoice.Checked = false;
            }

            checkEdit_NegativeSale.Checked = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "NegativeSale");
            InvoiceSetting1_Data.NegativeSale = checkEdit_NegativeSale.Checked;


            checkEdit_DellInvoiceRows.Checked = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "DellInvoiceRows");
            InvoiceSetting1_Data.DellInvoiceRows = checkEdit_DellInvoiceRows.Checked;

            checkEdit_NoRepeatProduct.Checked = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "NoRepeatProduct");
            InvoiceSetting1_Data.NoRepeatProduct = checkEdit_NoRepeatProduct.Checked;

            checkEdit_CommentProductAtInvoice.Checked = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "CommentProductAtInvoice");
            InvoiceSetting1_Data.CommentProductAtInvoice = checkEdit_CommentProductAtInvoice.Checked;

            checkEdit_DontShowSearchProduct.Checked = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "DontShowSearchProduct");
            InvoiceSetting1_Data.DontShowSearchProduct = checkEdit_DontShowSearchProduct.Checked;

            // Read from the system-wide store by name only, so every machine sees the same value;
            // it is shown in the control but not copied into InvoiceSetting1_Data.
            checkEdit_GetAutomaticInvoiceNumber.Checked = m_SoftwareSettingDA.GetBoolByName("GetAutomaticInvoiceNumber");


            // These negative-sale variants are only reflected in their check boxes; nothing here
            // copies them into InvoiceSetting1_Data.
            checkEdit_PreInvoiceNegativeSale.Checked = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "PreInvoiceNegativeSale");


            checkEdit_ZayeaatNegativeSale.Checked = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ZayeaatNegativeSale");
            checkEdit_MasrafiNegativeSale.Checked = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "MasrafiNegativeSale");



            // Read per user through the current user's id, unlike the per-machine options above,
            // so two users on one machine can differ.
            checkEdit_GetPriceByTotalPrice.Checked = m_SetupNetDA.GetBoolByName(HomePageForm.CurrentUser_Data.UserId, "GetPriceByTotalPrice");
            InvoiceSetting1_Data.GetPriceByTotalPrice = checkEdit_GetPriceByTotalPrice.Checked;


            // From here the order is reversed, storage into InvoiceSetting1_Data first and then
            // into the control, which leaves both holding the same value as the earlier pairs.
            InvoiceSetting1_Data.QuestionBeforDel = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "QuestionBeforDel");
            checkEdit_QuestionBeforDel.Checked = InvoiceSetting1_Data.QuestionBeforDel;

            InvoiceSetting1_Data.FullSearchProductInInvoice = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "FullSearchProductInInvoice");
            checkEdit_FullSearchProductInInvoice.Checked = InvoiceSetting1_Data.FullSearchProductInInvoice;

            InvoiceSetting1_Data.ShamelActiveInProductSearch = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ShamelActiveInProductSearch");
            checkEdit_ShamelActiveInProductSearch.Checked = InvoiceSetting1_Data.ShamelActiveInProductSearch;

            InvoiceSetting1_Data.ShowImageOfProductInInvoice = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ShowImageOfProductInInvoice");
            checkEdit_ShowImageOfProductInInvoice.Checked = InvoiceSetting1_Data.ShowImageOfProductInInvoice;

            // ShowNewProductInInvoice comes from the system-wide store, although its neighbours
            // are per machine.
            InvoiceSetting1_Data.ShowNewProductInInvoice = m_SoftwareSettingDA.GetBoolByName("ShowNewProductInInvoice");
            checkEdit_ShowNewProductInInvoice.Checked = InvoiceSetting1_Data.ShowNewProductInInvoice;


            checkEdit_Beep.Checked = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SystemBeep");
            // The beep option can be changed only while the barcode reader option is on;
            // checkEdit_UseBarcodeReader_CheckedChanged repeats this rule when that box is toggled
            // later.
            checkEdit_Beep.Enabled = checkEdit_UseBarcodeReader.Checked;

            // Read into InvoiceSetting1_Data here but shown in its check box only further down,
            // after DeactiveSatriTakhfif.
            InvoiceSetting1_Data.NoChangeStateOfOuti = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "NoChangeStateOfOuti");


            InvoiceSetting1_Data.DeactiveSatriTakhfif = m_SoftwareSettingDA.GetBoolByName("DeactiveSatriTakhfif");
            checkEdit_DeactiveSatriTakhfif.Checked = InvoiceSetting1_Data.DeactiveSatriTakhfif;


            checkEdit_NoChangeStateOfOuti.Checked = InvoiceSetting1_Data.NoChangeStateOfOuti;


            // These warning options are per machine except DontShowForooshKamtarAzKharidWarninig,
            // which is system-wide; none are copied into InvoiceSetting1_Data.
            checkEdit_DontShowMinValueWarninig.Checked = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "DontShowMinValueWarninig");
            checkEdit_DontShowMaxValueWarninig.Checked = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "DontShowMaxValueWarninig");
            checkEdit_DontShowReorderPointWarninig.Checked = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "DontShowReorderPointWarninig");
            checkEdit_DontShowForooshKamtarAzKharidWarninig.Checked = m_SoftwareSettingDA.GetBoolByName("DontShowForooshKamtarAzKharidWarninig");


            DataSet ds = new DataSet();
            // The DataSet returned by FindAllAnbar replaces the one created on the line above; its
            // "Anbar" table feeds all seven lookups below.
            ds = m_AnbarDA.FindAllAnbar();



            // All seven lookups share one DataTable instance, show AnbarName and store AnbarId as
            // their EditValue, so the QueryPopUp handlers can rely on both columns being present.
            lookUpEdit_ForoshDefaultAnbarId.Properties.DataSource = ds.Tables["Anbar"];
            lookUpEdit_ForoshDefaultAnbarId.Properties.DisplayMember = "AnbarName";
            lookUpEdit_ForoshDefaultAnbarId.Properties.ValueMember = "AnbarId";

            lookUpEdit_KharidDefaultAnbarId.Properties.DataSource = ds.Tables["Anbar"];
            lookUpEdit_KharidDefaultAnbarId.Properties.DisplayMember = "AnbarName";
            lookUpEdit_KharidDefaultAnbarId.Properties.ValueMember = "AnbarId";

            lookUpEdit_ZayeatDefaultAnbarId.Properties.DataSource = ds.Tables["Anbar"];
            lookUpEdit_ZayeatDefaultAnbarId.Properties.DisplayMember = "AnbarName";
            lookUpEdit_ZayeatDefaultAnbarId.Properties.ValueMember = "AnbarId";

            lookUpEdit_BarForoshDefaultAnbarId.Properties.DataSource = ds.Tables["Anbar"];
            lookUpEdit_BarForoshDefaultAnbarId.Properties.DisplayMember = "AnbarName";
            lookUpEdit_BarForoshDefaultAnbarId.Properties.ValueMember = "AnbarId";

            lookUpEdit_BarKharidDefaultAnbarId.Properties.DataSource = ds.Tables["Anbar"];
            lookUpEdit_BarKharidDefaultAnbarId.Properties.DisplayMember = "AnbarName";
            lookUpEdit_BarKharidDefaultAnbarId.Properties.ValueMember = "AnbarId";

            lookUpEdit_MasrafiDefaultAnbarId.Properties.DataSource = ds.Tables["Anbar"];
            lookUpEdit_MasrafiDefaultAnbarId.Properties.DisplayMember = "AnbarName";
            lookUpEdit_MasrafiDefaultAnbarId.Properties.ValueMember = "AnbarId";

            lookUpEdit_ForiDefaultAnbarId.Properties.DataSource = ds.Tables["Anbar"];
            lookUpEdit_ForiDefaultAnbarId.Properties.DisplayMember = "AnbarName";
            lookUpEdit_ForiDefaultAnbarId.Properties.ValueMember = "AnbarId";

            // Each of the seven Anbar blocks follows one pattern. It reads a system-wide "has
            // default" flag into its check box, reads the default id, and preselects that id in
            // the lookup.
            InvoiceSetting1_Data.ForoshHasDefaultAnbar = m_SoftwareSettingDA.GetBoolByName("ForoshHasDefaultAnbar");
            checkEdit_ForoshHasDefaultAnbar.Checked = InvoiceSetting1_Data.ForoshHasDefaultAnbar;
            InvoiceSetting1_Data.ForoshDefaultAnbarId = m_SoftwareSettingDA.GetIdByName("ForoshDefaultAnbarId");
            // Only a positive id is pushed into the lookup; 0 or a negative id leaves it with no
            // selection. For example, ForoshDefaultAnbarId = 3 selects the row whose AnbarId is 3
            // and displays its AnbarName, while 0 leaves the editor empty.
            if (InvoiceSetting1_Data.ForoshDefaultAnbarId > 0)
            {
                lookUpEdit_ForoshDefaultAnbarId.EditValue = InvoiceSetting1_Data.ForoshDefaultAnbarId;
            }


            InvoiceSetting1_Data.KharidHasDefaultAnbar = m_SoftwareSettingDA.GetBoolByName("KharidHasDefaultAnbar");
            checkEdit_KharidHasDefaultAnbar.Checked = InvoiceSetting1_Data.KharidHasDefaultAnbar;
            InvoiceSetting1_Data.KharidDefaultAnbarId = m_SoftwareSettingDA.GetIdByName("KharidDefaultAnbarId");
            if (InvoiceSetting1_Data.KharidDefaultAnbarId > 0)
            {
                lookUpEdit_KharidDefaultAnbarId.EditValue = InvoiceSetting1_Data.KharidDefaultAnbarId;
            }


            InvoiceSetting1_Data.BarForoshHasDefaultAnbar = m_SoftwareSettingDA.GetBoolByName("BarForoshHasDefaultAnbar");
            checkEdit_BarForoshHasDefaultAnbar.Checked = InvoiceSetting1_Data.BarForoshHasDefaultAnbar;
            InvoiceSetting1_Data.BarForoshDefaultAnbarId = m_SoftwareSettingDA.GetIdByName("BarForoshDefaultAnbarId");
            if (InvoiceSetting1_Data.BarForoshDefaultAnbarId > 0)
            {
                lookUpEdit_BarForoshDefaultAnbarId.EditValue = InvoiceSetting1_Data.BarForoshDefaultAnbarId;
            }


            InvoiceSetting1_Data.BarKharidHasDefaultAnbar = m_SoftwareSettingDA.GetBoolByName("BarKharidHasDefaultAnbar");
            checkEdit_BarKharidHasDefaultAnbar.Checked = InvoiceSetting1_Data.BarKharidHasDefaultAnbar;
            InvoiceSetting1_Data.BarKharidDefaultAnbarId = m_SoftwareSettingDA.GetIdByName("BarKharidDefaultAnbarId");
            if (InvoiceSetting1_Data.BarKharidDefaultAnbarId > 0)
            {
                lookUpEdit_BarKharidDefaultAnbarId.EditValue = InvoiceSetting1_Data.BarKharidDefaultAnbarId;
            }


            InvoiceSetting1_Data.ZayeatHasDefaultAnbar = m_SoftwareSettingDA.GetBoolByName("ZayeatHasDefaultAnbar");
            checkEdit_ZayeatHasDefaultAnbar.Checked = InvoiceSetting1_Data.ZayeatHasDefaultAnbar;
            InvoiceSetting1_Data.ZayeatDefaultAnbarId = m_SoftwareSettingDA.GetIdByName("ZayeatDefaultAnbarId");
            if (InvoiceSetting1_Data.ZayeatDefaultAnbarId > 0)
            {
                lookUpEdit_ZayeatDefaultAnbarId.EditValue = InvoiceSetting1_Data.ZayeatDefaultAnbarId;
            }


            InvoiceSetting1_Data.MasrafiHasDefaultAnbar = m_SoftwareSettingDA.GetBoolByName("MasrafiHasDefaultAnbar");
            checkEdit_MasrafiHasDefaultAnbar.Checked = InvoiceSetting1_Data.MasrafiHasDefaultAnbar;
            InvoiceSetting1_Data.MasrafiDefaultAnbarId = m_SoftwareSettingDA.GetIdByName("MasrafiDefaultAnbarId");
            if (InvoiceSetting1_Data.MasrafiDefaultAnbarId > 0)
            {
                lookUpEdit_MasrafiDefaultAnbarId.EditValue = InvoiceSetting1_Data.MasrafiDefaultAnbarId;
            }


            InvoiceSetting1_Data.ForiHasDefaultAnbar = m_SoftwareSettingDA.GetBoolByName("ForiHasDefaultAnbar");
            checkEdit_ForiHasDefaultAnbar.Checked = InvoiceSetting1_Data.ForiHasDefaultAnbar;
            InvoiceSetting1_Data.ForiDefaultAnbarId = m_SoftwareSettingDA.GetIdByName("ForiDefaultAnbarId");
            if (InvoiceSetting1_Data.ForiDefaultAnbarId > 0)
            {
                lookUpEdit_ForiDefaultAnbarId.EditValue = InvoiceSetting1_Data.ForiDefaultAnbarId;
            }





            // These three options are system-wide, so changing them affects every machine;
            // FewInvoiceOfCustomerInInvoiceForm between them is per machine.
            InvoiceSetting1_Data.SelectUserInInvoice = m_SoftwareSettingDA.GetBoolByName("SelectUserInInvoice");
            checkEdit_SelectUserInInvoice.Checked = InvoiceSetting1_Data.SelectUserInInvoice;

            InvoiceSetting1_Data.FewInvoiceOfCustomerInInvoiceForm = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "FewInvoiceOfCustomerInInvoiceForm");
            checkEdit_FewInvoiceOfCustomerInInvoiceForm.Checked = InvoiceSetting1_Data.FewInvoiceOfCustomerInInvoiceForm;

            InvoiceSetting1_Data.NoDiscountAfterSayerGheymatha = m_SoftwareSettingDA.GetBoolByName("NoDiscountAfterSayerGheymatha");
            checkEdit_NoDiscountAfterSayerGheymatha.Checked = InvoiceSetting1_Data.NoDiscountAfterSayerGheymatha;

            InvoiceSetting1_Data.NoDiscountAfterChangeCustomerWithSellTypePrice = m_SoftwareSettingDA.GetBoolByName("NoDiscountAfterChangeCustomerWithSellTypePrice");
            checkEdit_NoDiscountAfterChangeCustomerWithSellTypePrice.Checked = InvoiceSetting1_Data.NoDiscountAfterChangeCustomerWithSellTypePrice;




            // Held only in local variables and the check boxes; these two values are not copied
            // into InvoiceSetting1_Data.
            bool VasetehSatriFish = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "VasetehSatriFish");
            checkEdit_VasetehSatriFish.Checked = VasetehSatriFish;


            bool ShowInvoiceFKXYQZFullScreen = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ShowInvoiceFKXYQZFullScreen");
            checkEdit_ShowInvoiceFKXYQZFullScreen.Checked = ShowInvoiceFKXYQZFullScreen;


            // Per user, like GetPriceByTotalPrice, and shown only in the control.
            checkEdit_UserCanChangePhiForoshInKharidInvoice.Checked = m_SetupNetDA.GetBoolByName(HomePageForm.CurrentUser_Data.UserId, "UserCanChangePhiForoshInKharidInvoice");



            // The stored key ends in "P", matching the control's name rather than the local
            // variable's.
            bool ShowAdjustmentFormAfterInvoice = m_SoftwareSettingDA.GetBoolByName("ShowAdjustmentFormAfterInvoiceP");
            checkEdit_ShowAdjustmentFormAfterInvoiceP.Checked = ShowAdjustmentFormAfterInvoice;


            // Set after every value above has been loaded and before any control is hidden, so the
            // hiding below does not change what was loaded into InvoiceSetting1_Data.
            InvoiceSetting1_Data.Entered = true;

            // Hides options that do not apply to the running product code. Codes not listed here
            // skip the switch and leave every control visible, apart from the supervisor check
            // below. Hiding only sets Visible. Where Checked is also set to false, only the
            // control is cleared; InvoiceSetting1_Data keeps the value read earlier.
            switch (HomePageForm.TAG_CODE)
            {
                case "10":
                case "11":
                    {
                        //بصورت معمول
                        //فروش
                        //خرید

                        checkEdit_GotoLastRowInSpeedInvoice.Visible = false;
                        // Codes "10", "11", "20" and "21" set this box enabled; no other code
                        // changes its Enabled state in this method.
                        checkEdit_FewOneInInvoice.Enabled = true;

                        checkEdit_NoChangeStateOfOuti.Visible = false;
                        checkEdit_DeactiveSatriTakhfif.Visible = false;
                        // Forcing Checked to false can raise the check box's CheckedChanged event
                        // when the loaded value was true.
                        checkEdit_DeactiveSatriTakhfif.Checked = false;

                        groupControl_DefaultAnbar.Visible = false;

                        checkEdit_GetPriceByTotalPrice.Visible = false;
                        checkEdit_GetPriceByTotalPrice.Checked = false;

                        checkEdit_NoDiscountAfterSayerGheymatha.Visible = false;
                        checkEdit_NoDiscountAfterSayerGheymatha.Checked = false;

                        checkEdit_NoDiscountAfterChangeCustomerWithSellTypePrice.Visible = false;
                        checkEdit_NoDiscountAfterChangeCustomerWithSellTypePrice.Checked = false;


                        checkEdit_DontShowMinValueWarninig.Visible = false;
                        checkEdit_DontShowMaxValueWarninig.Visible = false;
                        checkEdit_DontShowReorderPointWarninig.Visible = false;
                        checkEdit_DontShowForooshKamtarAzKharidWarninig.Visible = false;

                        checkEdit_ZayeaatNegativeSale.Visible = false;
                        checkEdit_MasrafiNegativeSale.Visible = false;
                        checkEdit_UserCanChangePhiForoshInKharidInvoice.Visible = false;
                        checkEdit_GetAutomaticInvoiceNumber.Visible = false;

                        checkEdit_VasetehSatriFish.Visible = false;
                        checkEdit_VasetehSatriFish.Checked = false;
                        simpleButton_VasetehSatriFishDesign.Visible = false;
                        simpleButton_VasetehSatriFishDesign.Enabled = false;

                        break;
                    }
                // Code "12" hides the Anbar defaults group and the price and discount options, but
                // keeps the warning, negative-sale and VasetehSatriFish options visible.
                case "12":
                    {
                        //فروشگاه

                        groupControl_DefaultAnbar.Visible = false;
                        checkEdit_GetPriceByTotalPrice.Visible = false;
                        checkEdit_GetPriceByTotalPrice.Checked = false;

                        checkEdit_DeactiveSatriTakhfif.Visible = false;
                        checkEdit_DeactiveSatriTakhfif.Checked = false;

                        checkEdit_NoDiscountAfterSayerGheymatha.Visible = false;
                        checkEdit_NoDiscountAfterSayerGheymatha.Checked = false;

                        checkEdit_NoDiscountAfterChangeCustomerWithSellTypePrice.Visible = false;
                        checkEdit_NoDiscountAfterChangeCustomerWithSellTypePrice.Checked = false;

                        break;
                    }
                // Codes "20" and "21" hide the same set as "10" and "11" plus
                // PreInvoiceNegativeSale and ShowAdjustmentFormAfterInvoiceP. They leave
                // GotoLastRowInSpeedInvoice and NoChangeStateOfOuti visible.
                case "20":
                case "21":
                    {
                        //بصورت معمول
                        //فروش
                        //خرید

                        checkEdit_FewOneInInvoice.Enabled = true;


                        checkEdit_DeactiveSatriTakhfif.Visible = false;
                        checkEdit_DeactiveSatriTakhfif.Checked = false;

                        groupControl_DefaultAnbar.Visible = false;
                        checkEdit_GetPriceByTotalPrice.Visible = false;
                        checkEdit_GetPriceByTotalPrice.Checked = false;

                        checkEdit_NoDiscountAfterSayerGheymatha.Visible = false;
                        checkEdit_NoDiscountAfterSayerGheymatha.Checked = false;

                        checkEdit_NoDiscountAfterChangeCustomerWithSellTypePrice.Visible = false;
                        checkEdit_NoDiscountAfterChangeCustomerWithSellTypePrice.Checked = false;


                        checkEdit_PreInvoiceNegativeSale.Visible = false;
                        checkEdit_ShowAdjustmentFormAfterInvoiceP.Visible = false;

                        checkEdit_DontShowMinValueWarninig.Visible = false;
                        checkEdit_DontShowMaxValueWarninig.Visible = false;
                        checkEdit_DontShowReorderPointWarninig.Visible = false;
                        checkEdit_DontShowForooshKamtarAzKharidWarninig.Visible = false;

                        checkEdit_ZayeaatNegativeSale.Visible = false;
                        checkEdit_MasrafiNegativeSale.Visible = false;
                        checkEdit_UserCanChangePhiForoshInKharidInvoice.Visible = false;
                        checkEdit_GetAutomaticInvoiceNumber.Visible = false;


                        checkEdit_VasetehSatriFish.Visible = false;
                        checkEdit_VasetehSatriFish.Checked = false;
                        simpleButton_VasetehSatriFishDesign.Visible = false;
                        simpleButton_VasetehSatriFishDesign.Enabled = false;

                        break;
                    }
                // Code "22" hides the same controls as "12".
                case "22":
                    {
                        //فروشگاه

                        checkEdit_DeactiveSatriTakhfif.Visible = false;
                        checkEdit_DeactiveSatriTakhfif.Checked = false;

                        groupControl_DefaultAnbar.Visible = false;
                        checkEdit_GetPriceByTotalPrice.Visible = false;
                        checkEdit_GetPriceByTotalPrice.Checked = false;

                        checkEdit_NoDiscountAfterSayerGheymatha.Visible = false;
                        checkEdit_NoDiscountAfterSayerGheymatha.Checked = false;

                        checkEdit_NoDiscountAfterChangeCustomerWithSellTypePrice.Visible = false;
                        checkEdit_NoDiscountAfterChangeCustomerWithSellTypePrice.Checked = false;

                        break;
                    }
                // Codes "23" and "29" hide only the price and discount options, leaving the Anbar
                // defaults group visible.
                case "23":
                case "29":
                    {
                        checkEdit_GetPriceByTotalPrice.Visible = false;
                        checkEdit_GetPriceByTotalPrice.Checked = false;

                        checkEdit_NoDiscountAfterSayerGheymatha.Visible = false;
                        checkEdit_NoDiscountAfterSayerGheymatha.Checked = false;

                        checkEdit_NoDiscountAfterChangeCustomerWithSellTypePrice.Visible = false;
                        checkEdit_NoDiscountAfterChangeCustomerWithSellTypePrice.Checked = false;
                        break;
                    }
            }

            // Runs after the switch and, like it, only hides. A non-supervisor therefore sees at
            // most what the product code allows, and can never see options the switch already hid.
            // The hidden controls keep their loaded values.
            if (!HomePageForm.CurrentUser_Data.SuperVisor)
            {
                groupControl_DefaultAnbar.Visible = false;
                checkEdit_NegativeSale.Visible = false;
                checkEdit_DeactiveSatriTakhfif.Visible = false;
                checkEdit_NoDiscountAfterSayerGheymatha.Visible = false;
                checkEdit_NoDiscountAfterChangeCustomerWithSellTypePrice.Visible = false;

                checkEdit_SelectUserInInvoice.Visible = false;

                checkEdit_DontShowForooshKamtarAzKharidWarninig.Visible = false;
            }

            // Cleared only when the whole method finishes; an exception above would leave it true.
            _firstRun = false;
        }


        /// <summary>
        /// Each QueryPopUp handler runs when its lookup's list is about to open. It rebuilds the
        /// columns from the bound Anbar table, then hides the id column and sets a Persian caption
        /// on the name column. The hide and caption must follow PopulateColumns, because that call
        /// recreates the columns and would drop both changes.
        /// </summary>
        private void lookUpEdit_ForoshDefaultAnbarId_QueryPopUp(object sender, CancelEventArgs e)
        {


            // The `as` cast yields null when the sender is not a LookUpEdit, and the handler then
            // does nothing.
            DevExpress.XtraEditors.LookUpEdit lookUpEdit = sender as DevExpress.XtraEditors.LookUpEdit;

            if (lookUpEdit != null)
            {
                // Relies on the data source holding "AnbarId" and "AnbarName", as bound in the
                // Load handler; without those columns the indexer lookups below would fail.
                lookUpEdit.Properties.PopulateColumns();
                // Hide Columns
                lookUpEdit.Properties.Columns["AnbarId"].Visible = false;
                lookUpEdit.Properties.Columns["AnbarName"].Caption = "نام انبار";
            }
        }
        /// <summary>
        /// Same column setup as lookUpEdit_ForoshDefaultAnbarId_QueryPopUp, for the Kharid default
        /// lookup.
        /// </summary>
        private void lookUpEdit_KharidDefaultAnbarId_QueryPopUp(object sender, CancelEventArgs e)
        {
            DevExpress.XtraEditors.LookUpEdit lookUpEdit = sender as DevExpress.XtraEditors.LookUpEdit;

            if (lookUpEdit != null)
            {
                lookUpEdit.Properties.PopulateColumns();
                // Hide Columns
                lookUpEdit.Properties.Columns["AnbarId"].Visible = false;
                lookUpEdit.Properties.Columns["AnbarName"].Caption = "نام انبار";
            }
        }
        /// <summary>
        /// Same column setup, for the Zayeat default lookup.
        /// </summary>
        private void lookUpEdit_ZayeatDefaultAnbarId_QueryPopUp(object sender, CancelEventArgs e)
        {
            DevExpress.XtraEditors.LookUpEdit lookUpEdit = sender as DevExpress.XtraEditors.LookUpEdit;

            if (lookUpEdit != null)
            {
                lookUpEdit.Properties.PopulateColumns();
                // Hide Columns
                lookUpEdit.Properties.Columns["AnbarId"].Visible = false;
                lookUpEdit.Properties.Columns["AnbarName"].Caption = "نام انبار";
            }
        }
        /// <summary>
        /// Same column setup, for the BarForosh default lookup.
        /// </summary>
        private void lookUpEdit_BarForoshDefaultAnbarId_QueryPopUp(object sender, CancelEventArgs e)
        {

            DevExpress.XtraEditors.LookUpEdit lookUpEdit = sender as DevExpress.XtraEditors.LookUpEdit;

            if (lookUpEdit != null)
            {
                lookUpEdit.Properties.PopulateColumns();
                // Hide Columns
                lookUpEdit.Properties.Columns["AnbarId"].Visible = false;
                lookUpEdit.Properties.Columns["AnbarName"].Caption = "نام انبار";
            }
        }
        /// <summary>
        /// Same column setup, for the BarKharid default lookup.
        /// </summary>
        private void lookUpEdit_BarKharidDefaultAnbarId_QueryPopUp(object sender, CancelEventArgs e)
        {
            DevExpress.XtraEditors.LookUpEdit lookUpEdit = sender as DevExpress.XtraEditors.LookUpEdit;

            if (lookUpEdit != null)
            {
                lookUpEdit.Properties.PopulateColumns();
                // Hide Columns
                lookUpEdit.Properties.Columns["AnbarId"].Visible = false;
                lookUpEdit.Properties.Columns["AnbarName"].Caption = "نام انبار";
            }
        }
        /// <summary>
        /// Same column setup, for the Masrafi default lookup.
        /// </summary>
        private void lookUpEdit_MasrafiDefaultAnbarId_QueryPopUp(object sender, CancelEventArgs e)
        {
            DevExpress.XtraEditors.LookUpEdit lookUpEdit = sender as DevExpress.XtraEditors.LookUpEdit;

            if (lookUpEdit != null)
            {
                lookUpEdit.Properties.PopulateColumns();
                // Hide Columns
                lookUpEdit.Properties.Columns["AnbarId"].Visible = false;
                lookUpEdit.Properties.Columns["AnbarName"].Caption = "نام انبار";
            }
        }
        /// <summary>
        /// Same column setup, for the Fori default lookup.
        /// </summary>
        private void lookUpEdit_ForiDefaultAnbarId_QueryPopUp(object sender, CancelEventArgs e)
        {
            DevExpress.XtraEditors.LookUpEdit lookUpEdit = sender as DevExpress.XtraEditors.LookUpEdit;

            if (lookUpEdit != null)
            {
                lookUpEdit.Properties.PopulateColumns();
                // Hide Columns
                lookUpEdit.Properties.Columns["AnbarId"].Visible = false;
                lookUpEdit.Properties.Columns["AnbarName"].Caption = "نام انبار";
            }
        }

        /// <summary>
        /// Persists the check box at once. The in-memory value is updated first, and the
        /// per-machine store is then written with that same value.
        /// </summary>
        private void checkEdit_FewOneInInvoice_CheckedChanged(object sender, EventArgs e)
        {
            InvoiceSetting1_Data.FewOneAtInvoice = checkEdit_FewOneInInvoice.Checked;
            // Uses the same host-name key and "FewOneAtInvoice" name as the Load handler, so the
            // value saved here is the one read on the next load on this machine.
            m_MyPcDefaultDA.UpdateBool(Dns.GetHostName().Trim().ToLower(), "FewOneAtInvoice", InvoiceSetting1_Data.FewOneAtInvoice);
        }

        /// <summary>
        /// Keeps the beep option tied to the barcode reader option after loading and persists the
        /// new state per machine.
        /// </summary>
        private void checkEdit_UseBarcodeReader_CheckedChanged(object sender, EventArgs e)
        {
            // Only Enabled changes here; turning the reader off greys out the beep box but leaves
            // its Checked value and stored setting as they were.
            checkEdit_Beep.Enabled = checkEdit_UseBarcodeReader.Checked;

            InvoiceSetting1_Data.UseBarcodeReader = checkEdit_UseBarcodeReader.Checked;
            // Written under "UseBarcodeReader" with the same host-name key used in the Load
            // handler.
            m_MyPcDefaultDA.UpdateBool(Dns.GetHostName().Trim().ToLower(), "UseBarcodeReader", InvoiceSetting1_Data.UseBarcodeReader);
        }
    }
}
