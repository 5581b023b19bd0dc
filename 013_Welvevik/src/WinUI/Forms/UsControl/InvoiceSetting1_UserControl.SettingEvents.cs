/*
 * Event handlers for an invoice settings panel that save each option as soon as its editor
 * changes, with no separate save step. Most handlers first copy the editor value into the shared
 * InvoiceSetting1_Data object and then write it to storage. The warning, numbering and several
 * later toggles skip that copy and only write to storage. Each value goes to one of three stores:
 * m_MyPcDefaultDA keyed by the trimmed, lowercased host name, so it applies to this computer only;
 * m_SoftwareSettingDA with just the setting name, so one value is shared by the whole software; or
 * m_SetupNetDA keyed by the current user's id. Two buttons open modal forms, and Dispose releases
 * the designer components.
 */
using System;
using Welvevik.WinUI.Forms;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;

using System.Windows.Forms;
using DevExpress.XtraEditors;


using Welvevik.WinUI.Forms.PreviewReport;


namespace Welvevik.WinUI.Forms.UsControl
{
    public partial class InvoiceSetting1_UserControl : myBaseUserControl
    {
        /// <summary>
        /// Makes the GotoLastRowInSpeedInvoice option depend on this one: that editor is enabled
        /// only while this box is checked.
        /// </summary>
        private void checkEdit_SumTekrariInOwnRow_CheckedChanged(object sender, EventArgs e)
        {
            checkEdit_GotoLastRowInSpeedInvoice.Enabled = checkEdit_SumTekrariInOwnRow.Checked;
            // Unchecking this box also clears the dependent box. That changes its Checked value,
            // which raises its own handler below and saves false for it too. If the dependent box
            // is already unchecked, nothing further happens.
            if (checkEdit_SumTekrariInOwnRow.Checked == false) checkEdit_GotoLastRowInSpeedInvoice.Checked = false;

            // The in-memory value is set before the write. If UpdateBool throws,
            // InvoiceSetting1_Data still holds the new value while the store keeps the old one.
            InvoiceSetting1_Data.SumTekrariInOwnRow = checkEdit_SumTekrariInOwnRow.Checked;
            // The host name is trimmed and lowercased before it is used as the key, so one
            // computer maps to a single key. For example, " Till-1 " becomes "till-1".
            m_MyPcDefaultDA.UpdateBool(System.Net.Dns.GetHostName().Trim().ToLower(), "SumTekrariInOwnRow", InvoiceSetting1_Data.SumTekrariInOwnRow);
        }

        private void checkEdit_GotoLastRowInSpeedInvoice_CheckedChanged(object sender, EventArgs e)
        {
            // Runs both when the user clicks and when the handler above clears this box. In either
            // case the value is mirrored and then saved for this computer.
            InvoiceSetting1_Data.GotoLastRowInSpeedInvoice = checkEdit_GotoLastRowInSpeedInvoice.Checked;
            m_MyPcDefaultDA.UpdateBool(System.Net.Dns.GetHostName().Trim().ToLower(), "GotoLastRowInSpeedInvoice", InvoiceSetting1_Data.GotoLastRowInSpeedInvoice);
        }
        
        /// <summary>
        /// Per-computer flag. Because the store is keyed by host name, each computer keeps its own
        /// choice for this option.
        /// </summary>
        private void checkEdit_NegativeSale_CheckedChanged(object sender, EventArgs e)
        {
            InvoiceSetting1_Data.NegativeSale = checkEdit_NegativeSale.Checked;
            m_MyPcDefaultDA.UpdateBool(System.Net.Dns.GetHostName().Trim().ToLower(), "NegativeSale", InvoiceSetting1_Data.NegativeSale);
        }

        /// <summary>
        /// Same mirror-then-save pattern, stored per computer.
        /// </summary>
        private void checkEdit_DellInvoiceRows_CheckedChanged(object sender, EventArgs e)
        {
            InvoiceSetting1_Data.DellInvoiceRows = checkEdit_DellInvoiceRows.Checked;
            m_MyPcDefaultDA.UpdateBool(System.Net.Dns.GetHostName().Trim().ToLower(), "DellInvoiceRows", InvoiceSetting1_Data.DellInvoiceRows);
        }
        
