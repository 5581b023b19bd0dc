/*
 * Prepares the product edit form on load and keeps its lookup editors filled. The Load handler
 * shows or hides controls from three inputs: kit tokens found in SplashForm._Kit, the current
 * user's permission flags, and HomePageForm.TAG_CODE. Later checks override earlier ones, so the
 * order of the blocks decides what is finally visible. Each lookup's columns are rebuilt whenever
 * its popup opens. The main group, sub group and base unit buttons open list dialogs, then reload
 * their lookup and pick a value, and a change of main group refills the sub group lookup so the
 * two stay in step.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Dynamic;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.List;

namespace Welvevik.WinUI.Forms
{
    public partial class ProductKhadamatForm : MyNavigatedBasedForm
    {
        private void ProductKhadamatForm_Load(object sender, EventArgs e)
        {
            // Copies the form's caption into the status bar title before the saved toolbar layout
            // is applied.
            barStaticItem_TitleText.Caption = Text;
            // A saved bar layout is restored only when the file at myBarLayout exists, so the
            // first run keeps the designer layout.
            if (System.IO.File.Exists(myBarLayout))
            {
                barManager1.RestoreLayoutFromXml(myBarLayout);
            }
            // The toolbar is shown only when editing an existing record. It is hidden in new mode
            // and again whenever the form is opened from an invoice, whatever the mode.
            bar1.Visible = !NewMode;
            if (_IsFromInvoice)
            {
                bar1.Visible = false;
            }
            // Each kit test is a case-insensitive substring search of SplashForm._Kit, so a token
            // matches anywhere inside the kit string.
            if (SplashForm._Kit.IndexOf("Moaddian", StringComparison.OrdinalIgnoreCase) < 0)
            {
                labelControl_Shenaseh.Visible = false;
                textEdit_Shenaseh.Visible = false;
            }
            if (SplashForm._Kit.IndexOf("SefareshCake", StringComparison.OrdinalIgnoreCase) < 0)
            {
                checkEdit_IsCake.Visible = false;
            }
            if (SplashForm._Kit.IndexOf("AccessInSite", StringComparison.OrdinalIgnoreCase) < 0)
            {
                checkEdit_AccessInSite.Visible = false;
            }
            if (SplashForm._Kit.IndexOf("PrintingHouse", StringComparison.OrdinalIgnoreCase) < 0)
            {
                checkEdit_PaperOfChap.Visible = false;
            }
            if (SplashForm._Kit.IndexOf("OtherKitchen", StringComparison.OrdinalIgnoreCase) < 0)
            {
                checkEdit_HasOtherKitchen.Visible = false;
                lookUpEdit_OtherKitchenId.Visible = false;
                // Besides hiding the other-kitchen controls, this clears the check box so a hidden
                // option cannot stay selected and be saved.
                checkEdit_HasOtherKitchen.Checked = false;
                simpleButton_OtherKitchen.Visible = false;
            }
            // The settlement-period field and its day label stay visible if either the cold or the
            // hot distribution token is present, and are hidden only when both are absent.
            if (SplashForm._Kit.IndexOf("PakhsheSard", StringComparison.OrdinalIgnoreCase) < 0 && SplashForm._Kit.IndexOf("PakhsheGarm", StringComparison.OrdinalIgnoreCase) < 0)
            {
                labelControl_MohlatTasviyeh.Visible = false;
                textEdit_MohlatTasviyeh.Visible = false;
                labelControl_Rooz.Visible = false;
            }
            // The chart-of-accounts button is enabled for users with the SarfaslHesabdari right or
            // for supervisors. Everyone else sees it disabled rather than hidden.
            simpleButton_Sarfasl.Enabled = HomePageForm.CurrentUser_Data.SarfaslHesabdari || HomePageForm.CurrentUser_Data.SuperVisor;
            if (!HomePageForm.CurrentUser_Data.EditSahmeVasetehInForm && !HomePageForm.CurrentUser_Data.SuperVisor)
            {
                textEdit_SahmVaseteh.ReadOnly = true;
            }
            else
            {
                textEdit_SahmVaseteh.ReadOnly = false;
            }
            // The sort code editor appears only for TAG_CODE 20, 21, 22, 23 and 29 and is hidden
            // for every other code.
            if (HomePageForm.TAG_CODE == "20" || HomePageForm.TAG_CODE == "21" || HomePageForm.TAG_CODE == "22" || HomePageForm.TAG_CODE == "23" || HomePageForm.TAG_CODE == "29")
            {
                labelControl_SortCode.Visible = true;
                spinEdit_SortCode.Visible = true;
            }
            else
            {
                labelControl_SortCode.Visible = false;
                spinEdit_SortCode.Visible = false;
            }
            // Users who are neither supervisors nor allowed to change row discounts lose the
            // percent-discount field and its calculate button. The button is also disabled, so it
            // cannot be triggered while hidden.
            if (!HomePageForm.CurrentUser_Data.SuperVisor && !HomePageForm.CurrentUser_Data.ChangeRowDiscount)
            {
                labelControl_PercentDiscount.Visible = false;
                textEdit_PercentDiscount.Visible = false;
                simpleButton_CalcPercentDiscount.Visible = false;
                simpleButton_CalcPercentDiscount.Enabled = false;
            }
            // The scale group and the weighed-item check box are hidden only when none of the six
            // scale tokens is in the kit.
            if (SplashForm._Kit.IndexOf("dibal", StringComparison.OrdinalIgnoreCase) < 0 && SplashForm._Kit.IndexOf("diji", StringComparison.OrdinalIgnoreCase) < 0 && SplashForm._Kit.IndexOf("SadrLSG", StringComparison.OrdinalIgnoreCase) < 0 && SplashForm._Kit.IndexOf("radin", StringComparison.OrdinalIgnoreCase) < 0 && SplashForm._Kit.IndexOf("ComScale", StringComparison.OrdinalIgnoreCase) < 0 && SplashForm._Kit.IndexOf("Mahak", StringComparison.OrdinalIgnoreCase) < 0)
            {
                groupControl_Scale.Visible = false;
                checkEdit_Tarazoee.Visible = false;
            }
            // The PLU number needs one of five scale tokens. ComScale is not among them, so a kit
            // with only ComScale hides the PLU number.
            if (SplashForm._Kit.IndexOf("diji", StringComparison.OrdinalIgnoreCase) < 0 && SplashForm._Kit.IndexOf("SadrLSG", StringComparison.OrdinalIgnoreCase) < 0 && SplashForm._Kit.IndexOf("radin", StringComparison.OrdinalIgnoreCase) < 0 && SplashForm._Kit.IndexOf("dibal", StringComparison.OrdinalIgnoreCase) < 0 && SplashForm._Kit.IndexOf("Mahak", StringComparison.OrdinalIgnoreCase) < 0)
            {
                labelControl_Plu_No.Visible = false;
                spinEdit_Plu_No.Visible = false;
            }
            // These blocks run in order and later ones override earlier ones. Example: for a kit
            // "X,radin", this block hides PagePLU and PLUKey. The radin branch below then shows
            // PLUKey and the scale barcode controls again, and PagePLU stays hidden.
            if (SplashForm._Kit.IndexOf("SadrLSG", StringComparison.OrdinalIgnoreCase) < 0)
            {
                labelControl_PagePLU.Visible = false;
                comboBoxEdit_PagePLU.Visible = false;
                labelControl_PLUKey.Visible = false;
                spinEdit_PLUKey.Visible = false;
            }
            // A kit without radin hides PagePLU again, so PagePLU stays visible only when both
            // SadrLSG and radin are present.
            if (SplashForm._Kit.IndexOf("radin", StringComparison.OrdinalIgnoreCase) < 0)
            {
                labelControl_PagePLU.Visible = false;
                comboBoxEdit_PagePLU.Visible = false;
            }
            else
            {
                labelControl_PLUKey.Visible = true;
                spinEdit_PLUKey.Visible = true;
                labelControl_BarcodeForScale.Visible = true;
                textEdit_BarcodeForScale.Visible = true;
                simpleButton_BarcodeForScale.Visible = true;
                simpleButton_ManualEAN13.Visible = true;
            }
            // When IndexOf returns a positive index for dibal, the PLU key and PLU number are
            // shown again, undoing the hiding done above.
            if (SplashForm._Kit.IndexOf("dibal", StringComparison.OrdinalIgnoreCase) > 0)
            {
                labelControl_PLUKey.Visible = true;
                spinEdit_PLUKey.Visible = true;
                labelControl_Plu_No.Visible = true;
                spinEdit_Plu_No.Visible = true;
            }
            // Applies when ComScale has a positive index and none of the other five scale tokens
            // is present. The scale group is hidden here, but the weighed-item check box kept
            // visible by the earlier block stays on screen.
            if (SplashForm._Kit.IndexOf("ComScale", StringComparison.OrdinalIgnoreCase) > 0 && SplashForm._Kit.IndexOf("dibal", StringComparison.OrdinalIgnoreCase) < 0 && SplashForm._Kit.IndexOf("diji", StringComparison.OrdinalIgnoreCase) < 0 && SplashForm._Kit.IndexOf("SadrLSG", StringComparison.OrdinalIgnoreCase) < 0 && SplashForm._Kit.IndexOf("radin", StringComparison.OrdinalIgnoreCase) < 0 && SplashForm._Kit.IndexOf("Mahak", StringComparison.OrdinalIgnoreCase) < 0)
            {
                groupControl_Scale.Visible = false;
            }
            // When the database name has an underscore after its first character, the confirm and
            // cancel buttons are both hidden and disabled.
            if (SplashForm.myDataBase.IndexOf("_", StringComparison.OrdinalIgnoreCase) > 0)
            {
                simpleButton_Taeed.Visible = false;
                simpleButton_Taeed.Enabled = false;
                simpleButton_Enseraf.Visible = false;
                simpleButton_Enseraf.Enabled = false;
            }
            // The first-period flag is cached here for use elsewhere in the form.
            _IsFirstDoreh = m_SanadDA.IsFirstDoreh();
            // A user flagged as not allowed to change the sale price gets a read-only price field,
            // unless that user is a supervisor.
            if (HomePageForm.CurrentUser_Data.NotSaleChangeInProductForm && !HomePageForm.CurrentUser_Data.SuperVisor)
            {
                textEdit_SalePrice.ReadOnly = true;
            }
            if (!HomePageForm.CurrentUser_Data.EditSahmeVasetehInForm && !HomePageForm.CurrentUser_Data.SuperVisor)
            {
                textEdit_SahmVaseteh.ReadOnly = true;
            }
            else
            {
                textEdit_SahmVaseteh.ReadOnly = false;
            }
            // An existing product whose unit-conversion sum from m_Pro_UOMDA is positive has its
            // base unit locked. New products always get the base unit editor enabled, and the sum
            // is not queried for them.
            if (!NewMode && m_Pro_UOMDA.SumFewUOM_IN_ProUOM(ProductAnbar_Data.ProductId) > 0)
            {
                lookUpEdit_BaseUOM.Enabled = false;
            }
            else
            {
                lookUpEdit_BaseUOM.Enabled = true;
            }
            // TAG_CODE values hide further controls after the kit checks, so this switch can hide
            // things the kit allowed. Codes not listed leave the form as the checks above set it.
            switch (HomePageForm.TAG_CODE)
            {
                case "10":
                case "11":
                    checkEdit_IsActive.Visible = false;
                    groupControl_Makan.Visible = false;
                    checkEdit_Personeli.Visible = false;
                    simpleButton_CalcPercentDiscount.Visible = false;
                    simpleButton_CalcPercentDiscount.Enabled = false;
                    textEdit_PercentDiscount.Visible = false;
                    labelControl_PercentDiscount.Visible = false;
                    labelControl_SahmVaseteh.Visible = false;
                    textEdit_SahmVaseteh.Visible = false;
                    simpleButton_Sarfasl.Visible = false;
                    simpleButton_Sarfasl.Enabled = false;
                    checkEdit_ForFishPrinting.Visible = false;
                    // Removing the tab page takes it out of the tab control, not just out of
                    // sight, so code that looks the page up through TabPages will not find it
                    // afterwards.
                    xtraTabControl1.TabPages.Remove(xtraTabPage_Takmili);
                    break;
                case "12":
                    groupControl_Makan.Visible = false;
                    checkEdit_Personeli.Visible = false;
                    labelControl_SahmVaseteh.Visible = false;
                    textEdit_SahmVaseteh.Visible = false;
                    xtraTabControl1.TabPages.Remove(xtraTabPage_Takmili);
                    break;
                case "13":
                case "19":
                    groupControl_Makan.Visible = false;
                    checkEdit_Personeli.Visible = false;
                    break;
                case "20":
                    checkEdit_IsActive.Visible = false;
                    groupControl_Makan.Visible = false;
                    checkEdit_Personeli.Visible = false;
                    simpleButton_CalcPercentDiscount.Visible = false;
                    simpleButton_CalcPercentDiscount.Enabled = false;
                    textEdit_PercentDiscount.Visible = false;
                    labelControl_PercentDiscount.Visible = false;
                    labelControl_SahmVaseteh.Visible = false;
                    textEdit_SahmVaseteh.Visible = false;
                    checkEdit_ForFishPrinting.Visible = false;
                    xtraTabControl1.TabPages.Remove(xtraTabPage_Takmili);
                    break;
                case "21":
                    labelControl_Anbar.Visible = false;
                    lookUpEdit_Anbar.Visible = false;
                    simpleButton_Anbar.Visible = false;
                    checkEdit_IsActive.Visible = false;
                    checkEdit_Personeli.Visible = false;
                    simpleButton_CalcPercentDiscount.Visible = false;
                    simpleButton_CalcPercentDiscount.Enabled = false;
                    textEdit_PercentDiscount.Visible = false;
                    labelControl_PercentDiscount.Visible = false;
                    labelControl_SahmVaseteh.Visible = false;
                    textEdit_SahmVaseteh.Visible = false;
                    checkEdit_ForFishPrinting.Visible = false;
                    xtraTabControl1.TabPages.Remove(xtraTabPage_Takmili);
                    // Code 21 is the only case that also removes the other-price tab and hides the
                    // warehouse lookup with its button.
                    xtraTabControl1.TabPages.Remove(xtraTabPage_OtherPrice);
                    break;
                case "22":
                    groupControl_Makan.Visible = false;
                    simpleButton_CalcPercentDiscount.Visible = false;
                    simpleButton_CalcPercentDiscount.Enabled = false;
                    labelControl_SahmVaseteh.Visible = false;
                    textEdit_SahmVaseteh.Visible = false;
                    checkEdit_ForFishPrinting.Visible = false;
                    xtraTabControl1.TabPages.Remove(xtraTabPage_Takmili);
                    break;
                case "23":
                case "29":
                    checkEdit_ForFishPrinting.Visible = false;
                    break;
            }
            // This must run after the TAG_CODE switch. It shows the location group again for codes
            // 13 and 19 when IndexOf returns a positive index for Kiosk, reversing the hiding done
            // above.
            if (SplashForm._Kit.IndexOf("Kiosk", StringComparison.OrdinalIgnoreCase) > 0)
            {
                switch (HomePageForm.TAG_CODE)
                {
                    case "13":
                    case "19":
                        groupControl_Makan.Visible = true;
                        break;
                }
            }
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.OrdinalIgnoreCase) > 0)
            {
                base.TopMost = true;
            }
            // Puts the caret in the product name box so the user can type at once.
            textEdit_ProductName.Select();
        }

        /// <summary>
        /// PopulateColumns rebuilds the columns from the current data source each time the popup
        /// opens, so the settings below are reapplied on every opening. Setting a name that is not
        /// in the data source would throw.
        /// </summary>
        private void lookUpEdit_MainGroup_QueryPopUp(object sender, CancelEventArgs e)
        {
            if (sender is LookUpEdit lookUpEdit)
            {
                lookUpEdit.Properties.PopulateColumns();
                // The count check skips the setup when there is no data source and so no generated
                // columns. The id column is hidden, and the code and name columns get Persian
                // captions.
                if (lookUpEdit.Properties.Columns.Count > 0)
                {
                    lookUpEdit.Properties.Columns["ProductMainGroupId"].Visible = false;
                    lookUpEdit.Properties.Columns["ProductMainGroupCode"].Caption = "کد گروه";
                    lookUpEdit.Properties.Columns["ProductMainGroupName"].Caption = "نام گروه";
                }
            }
        }

        /// <summary>
        /// Same column setup as the main group popup, using the sub group field names.
        /// </summary>
        private void lookUpEdit_SubGroup_QueryPopUp(object sender, CancelEventArgs e)
        {
            if (sender is LookUpEdit lookUpEdit)
            {
                lookUpEdit.Properties.PopulateColumns();
                if (lookUpEdit.Properties.Columns.Count > 0)
                {
                    lookUpEdit.Properties.Columns["ProductSubGroupId"].Visible = false;
                    lookUpEdit.Properties.Columns["ProductSubGroupCode"].Caption = "کد گروه";
                    lookUpEdit.Properties.Columns["ProductSubGroupName"].Caption = "نام گروه";
                }
            }
        }

        /// <summary>
        /// Hides the unit id column. The tax identifier column is shown only when the kit contains
        /// Moaddian.
        /// </summary>
        private void lookUpEdit_BaseUOM_QueryPopUp(object sender, CancelEventArgs e)
        {
            if (sender is LookUpEdit lookUpEdit)
            {
                lookUpEdit.Properties.PopulateColumns();
                if (lookUpEdit.Properties.Columns.Count > 0)
                {
                    lookUpEdit.Properties.Columns["UOMId"].Visible = false;
                    // This IndexOf call has no comparison argument, so it uses the default
                    // culture-sensitive, case-sensitive search rather than the ordinal ignore-case
                    // search used in Load.
                    if (SplashForm._Kit.IndexOf("Moaddian") < 0)
                    {
                        lookUpEdit.Properties.Columns["ShenasehInTAX"].Visible = false;
                    }
                }
            }
        }

        /// <summary>
        /// Hides the kitchen id and captions the kitchen name column. The other-kitchen lookup
        /// below uses the same setup.
        /// </summary>
        private void lookUpEdit_Kitchen_QueryPopUp(object sender, CancelEventArgs e)
        {
            if (sender is LookUpEdit lookUpEdit)
            {
                lookUpEdit.Properties.PopulateColumns();
                if (lookUpEdit.Properties.Columns.Count > 0)
                {
                    lookUpEdit.Properties.Columns["KitchenId"].Visible = false;
                    lookUpEdit.Properties.Columns["KitchenName"].Caption = "نام آشپزخانه";
                }
            }
        }

        private void lookUpEdit_OtherKitchenId_QueryPopUp(object sender, CancelEventArgs e)
        {
            if (sender is LookUpEdit lookUpEdit)
            {
                lookUpEdit.Properties.PopulateColumns();
                if (lookUpEdit.Properties.Columns.Count > 0)
                {
                    lookUpEdit.Properties.Columns["KitchenId"].Visible = false;
                    lookUpEdit.Properties.Columns["KitchenName"].Caption = "نام آشپزخانه";
                }
            }
        }

        /// <summary>
        /// Keeps only digits, '.' and backspace (char 8), and drops every other key by marking it
        /// handled. Char.IsNumber also accepts non-Latin digit characters. Each key is checked on
        /// its own, so the number and position of dots are not limited. The five handlers below use
        /// the same filter.
        /// </summary>
        private void textEdit_SalePrice_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '.' && !Char.IsNumber(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        private void textEdit_PercentDiscount_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '.' && !Char.IsNumber(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        private void textEdit_SahmVaseteh_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '.' && !Char.IsNumber(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        private void textEdit_Maliat_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '.' && !Char.IsNumber(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        private void textEdit_Avarez_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '.' && !Char.IsNumber(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        private void textEdit_MohlatTasviyeh_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '.' && !Char.IsNumber(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Selected index 1 enables the kitchen lookup, its button and all other-kitchen controls.
        /// Any other index, including -1 for no selection, disables them.
        /// </summary>
        private void radioGroup_Kitchen_SelectedIndexChanged(object sender, EventArgs e)
        {
            lookUpEdit_Kitchen.Enabled = radioGroup_Kitchen.SelectedIndex == 1;
            simpleButton_Kitchen.Enabled = radioGroup_Kitchen.SelectedIndex == 1;
            checkEdit_HasOtherKitchen.Enabled = radioGroup_Kitchen.SelectedIndex == 1;
            lookUpEdit_OtherKitchenId.Enabled = radioGroup_Kitchen.SelectedIndex == 1;
            simpleButton_OtherKitchen.Enabled = radioGroup_Kitchen.SelectedIndex == 1;
        }

        /// <summary>
        /// The button does nothing while the main group lookup is disabled, so it cannot change a
        /// locked value.
        /// </summary>
        private void simpleButton_MainGroup_Click(object sender, EventArgs e)
        {
            if (lookUpEdit_MainGroup.Enabled)
            {
                ButtonProductMainGroupClick();
            }
        }

        private void lookUpEdit_MainGroup_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Opens the main group list dialog and then reloads the lookup from m_MainDA.FindAllMain,
        /// whether or not the user confirms.
        /// </summary>
        private void ButtonProductMainGroupClick()
        {
            ProductMainGroupList productMainGroupList = new ProductMainGroupList(true);
            if (productMainGroupList.ShowDialog() == DialogResult.OK)
            {
                DataSet ProductMainGroupDT_Temp = m_MainDA.FindAllMain();
                lookUpEdit_MainGroup.Properties.DataSource = ProductMainGroupDT_Temp.Tables["ProductMainGroup"];
                lookUpEdit_MainGroup.Properties.DisplayMember = "ProductMainGroupName";
                lookUpEdit_MainGroup.Properties.ValueMember = "ProductMainGroupId";
                // On OK the lookup takes the first group returned by the dialog's list. If the
                // dialog returns no list, or the table is empty, both the main and sub group
                // values are cleared.
                if (ProductMainGroupDT_Temp.Tables["ProductMainGroup"].Rows.Count > 0 && productMainGroupList.TheProductMainGroupList != null)
                {
                    lookUpEdit_MainGroup.EditValue = productMainGroupList.TheProductMainGroupList[0].ProductMainGroupId;
                }
                else
                {
                    lookUpEdit_MainGroup.EditValue = null;
                    lookUpEdit_SubGroup.EditValue = null;
                }
                ProductMainGroupDT_Temp = null;
                return;
            }
            // Cancel path: the lookup is reloaded anyway, so edits made inside the dialog still
            // appear, and the first row of the table is selected.
            DataSet ProductMainGroupDT = m_MainDA.FindAllMain();
            lookUpEdit_MainGroup.Properties.DataSource = ProductMainGroupDT.Tables["ProductMainGroup"];
            lookUpEdit_MainGroup.Properties.DisplayMember = "ProductMainGroupName";
            lookUpEdit_MainGroup.Properties.ValueMember = "ProductMainGroupId";
            if (ProductMainGroupDT.Tables["ProductMainGroup"].Rows.Count > 0)
            {
                lookUpEdit_MainGroup.EditValue = ProductMainGroupDT.Tables["ProductMainGroup"].Rows[0]["ProductMainGroupId"];
            }
            else
            {
                // With no groups at all, the sub group is cleared too, so it does not point to a
                // group under a missing main group.
                lookUpEdit_MainGroup.EditValue = null;
                lookUpEdit_SubGroup.EditValue = null;
            }
            ProductMainGroupDT = null;
        }

        private void simpleButton_SubGroup_Click(object sender, EventArgs e)
        {
            if (lookUpEdit_SubGroup.Enabled)
            {
                ProductSubGroupButtonClick();
            }
        }

        private void lookUpEdit_SubGroup_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Needs a selected main group that still exists in the database. If the value is null or
        /// GetByIdByDapper finds no record, the same message is shown and no dialog opens.
        /// </summary>
        private void ProductSubGroupButtonClick()
        {
            if (lookUpEdit_MainGroup.EditValue == null)
            {
                XtraMessageBox.Show(this, "گروه اصلی ندارید");
                return;
            }
            ProductMainGroupDATA CurrentMainGroup = m_MainDA.GetByIdByDapper(Convert.ToInt32(lookUpEdit_MainGroup.EditValue));
            if (CurrentMainGroup == null)
            {
                XtraMessageBox.Show(this, "گروه اصلی ندارید");
                return;
            }
            // The sub group dialog is opened for the loaded main group. Either way the sub group
            // list is reloaded for the current main group id.
            ProductSubGroupList productSubGroupList = new ProductSubGroupList(CurrentMainGroup, true);
            if (productSubGroupList.ShowDialog() == DialogResult.OK)
            {
                List<ProductSubGroupDTO> sort_subList = m_SubDA.FindAllSubByDapper(Convert.ToInt32(lookUpEdit_MainGroup.EditValue));
                lookUpEdit_SubGroup.Properties.DataSource = sort_subList;
                lookUpEdit_SubGroup.Properties.DisplayMember = "ProductSubGroupName";
                lookUpEdit_SubGroup.Properties.ValueMember = "ProductSubGroupId";
                // On OK the first sub group returned by the dialog is selected. If the dialog
                // returns no list, or the main group has no sub groups, the value is cleared.
                if (sort_subList.Count > 0 && productSubGroupList.TheProductSubGroupList != null)
                {
                    lookUpEdit_SubGroup.EditValue = productSubGroupList.TheProductSubGroupList[0].ProductSubGroupId;
                }
                else
                {
                    lookUpEdit_SubGroup.EditValue = null;
                }
            }
            else
            {
                // After cancel the first sub group of the reloaded list is selected, or null when
                // the list is empty.
                List<ProductSubGroupDTO> sort_subList = m_SubDA.FindAllSubByDapper(Convert.ToInt32(lookUpEdit_MainGroup.EditValue));
                lookUpEdit_SubGroup.Properties.DataSource = sort_subList;
                lookUpEdit_SubGroup.Properties.DisplayMember = "ProductSubGroupName";
                lookUpEdit_SubGroup.Properties.ValueMember = "ProductSubGroupId";
                if (sort_subList.Count > 0)
                {
                    lookUpEdit_SubGroup.EditValue = sort_subList[0].ProductSubGroupId;
                }
                else
                {
                    lookUpEdit_SubGroup.EditValue = null;
                }
            }
        }

        /// <summary>
        /// Refills the sub group lookup for the newly chosen main group and selects its first
        /// entry. Example: choosing a main group with sub groups 7 and 9, in that order, sets the
        /// sub group to 7. A cleared main group clears the sub group but leaves its old data source
        /// in place.
        /// </summary>
        private void lookUpEdit_MainGroup_EditValueChanged(object sender, EventArgs e)
        {
            if (lookUpEdit_MainGroup.EditValue != null)
            {
                List<ProductSubGroupDTO> sort_subList = m_SubDA.FindAllSubByDapper(Convert.ToInt32(lookUpEdit_MainGroup.EditValue));
                lookUpEdit_SubGroup.Properties.DataSource = sort_subList;
                lookUpEdit_SubGroup.Properties.DisplayMember = "ProductSubGroupName";
                lookUpEdit_SubGroup.Properties.ValueMember = "ProductSubGroupId";
                if (sort_subList.Count > 0)
                {
                    lookUpEdit_SubGroup.EditValue = sort_subList[0].ProductSubGroupId;
                }
                else
                {
                    lookUpEdit_SubGroup.EditValue = null;
                }
            }
            else
            {
                lookUpEdit_SubGroup.EditValue = null;
            }
        }

        /// <summary>
        /// Like the other lookup buttons, this does nothing while the base unit lookup is disabled,
        /// for example when Load locked it for an existing product.
        /// </summary>
        private void simpleButton_BaseUOM_Click(object sender, EventArgs e)
        {
            if (lookUpEdit_BaseUOM.Enabled)
            {
                BaseUOMButtonClick();
            }
        }

        private void lookUpEdit_BaseUOM_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Opens the unit list dialog, then reloads every unit through FindDTOByDapper with an
        /// empty filter string.
        /// </summary>
        private void BaseUOMButtonClick()
        {
            UOMList uomList = new UOMList(true);
            if (uomList.ShowDialog() == DialogResult.OK)
            {
                List<UOMDTO> sort_UOMList = m_UOMDA.FindDTOByDapper("");
                lookUpEdit_BaseUOM.Properties.DataSource = sort_UOMList;
                lookUpEdit_BaseUOM.Properties.DisplayMember = "UOMName";
                lookUpEdit_BaseUOM.Properties.ValueMember = "UOMId";
                // On OK the unit chosen in the dialog is selected only when its UOMId is positive.
                // Otherwise the value is cleared even if units exist.
                if (sort_UOMList.Count > 0 && uomList.UOM_Data.UOMId > 0)
                {
                    lookUpEdit_BaseUOM.EditValue = uomList.UOM_Data.UOMId;
                }
                else
                {
                    lookUpEdit_BaseUOM.EditValue = null;
                }
                return;
            }
            // Cancel path: the list is still reloaded and the first unit is selected, or null when
            // there are no units.
            List<UOMDTO> sort_UOMListTemp = m_UOMDA.FindDTOByDapper("");
            lookUpEdit_BaseUOM.Properties.DataSource = sort_UOMListTemp;
            lookUpEdit_BaseUOM.Properties.DisplayMember = "UOMName";
            lookUpEdit_BaseUOM.Properties.ValueMember = "UOMId";
            if (sort_UOMListTemp.Count > 0)
            {
                lookUpEdit_BaseUOM.EditValue = sort_UOMListTemp[0].UOMId;
            }
            else
            {
                lookUpEdit_BaseUOM.EditValue = null;
            }
        }
    }
}