        /// <summary>
        /// Same pattern, stored per computer under the host-name key.
        /// </summary>
        private void checkEdit_NoRepeatProduct_CheckedChanged(object sender, EventArgs e)
        {
            InvoiceSetting1_Data.NoRepeatProduct = checkEdit_NoRepeatProduct.Checked;
            m_MyPcDefaultDA.UpdateBool(System.Net.Dns.GetHostName().Trim().ToLower(), "NoRepeatProduct", InvoiceSetting1_Data.NoRepeatProduct);
        }

        private void checkEdit_CommentProductAtInvoice_CheckedChanged(object sender, EventArgs e)
        {
            InvoiceSetting1_Data.CommentProductAtInvoice = checkEdit_CommentProductAtInvoice.Checked;
            m_MyPcDefaultDA.UpdateBool(System.Net.Dns.GetHostName().Trim().ToLower(), "CommentProductAtInvoice", InvoiceSetting1_Data.CommentProductAtInvoice);
        }
        
        /// <summary>
        /// Per-computer flag, mirrored into InvoiceSetting1_Data before being written.
        /// </summary>
        private void checkEdit_DontShowSearchProduct_CheckedChanged(object sender, EventArgs e)
        {
            InvoiceSetting1_Data.DontShowSearchProduct = checkEdit_DontShowSearchProduct.Checked;
            m_MyPcDefaultDA.UpdateBool(System.Net.Dns.GetHostName().Trim().ToLower(), "DontShowSearchProduct", InvoiceSetting1_Data.DontShowSearchProduct);
        }

        private void checkEdit_FullSearchProductInInvoice_CheckedChanged(object sender, EventArgs e)
        {
            InvoiceSetting1_Data.FullSearchProductInInvoice = checkEdit_FullSearchProductInInvoice.Checked;
            m_MyPcDefaultDA.UpdateBool(System.Net.Dns.GetHostName().Trim().ToLower(), "FullSearchProductInInvoice", InvoiceSetting1_Data.FullSearchProductInInvoice);
        }

        /// <summary>
        /// Unlike the handlers above, this one passes only the setting name to m_SoftwareSettingDA.
        /// The value is therefore a single setting for the whole software, not one per computer.
        /// </summary>
        private void checkEdit_NoDiscountAfterSayerGheymatha_CheckedChanged(object sender, EventArgs e)
        {
            InvoiceSetting1_Data.NoDiscountAfterSayerGheymatha = checkEdit_NoDiscountAfterSayerGheymatha.Checked;
            m_SoftwareSettingDA.UpdateBool("NoDiscountAfterSayerGheymatha", InvoiceSetting1_Data.NoDiscountAfterSayerGheymatha);
        }
        
        private void checkEdit_SelectUserInInvoice_CheckedChanged(object sender, EventArgs e)
        {
            InvoiceSetting1_Data.SelectUserInInvoice = checkEdit_SelectUserInInvoice.Checked;
            m_SoftwareSettingDA.UpdateBool("SelectUserInInvoice", InvoiceSetting1_Data.SelectUserInInvoice);
        }

        /// <summary>
        /// Stored through m_SetupNetDA under HomePageForm.CurrentUser_Data.UserId, so the choice
        /// follows the logged-in user. CurrentUser_Data must already be set when this event fires.
        /// </summary>
        private void checkEdit_GetPriceByTotalPrice_CheckedChanged(object sender, EventArgs e)
        {
            InvoiceSetting1_Data.GetPriceByTotalPrice = checkEdit_GetPriceByTotalPrice.Checked;
            m_SetupNetDA.UpdateBool(HomePageForm.CurrentUser_Data.UserId, "GetPriceByTotalPrice", InvoiceSetting1_Data.GetPriceByTotalPrice);
        }

        private void checkEdit_TakhfifMoredi_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void checkEdit_NoDiscountAfterChangeCustomerWithSellTypePrice_CheckedChanged(object sender, EventArgs e)
        {
            // Software-wide setting: the setting name is the only key.
            InvoiceSetting1_Data.NoDiscountAfterChangeCustomerWithSellTypePrice = checkEdit_NoDiscountAfterChangeCustomerWithSellTypePrice.Checked;
            m_SoftwareSettingDA.UpdateBool("NoDiscountAfterChangeCustomerWithSellTypePrice", InvoiceSetting1_Data.NoDiscountAfterChangeCustomerWithSellTypePrice);
        }

        private void checkEdit_ShamelActiveInProductSearch_CheckedChanged(object sender, EventArgs e)
        {
            // Per-computer flag, keyed by the lowercased host name like the others.
            InvoiceSetting1_Data.ShamelActiveInProductSearch = checkEdit_ShamelActiveInProductSearch.Checked;
            m_MyPcDefaultDA.UpdateBool(System.Net.Dns.GetHostName().Trim().ToLower(), "ShamelActiveInProductSearch", InvoiceSetting1_Data.ShamelActiveInProductSearch);
        }

        private void checkEdit_ShowImageOfProductInInvoice_CheckedChanged(object sender, EventArgs e)
        {
            InvoiceSetting1_Data.ShowImageOfProductInInvoice = checkEdit_ShowImageOfProductInInvoice.Checked;
            m_MyPcDefaultDA.UpdateBool(System.Net.Dns.GetHostName().Trim().ToLower(), "ShowImageOfProductInInvoice", InvoiceSetting1_Data.ShowImageOfProductInInvoice);
        }
     
        private void checkEdit_ShowNewProductInInvoice_CheckedChanged(object sender, EventArgs e)
        {
            // Software-wide, so a change here affects every computer that reads this setting.
            InvoiceSetting1_Data.ShowNewProductInInvoice = checkEdit_ShowNewProductInInvoice.Checked;
            m_SoftwareSettingDA.UpdateBool("ShowNewProductInInvoice", InvoiceSetting1_Data.ShowNewProductInInvoice);
        }

        private void checkEdit_NoChangeStateOfOuti_CheckedChanged(object sender, EventArgs e)
        {
            // Per-computer flag.
            InvoiceSetting1_Data.NoChangeStateOfOuti = checkEdit_NoChangeStateOfOuti.Checked;
            m_MyPcDefaultDA.UpdateBool(System.Net.Dns.GetHostName().Trim().ToLower(), "NoChangeStateOfOuti", InvoiceSetting1_Data.NoChangeStateOfOuti);
        }

        private void checkEdit_DeactiveSatriTakhfif_CheckedChanged(object sender, EventArgs e)
        {
            // Software-wide flag, mirrored first and then saved.
            InvoiceSetting1_Data.DeactiveSatriTakhfif = checkEdit_DeactiveSatriTakhfif.Checked;
            m_SoftwareSettingDA.UpdateBool("DeactiveSatriTakhfif", InvoiceSetting1_Data.DeactiveSatriTakhfif);
        }

        private void checkEdit_FewInvoiceOfCustomerInInvoiceForm_CheckedChanged(object sender, EventArgs e)
        {
            // Per-computer flag.
            InvoiceSetting1_Data.FewInvoiceOfCustomerInInvoiceForm = checkEdit_FewInvoiceOfCustomerInInvoiceForm.Checked;
            m_MyPcDefaultDA.UpdateBool(System.Net.Dns.GetHostName().Trim().ToLower(), "FewInvoiceOfCustomerInInvoiceForm", InvoiceSetting1_Data.FewInvoiceOfCustomerInInvoiceForm);
        }
  
        private void checkEdit_Beep_CheckedChanged(object sender, EventArgs e)
        {
            // The editor is named Beep, but the stored key and the data property are both
            // SystemBeep.
            InvoiceSetting1_Data.SystemBeep = checkEdit_Beep.Checked;
            m_MyPcDefaultDA.UpdateBool(System.Net.Dns.GetHostName().Trim().ToLower(), "SystemBeep", InvoiceSetting1_Data.SystemBeep);
        }

        private void checkEdit_QuestionBeforDel_CheckedChanged(object sender, EventArgs e)
        {
            // Per-computer flag, mirrored and then saved.
            InvoiceSetting1_Data.QuestionBeforDel = checkEdit_QuestionBeforDel.Checked;
            m_MyPcDefaultDA.UpdateBool(System.Net.Dns.GetHostName().Trim().ToLower(), "QuestionBeforDel", InvoiceSetting1_Data.QuestionBeforDel);
        }

        private void checkEdit_ForoshHasDefaultAnbar_CheckedChanged(object sender, EventArgs e)
        {
            // Each *HasDefaultAnbar flag has a matching lookup that holds an Anbar id. The flag
            // and the id are saved separately, so turning the flag off leaves the last chosen id
            // in storage.
            InvoiceSetting1_Data.ForoshHasDefaultAnbar = checkEdit_ForoshHasDefaultAnbar.Checked;
            m_SoftwareSettingDA.UpdateBool("ForoshHasDefaultAnbar", InvoiceSetting1_Data.ForoshHasDefaultAnbar);
        }

        private void lookUpEdit_ForoshDefaultAnbarId_EditValueChanged(object sender, EventArgs e)
        {
            // Convert.ToInt32 turns a null EditValue into 0, so clearing the lookup saves 0. A
            // value that cannot be converted throws before the assignment, which leaves both
            // InvoiceSetting1_Data and the store unchanged.
            InvoiceSetting1_Data.ForoshDefaultAnbarId = Convert.ToInt32(lookUpEdit_ForoshDefaultAnbarId.EditValue);
            // UpdateId carries the integer id to the software-wide store; the flags use
            // UpdateBool.
            m_SoftwareSettingDA.UpdateId("ForoshDefaultAnbarId", InvoiceSetting1_Data.ForoshDefaultAnbarId);
        }

        private void checkEdit_KharidHasDefaultAnbar_CheckedChanged(object sender, EventArgs e)
        {
            // Software-wide flag that pairs with the Kharid lookup below.
            InvoiceSetting1_Data.KharidHasDefaultAnbar = checkEdit_KharidHasDefaultAnbar.Checked;
            m_SoftwareSettingDA.UpdateBool("KharidHasDefaultAnbar", InvoiceSetting1_Data.KharidHasDefaultAnbar);
        }

        private void lookUpEdit_KharidDefaultAnbarId_EditValueChanged(object sender, EventArgs e)
        {
            // Same conversion as the Forosh lookup: a null selection is saved as id 0.
            InvoiceSetting1_Data.KharidDefaultAnbarId = Convert.ToInt32(lookUpEdit_KharidDefaultAnbarId.EditValue);
            m_SoftwareSettingDA.UpdateId("KharidDefaultAnbarId", InvoiceSetting1_Data.KharidDefaultAnbarId);
        }

        private void checkEdit_ZayeatHasDefaultAnbar_CheckedChanged(object sender, EventArgs e)
        {
            // Software-wide flag that pairs with the Zayeat lookup below.
            InvoiceSetting1_Data.ZayeatHasDefaultAnbar = checkEdit_ZayeatHasDefaultAnbar.Checked;
            m_SoftwareSettingDA.UpdateBool("ZayeatHasDefaultAnbar", InvoiceSetting1_Data.ZayeatHasDefaultAnbar);
        }

        private void lookUpEdit_ZayeatDefaultAnbarId_EditValueChanged(object sender, EventArgs e)
        {
            // A null EditValue is saved as 0, and an unconvertible value throws before anything is
            // stored.
            InvoiceSetting1_Data.ZayeatDefaultAnbarId = Convert.ToInt32(lookUpEdit_ZayeatDefaultAnbarId.EditValue);
            m_SoftwareSettingDA.UpdateId("ZayeatDefaultAnbarId", InvoiceSetting1_Data.ZayeatDefaultAnbarId);
        }

        private void checkEdit_BarForoshHasDefaultAnbar_CheckedChanged(object sender, EventArgs e)
        {
            // Software-wide flag that pairs with the BarForosh lookup below.
            InvoiceSetting1_Data.BarForoshHasDefaultAnbar = checkEdit_BarForoshHasDefaultAnbar.Checked;
            m_SoftwareSettingDA.UpdateBool("BarForoshHasDefaultAnbar", InvoiceSetting1_Data.BarForoshHasDefaultAnbar);
        }

        private void lookUpEdit_BarForoshDefaultAnbarId_EditValueChanged(object sender, EventArgs e)
        {
            // Saves the selected id software-wide. A cleared lookup gives 0.
            InvoiceSetting1_Data.BarForoshDefaultAnbarId = Convert.ToInt32(lookUpEdit_BarForoshDefaultAnbarId.EditValue);
            m_SoftwareSettingDA.UpdateId("BarForoshDefaultAnbarId", InvoiceSetting1_Data.BarForoshDefaultAnbarId);
        }

        private void checkEdit_BarKharidHasDefaultAnbar_CheckedChanged(object sender, EventArgs e)
        {
            // Software-wide flag that pairs with the BarKharid lookup below.
            InvoiceSetting1_Data.BarKharidHasDefaultAnbar = checkEdit_BarKharidHasDefaultAnbar.Checked;
            m_SoftwareSettingDA.UpdateBool("BarKharidHasDefaultAnbar", InvoiceSetting1_Data.BarKharidHasDefaultAnbar);
        }

        private void lookUpEdit_BarKharidDefaultAnbarId_EditValueChanged(object sender, EventArgs e)
        {
            // Same id conversion and store as the other default-Anbar lookups.
            InvoiceSetting1_Data.BarKharidDefaultAnbarId = Convert.ToInt32(lookUpEdit_BarKharidDefaultAnbarId.EditValue);
            m_SoftwareSettingDA.UpdateId("BarKharidDefaultAnbarId", InvoiceSetting1_Data.BarKharidDefaultAnbarId);
        }

        private void checkEdit_MasrafiHasDefaultAnbar_CheckedChanged(object sender, EventArgs e)
        {
            // Software-wide flag that pairs with the Masrafi lookup below.
            InvoiceSetting1_Data.MasrafiHasDefaultAnbar = checkEdit_MasrafiHasDefaultAnbar.Checked;
            m_SoftwareSettingDA.UpdateBool("MasrafiHasDefaultAnbar", InvoiceSetting1_Data.MasrafiHasDefaultAnbar);
        }

        private void lookUpEdit_MasrafiDefaultAnbarId_EditValueChanged(object sender, EventArgs e)
        {
            // A null selection is saved as id 0.
            InvoiceSetting1_Data.MasrafiDefaultAnbarId = Convert.ToInt32(lookUpEdit_MasrafiDefaultAnbarId.EditValue);
            m_SoftwareSettingDA.UpdateId("MasrafiDefaultAnbarId", InvoiceSetting1_Data.MasrafiDefaultAnbarId);
        }

        private void checkEdit_ForiHasDefaultAnbar_CheckedChanged(object sender, EventArgs e)
        {
            // Software-wide flag that pairs with the Fori lookup below.
            InvoiceSetting1_Data.ForiHasDefaultAnbar = checkEdit_ForiHasDefaultAnbar.Checked;
            m_SoftwareSettingDA.UpdateBool("ForiHasDefaultAnbar", InvoiceSetting1_Data.ForiHasDefaultAnbar);
        }

        private void lookUpEdit_ForiDefaultAnbarId_EditValueChanged(object sender, EventArgs e)
        {
            // Last of the flag-and-id pairs. It uses the same null-to-0 conversion.
            InvoiceSetting1_Data.ForiDefaultAnbarId = Convert.ToInt32(lookUpEdit_ForiDefaultAnbarId.EditValue);
            m_SoftwareSettingDA.UpdateId("ForiDefaultAnbarId", InvoiceSetting1_Data.ForiDefaultAnbarId);
        }

        private void checkEdit_DontShowMinValueWarninig_CheckedChanged(object sender, EventArgs e)
        {
            // From here on, many handlers write the editor value straight to storage and leave
            // InvoiceSetting1_Data unchanged. This value therefore lives only in the per-computer
            // store.
            m_MyPcDefaultDA.UpdateBool(System.Net.Dns.GetHostName().Trim().ToLower(), "DontShowMinValueWarninig", checkEdit_DontShowMinValueWarninig.Checked);
        }
        
        private void checkEdit_DontShowMaxValueWarninig_CheckedChanged(object sender, EventArgs e)
        {
            // Per-computer and stored only; no in-memory copy is updated.
            m_MyPcDefaultDA.UpdateBool(System.Net.Dns.GetHostName().Trim().ToLower(), "DontShowMaxValueWarninig", checkEdit_DontShowMaxValueWarninig.Checked);
        }
        
        private void checkEdit_DontShowReorderPointWarninig_CheckedChanged(object sender, EventArgs e)
        {
            // Per-computer and stored only, like the two warning flags above.
            m_MyPcDefaultDA.UpdateBool(System.Net.Dns.GetHostName().Trim().ToLower(), "DontShowReorderPointWarninig", checkEdit_DontShowReorderPointWarninig.Checked);
        }

        private void checkEdit_GetAutomaticInvoiceNumber_CheckedChanged(object sender, EventArgs e)
        {
            // Software-wide and stored only. Because of that single key, every computer shares
            // this setting.
            m_SoftwareSettingDA.UpdateBool("GetAutomaticInvoiceNumber", checkEdit_GetAutomaticInvoiceNumber.Checked);
        }

        private void checkEdit_PreInvoiceNegativeSale_CheckedChanged(object sender, EventArgs e)
        {
            // Per-computer and stored only.
            m_MyPcDefaultDA.UpdateBool(System.Net.Dns.GetHostName().Trim().ToLower(), "PreInvoiceNegativeSale", checkEdit_PreInvoiceNegativeSale.Checked);
        }


        private void checkEdit_VasetehSatriFish_CheckedChanged(object sender, EventArgs e)
        {
            // Per-computer flag. The button below opens the design form for the same feature.
            m_MyPcDefaultDA.UpdateBool(System.Net.Dns.GetHostName().Trim().ToLower(), "VasetehSatriFish", checkEdit_VasetehSatriFish.Checked);
        }

        private void simpleButton_VasetehSatriFishDesign_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks until the form closes, and the using block then disposes it.
            // Exceptions are not caught here, unlike the color button further down.
            using (VasetehSatriFish_PreviewReport form = new VasetehSatriFish_PreviewReport(0))
                form.ShowDialog();
        }

        private void checkEdit_ZayeaatNegativeSale_CheckedChanged(object sender, EventArgs e)
        {
            // Per-computer and stored only.
            m_MyPcDefaultDA.UpdateBool(System.Net.Dns.GetHostName().Trim().ToLower(), "ZayeaatNegativeSale", checkEdit_ZayeaatNegativeSale.Checked);
        }

        private void checkEdit_MasrafiNegativeSale_CheckedChanged(object sender, EventArgs e)
        {
            // Per-computer and stored only.
            m_MyPcDefaultDA.UpdateBool(System.Net.Dns.GetHostName().Trim().ToLower(), "MasrafiNegativeSale", checkEdit_MasrafiNegativeSale.Checked);
        }

        private void checkEdit_ShowInvoiceFKXYQZFullScreen_CheckedChanged(object sender, EventArgs e)
        {
            // Per-computer and stored only.
            m_MyPcDefaultDA.UpdateBool(System.Net.Dns.GetHostName().Trim().ToLower(), "ShowInvoiceFKXYQZFullScreen", checkEdit_ShowInvoiceFKXYQZFullScreen.Checked);
        }

        private void checkEdit_DontShowForooshKamtarAzKharidWarninig_CheckedChanged(object sender, EventArgs e)
        {
            // The warning appears only when _firstRun is false and the box is being checked. A
            // change raised while _firstRun is still true, or any unchecking, saves without a
            // prompt.
            if (_firstRun == false && checkEdit_DontShowForooshKamtarAzKharidWarninig.Checked == true)
            {
                // The dialog is informational and has only an OK button, so the user cannot
                // cancel. The setting below is saved no matter how the dialog is dismissed.
                XtraMessageBox.Show(this, "کاربر گرامی : " +
"\n" +
"\n" +

"علامتدار نمودن این گزینه باعث میشود که در هنگام صدور فاکتور فروش " +
"\n" +
"چنانچه قیمت فروش کالای شما به هر طریقی از قیمت خریدش ، کمتر شده باشد " +
"\n" +
"سیستم اخطاری برای کاربر صادر نمیکند " +
"\n" +
"این به این معنی است که شما بعنوان مدیر سیستم به کاربر اجازه می دهید " +
"\n" +
"بدون دیدن هشدار از سمت سیستم ، فروش با ضرر را ثبت نماید .", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            // Saved software-wide whether or not the warning was shown.
            m_SoftwareSettingDA.UpdateBool("DontShowForooshKamtarAzKharidWarninig", checkEdit_DontShowForooshKamtarAzKharidWarninig.Checked);
        }

        private void checkEdit_UserCanChangePhiForoshInKharidInvoice_CheckedChanged(object sender, EventArgs e)
        {
            // Per-user setting, keyed by the current user's id through m_SetupNetDA like
            // GetPriceByTotalPrice above.
            m_SetupNetDA.UpdateBool(HomePageForm.CurrentUser_Data.UserId, "UserCanChangePhiForoshInKharidInvoice", checkEdit_UserCanChangePhiForoshInKharidInvoice.Checked);
        }

        private void simpleButton_InvoiceFormColor_Click(object sender, EventArgs e)
        {
            // Any exception from building or showing the color form is caught here. Its message is
            // shown in a dialog instead of escaping the click handler.
            try
            {
                using (InvoiceColorForm form = new InvoiceColorForm())
                    form.ShowDialog();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }
        private void checkEdit_ShowAdjustmentFormAfterInvoiceP_CheckedChanged(object sender, EventArgs e)
        {
            // Software-wide and stored only.
            m_SoftwareSettingDA.UpdateBool("ShowAdjustmentFormAfterInvoiceP", checkEdit_ShowAdjustmentFormAfterInvoiceP.Checked);
        }

        /// <summary>
        /// The designer-created container is disposed only on the disposing path and only when it
        /// exists. base.Dispose runs last on both paths.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
