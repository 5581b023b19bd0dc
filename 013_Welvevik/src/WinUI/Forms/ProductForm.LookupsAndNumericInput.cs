/*
 * Handles the product form's lookup editors, numeric text boxes and close-time layout saving. Each
 * lookup's QueryPopUp handler rebuilds the popup's columns from the bound data when the popup
 * opens, then hides the id column and sets captions. Each picker button first checks that its
 * lookup is enabled, then opens a list dialog, reloads the rows and rebinds the lookup. It then
 * selects either the dialog's chosen row or the first row. The main-group lookup drives the
 * sub-group lookup: a new main-group value reloads the sub-groups, and the sub-group picker
 * refuses to open without a main group.
 */
using System;
using System.Windows.Forms.VisualStyles;
using System.ComponentModel;
using System.Data;
using DevExpress.XtraBars;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraNavBar;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using System.Windows.Forms;
using Welvevik.WinUI.List;
using NewDLL;
using Welvevik.MODEL.DapperDTO;
using System.Collections.Generic;

namespace Welvevik.WinUI.Forms
{
    public partial class ProductForm : MyNavigatedBasedForm
    {
        #region Event handlering

        /// <summary>
        /// PopulateColumns regenerates the column set from the current data source on every popup,
        /// so the hide and caption settings below must be reapplied each time rather than set once.
        /// The Count check skips all column tweaks when no columns were generated, for example
        /// before any data source is bound.
        /// </summary>
        private void lookUpEdit_Anbar_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            LookUpEdit myEditor = sender as LookUpEdit;
            if (myEditor != null)
            {
                myEditor.Properties.PopulateColumns();
                if (myEditor.Properties.Columns.Count > 0)
                {
                    myEditor.Properties.Columns["AnbarId"].Visible = false;
                    myEditor.Properties.Columns["AnbarName"].Caption = "نام انبار";
                }
            }
        }

        /// <summary>
        /// Hides the id column and sets captions for the code and name columns; the caption strings
        /// are the ones shown to the user in the popup.
        /// </summary>
        private void lookUpEdit_MainGroup_QueryPopUp(object sender, CancelEventArgs e)
        {
            LookUpEdit myEditor = sender as LookUpEdit;
            if (myEditor != null)
            {
                myEditor.Properties.PopulateColumns();
                if (myEditor.Properties.Columns.Count > 0)
                {
                    myEditor.Properties.Columns["ProductMainGroupId"].Visible = false;
                    myEditor.Properties.Columns["ProductMainGroupCode"].Caption = "کد گروه";
                    myEditor.Properties.Columns["ProductMainGroupName"].Caption = "نام گروه";
                }
            }
        }

        /// <summary>
        /// The same column set-up as the main-group popup, applied to the sub-group fields, which
        /// carry the same captions.
        /// </summary>
        private void lookUpEdit_SubGroup_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            LookUpEdit myEditor = sender as LookUpEdit;
            if (myEditor != null)
            {
                myEditor.Properties.PopulateColumns();
                if (myEditor.Properties.Columns.Count > 0)
                {
                    myEditor.Properties.Columns["ProductSubGroupId"].Visible = false;
                    myEditor.Properties.Columns["ProductSubGroupCode"].Caption = "کد گروه";
                    myEditor.Properties.Columns["ProductSubGroupName"].Caption = "نام گروه";




                }
            }
        }

        /// <summary>
        /// The id column is always hidden. The ShenasehInTAX column stays visible only when
        /// SplashForm._Kit contains the substring "Moaddian" (IndexOf returns -1 when it is
        /// absent). No captions are set, so the generated column headers are used.
        /// </summary>
        private void lookUpEdit_BaseUOM_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            LookUpEdit myEditor = sender as LookUpEdit;
            if (myEditor != null)
            {
                myEditor.Properties.PopulateColumns();
                if (myEditor.Properties.Columns.Count > 0)
                {
                    myEditor.Properties.Columns["UOMId"].Visible = false;
                    if (SplashForm._Kit.IndexOf("Moaddian") < 0)
                    {
                        myEditor.Properties.Columns["ShenasehInTAX"].Visible = false;

                    }
                }
            }
        }

        /// <summary>
        /// The same rule as the base unit lookup: the id column is hidden, and ShenasehInTAX is
        /// shown only if SplashForm._Kit contains "Moaddian".
        /// </summary>
        private void lookUpEdit_UOM2_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            LookUpEdit myEditor = sender as LookUpEdit;
            if (myEditor != null)
            {
                myEditor.Properties.PopulateColumns();
                if (myEditor.Properties.Columns.Count > 0)
                {
                    myEditor.Properties.Columns["UOMId"].Visible = false;
                    if (SplashForm._Kit.IndexOf("Moaddian") < 0)
                    {
                        myEditor.Properties.Columns["ShenasehInTAX"].Visible = false;

                    }
                }
            }
        }

        /// <summary>
        /// Both kitchen lookups use identical column set-up: KitchenId is hidden and KitchenName is
        /// given a caption.
        /// </summary>
        private void lookUpEdit_Kitchen_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            LookUpEdit myEditor = sender as LookUpEdit;
            if (myEditor != null)
            {
                myEditor.Properties.PopulateColumns();
                if (myEditor.Properties.Columns.Count > 0)
                {
                    myEditor.Properties.Columns["KitchenId"].Visible = false;
                    myEditor.Properties.Columns["KitchenName"].Caption = "نام آشپزخانه";
                }
            }
        }
        private void lookUpEdit_OtherKitchenId_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            LookUpEdit myEditor = sender as LookUpEdit;
            if (myEditor != null)
            {
                myEditor.Properties.PopulateColumns();
                if (myEditor.Properties.Columns.Count > 0)
                {
                    myEditor.Properties.Columns["KitchenId"].Visible = false;
                    myEditor.Properties.Columns["KitchenName"].Caption = "نام آشپزخانه";
                }
            }
        }
        /// <summary>
        /// Hides CountryId and captions the code and name columns; the brand lookup below follows
        /// the same pattern for its own fields.
        /// </summary>
        private void lookUpEdit_Country_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            LookUpEdit myEditor = sender as LookUpEdit;
            if (myEditor != null)
            {
                myEditor.Properties.PopulateColumns();
                if (myEditor.Properties.Columns.Count > 0)
                {
                    myEditor.Properties.Columns["CountryId"].Visible = false;
                    myEditor.Properties.Columns["CountryCode"].Caption = "کد";
                    myEditor.Properties.Columns["CountryName"].Caption = "نام کشور";
                }
            }
        }

        private void lookUpEdit_Brand_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            LookUpEdit myEditor = sender as LookUpEdit;
            if (myEditor != null)
            {
                myEditor.Properties.PopulateColumns();
                if (myEditor.Properties.Columns.Count > 0)
                {
                    myEditor.Properties.Columns["BrandId"].Visible = false;
                    myEditor.Properties.Columns["BrandCode"].Caption = "کد";
                    myEditor.Properties.Columns["BrandName"].Caption = "نام برند";
                }
            }
        }


        /// <summary>
        /// Every KeyPress handler below uses this same filter: it lets through '.', any character
        /// char.IsNumber accepts and backspace (char 8). Setting Handled stops every other
        /// character from reaching the editor. char.IsNumber is true for any Unicode numeric
        /// character, not only ASCII 0-9, so digits from other scripts are accepted as well.
        /// </summary>
        private void textEdit_AvePurcachsePrice_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar != '.' && !char.IsNumber(e.KeyChar) && e.KeyChar != (char)8)
            {
                e.Handled = true;
            }
        }

        private void textEdit_LastPurcachsePrice_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar != '.' && !char.IsNumber(e.KeyChar) && e.KeyChar != (char)8)
            {
                e.Handled = true;
            }
        }

        private void textEdit_DarsadOfKharid_Properties_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar != '.' && !char.IsNumber(e.KeyChar) && e.KeyChar != (char)8)
            {
                e.Handled = true;
            }
        }

        private void textEdit_SalePrice_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar != '.' && !char.IsNumber(e.KeyChar) && e.KeyChar != (char)8)
            {
                e.Handled = true;
            }
        }

        private void textEdit_MasrafkonandehPrice_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar != '.' && !char.IsNumber(e.KeyChar) && e.KeyChar != (char)8)
            {
                e.Handled = true;
            }
        }

        private void textEdit_Exist_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar != '.' && !char.IsNumber(e.KeyChar) && e.KeyChar != (char)8)
            {
                e.Handled = true;
            }
        }

        private void textEdit_UOM2Value_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar != '.' && !char.IsNumber(e.KeyChar) && e.KeyChar != (char)8)
            {
                e.Handled = true;
            }
        }

        private void textEdit_Exist2_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar != '.' && !char.IsNumber(e.KeyChar) && e.KeyChar != (char)8)
            {
                e.Handled = true;
            }
        }

        private void textEdit_PercentDiscount_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar != '.' && !char.IsNumber(e.KeyChar) && e.KeyChar != (char)8)
            {
                e.Handled = true;
            }
        }

        private void textEdit_SahmVaseteh_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar != '.' && !char.IsNumber(e.KeyChar) && e.KeyChar != (char)8)
            {
                e.Handled = true;
            }
        }

        private void textEdit_Maliat_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar != '.' && !char.IsNumber(e.KeyChar) && e.KeyChar != (char)8)
            {
                e.Handled = true;
            }
        }

        private void textEdit_Avarez_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar != '.' && !char.IsNumber(e.KeyChar) && e.KeyChar != (char)8)
            {
                e.Handled = true;
            }
        }

        private void textEdit_MohlatTasviyeh_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar != '.' && !char.IsNumber(e.KeyChar) && e.KeyChar != (char)8)
            {
                e.Handled = true;
            }
        }

        private void textEdit_Tool_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar != '.' && !char.IsNumber(e.KeyChar) && e.KeyChar != (char)8)
            {
                e.Handled = true;
            }
        }

        private void textEdit_Arz_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar != '.' && !char.IsNumber(e.KeyChar) && e.KeyChar != (char)8)
            {
                e.Handled = true;
            }
        }

        private void textEdit_Area_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar != '.' && !char.IsNumber(e.KeyChar) && e.KeyChar != (char)8)
            {
                e.Handled = true;
            }
        }

        private void textEdit_Vazn_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar != '.' && !char.IsNumber(e.KeyChar) && e.KeyChar != (char)8)
            {
                e.Handled = true;
            }
        }

        private void textEdit_MinValue_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar != '.' && !char.IsNumber(e.KeyChar) && e.KeyChar != (char)8)
            {
                e.Handled = true;
            }
        }

        private void textEdit_MaxValue_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar != '.' && !char.IsNumber(e.KeyChar) && e.KeyChar != (char)8)
            {
                e.Handled = true;
            }
        }

        private void textEdit_ReorderPoint_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar != '.' && !char.IsNumber(e.KeyChar) && e.KeyChar != (char)8)
            {
                e.Handled = true;
            }
        }

        private void textEdit_DarsadOfKharid_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar != '.' && !char.IsNumber(e.KeyChar) && e.KeyChar != (char)8)
            {
                e.Handled = true;
            }
        }


        /// <summary>
        /// Runs before the value is committed. Blank or whitespace-only text is replaced with 0.
        /// Any other text must convert to decimal under the current culture, or e.Cancel keeps
        /// focus in the editor. For example, "12.5" passes where the culture uses '.' as its
        /// decimal separator, while "abc" is rejected.
        /// </summary>
        private void textEdit_AvePurcachsePrice_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {

            if (Convert.ToString(textEdit_AvePurcachsePrice.EditValue).Trim() != "")
            {

                try

                {
                    // The result is discarded; the call serves only to throw a conversion
                    // exception for text that is not a number.
                    Convert.ToDecimal(textEdit_AvePurcachsePrice.EditValue);
                }

                catch (Exception)
                {
                    e.Cancel = true;

                }

            }
            else { textEdit_AvePurcachsePrice.EditValue = 0; }

        }

        /// <summary>
        /// Validated fires only after Validating did not cancel, so EditValue here is either 0 or
        /// text that converted to decimal. The string form is passed through
        /// m_CommonDA.FixedMyNumber_Dot, and the result is written back into the editor.
        /// </summary>
        private void textEdit_AvePurcachsePrice_Validated(object sender, System.EventArgs e)
        {
            textEdit_AvePurcachsePrice.EditValue = m_CommonDA.FixedMyNumber_Dot(textEdit_AvePurcachsePrice.EditValue.ToString());

        }
        /// <summary>
        /// Only SelectedIndex 1 enables the five kitchen controls; any other index, including -1
        /// when nothing is selected, disables all of them together.
        /// </summary>
        private void radioGroup_Kitchen_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            lookUpEdit_Kitchen.Enabled = (radioGroup_Kitchen.SelectedIndex == 1);
            simpleButton_Kitchen.Enabled = (radioGroup_Kitchen.SelectedIndex == 1);
            checkEdit_HasOtherKitchen.Enabled = (radioGroup_Kitchen.SelectedIndex == 1);
            lookUpEdit_OtherKitchenId.Enabled = (radioGroup_Kitchen.SelectedIndex == 1);
            simpleButton_OtherKitchen.Enabled = (radioGroup_Kitchen.SelectedIndex == 1);


        }

        /// <summary>
        /// Persists the layouts of three grids and the bar manager to their stored file names.
        /// Because they share one try block, an exception stops any later layouts from being saved
        /// and is reported in a message box instead of escaping the close.
        /// </summary>
        private void ProductForm_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            try
            {
                gridControl_SubUOM.MainView.SaveLayoutToXml(SavedSubUOMGridViewLayoutFileName);
                gridControl_SayerCodeha.MainView.SaveLayoutToXml(SavedSayerCodehaGridViewLayoutFileName);
                gridControl_OtherPrice.MainView.SaveLayoutToXml(SavedOtherPriceGridViewLayoutFileName);
                barManager1.SaveLayoutToXml(myBarLayout);
            }
            catch (Exception exp)
            {
                XtraMessageBox.Show(this, exp.Message);
            }
        }



        #endregion
        #region Event Handeler


        /// <summary>
        /// The Enabled check keeps the picker from changing the lookup while the lookup itself is
        /// disabled. The main-group, sub-group and base unit buttons below follow the same rule.
        /// </summary>
        private void simpleButton_Anbar_Click(object sender, System.EventArgs e)
        {
            if (lookUpEdit_Anbar.Enabled)
            {
                AnbarButtonClick();
            }
        }
        /// <summary>
        /// The using statement wraps the whole if/else, so the dialog is disposed after either
        /// branch. Both branches re-query every warehouse and rebind the lookup, so it lists the
        /// current rows whether the dialog was confirmed or cancelled.
        /// </summary>
        private void AnbarButtonClick()
        {
            DataSet myDmFor;
            using (AnbarList dlg = new AnbarList(true))
            if (dlg.ShowDialog() == DialogResult.OK)
            {

                myDmFor = m_AnbarDA.FindAllAnbar();

                lookUpEdit_Anbar.Properties.DataSource = myDmFor.Tables["Anbar"];
                lookUpEdit_Anbar.Properties.DisplayMember = "AnbarName";
                lookUpEdit_Anbar.Properties.ValueMember = "AnbarId";

                // On OK, the dialog's Anbar_Data is selected only if it is non-null and the
                // reloaded table has rows; otherwise the lookup is cleared.
                if ((myDmFor.Tables["Anbar"].Rows.Count > 0) && (dlg.Anbar_Data != null))
                {
                    lookUpEdit_Anbar.EditValue = dlg.Anbar_Data.AnbarId;
                }
                else
                {
                    lookUpEdit_Anbar.EditValue = null;
                }



                myDmFor = null;
            }
            else
            {
                myDmFor = m_AnbarDA.FindAllAnbar();

                lookUpEdit_Anbar.Properties.DataSource = myDmFor.Tables["Anbar"];
                lookUpEdit_Anbar.Properties.DisplayMember = "AnbarName";
                lookUpEdit_Anbar.Properties.ValueMember = "AnbarId";

                // On cancel, the first row of the fresh table becomes the selection, or null when
                // there are no warehouses.
                if (myDmFor.Tables["Anbar"].Rows.Count > 0)
                {
                    lookUpEdit_Anbar.EditValue = myDmFor.Tables["Anbar"].Rows[0]["AnbarId"];
                }
                else
                {
                    lookUpEdit_Anbar.EditValue = null;
                }

                myDmFor = null;
            }
        }

        private void lookUpEdit_Anbar_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        private void simpleButton_MainGroup_Click(object sender, System.EventArgs e)
        {
            if (lookUpEdit_MainGroup.Enabled)
            {
                this.ButtonProductMainGroupClick();
            }
        }

        private void lookUpEdit_MainGroup_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {

        }


        /// <summary>
        /// Follows the same reload-and-select pattern as the warehouse picker. Changing the
        /// main-group EditValue here fires lookUpEdit_MainGroup_EditValueChanged, which rebinds the
        /// sub-group lookup. When no main group is available, both lookups are cleared explicitly.
        /// </summary>
        private void ButtonProductMainGroupClick()
        {
            DataSet myDmFor;
            using (ProductMainGroupList dlg = new ProductMainGroupList(true))
            if (dlg.ShowDialog() == DialogResult.OK)
            {

                myDmFor = m_MainDA.FindAllMain();

                lookUpEdit_MainGroup.Properties.DataSource = myDmFor.Tables["ProductMainGroup"];
                lookUpEdit_MainGroup.Properties.DisplayMember = "ProductMainGroupName";
                lookUpEdit_MainGroup.Properties.ValueMember = "ProductMainGroupId";

                if ((myDmFor.Tables["ProductMainGroup"].Rows.Count > 0) && (dlg.TheProductMainGroupList != null))
                {
                    // Takes the first entry of the dialog's TheProductMainGroupList, so a non-null
                    // list is expected to hold at least one item.
                    lookUpEdit_MainGroup.EditValue = dlg.TheProductMainGroupList[0].ProductMainGroupId;
                }
                else
                {
                    lookUpEdit_MainGroup.EditValue = null;
                    lookUpEdit_SubGroup.EditValue = null;
                }



                myDmFor = null;
            }
            else
            {
                myDmFor = m_MainDA.FindAllMain();

                lookUpEdit_MainGroup.Properties.DataSource = myDmFor.Tables["ProductMainGroup"];
                lookUpEdit_MainGroup.Properties.DisplayMember = "ProductMainGroupName";
                lookUpEdit_MainGroup.Properties.ValueMember = "ProductMainGroupId";

                if (myDmFor.Tables["ProductMainGroup"].Rows.Count > 0)
                {
                    // On cancel, the first main group in the fresh table is selected. Through
                    // EditValueChanged, that also selects the first sub-group of that main group.
                    lookUpEdit_MainGroup.EditValue = myDmFor.Tables["ProductMainGroup"].Rows[0]["ProductMainGroupId"];
                }
                else
                {
                    lookUpEdit_MainGroup.EditValue = null;
                    lookUpEdit_SubGroup.EditValue = null;
                }

                myDmFor = null;
            }
        }

        #endregion
        private void simpleButton_SubGroup_Click(object sender, System.EventArgs e)
        {
            if (lookUpEdit_SubGroup.Enabled)
            {
                ProductSubGroupButtonClick();
            }
        }

        private void lookUpEdit_SubGroup_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {

        }

        /// <summary>
        /// A sub-group belongs to a main group, so the picker requires a selected main group that
        /// can still be loaded by its id. Either failure shows a message and returns before the
        /// dialog opens. The loaded main-group record is passed to the dialog, and the reload below
        /// is filtered by the same main-group id.
        /// </summary>
        private void ProductSubGroupButtonClick()
        {
            if (lookUpEdit_MainGroup.EditValue == null)
            {
                XtraMessageBox.Show(this, "گروه اصلی ندارید");
                return;
            }


            // EditValue is converted with Convert.ToInt32, so it must hold an integer-compatible
            // value such as the bound ProductMainGroupId.
            ProductMainGroupDATA TheProductMainGroupData = m_MainDA.GetByIdByDapper(Convert.ToInt32(lookUpEdit_MainGroup.EditValue));

            if (TheProductMainGroupData == null)
            {
                XtraMessageBox.Show(this, "گروه اصلی ندارید");
                return;

            }



            // Unlike the other pickers, this dialog is created without a using block.
            ProductSubGroupList dlg = new ProductSubGroupList(TheProductMainGroupData, true);
            List<ProductSubGroupDTO> myDmFor;
            if (dlg.ShowDialog() == DialogResult.OK)
            {

                myDmFor = m_SubDA.FindAllSubByDapper(Convert.ToInt32(lookUpEdit_MainGroup.EditValue));

                lookUpEdit_SubGroup.Properties.DataSource = myDmFor;
                lookUpEdit_SubGroup.Properties.DisplayMember = "ProductSubGroupName";
                lookUpEdit_SubGroup.Properties.ValueMember = "ProductSubGroupId";


                // On OK, the first entry of the dialog's TheProductSubGroupList is selected if
                // that list is non-null and the main group still has sub-groups; otherwise the
                // lookup is cleared.
                if ((myDmFor.Count > 0) && (dlg.TheProductSubGroupList != null))
                {
                    lookUpEdit_SubGroup.EditValue = dlg.TheProductSubGroupList[0].ProductSubGroupId;
                }
                else
                {
                    lookUpEdit_SubGroup.EditValue = null;
                }



                myDmFor = null;
            }
            else
            {
                myDmFor = m_SubDA.FindAllSubByDapper(Convert.ToInt32(lookUpEdit_MainGroup.EditValue));


                lookUpEdit_SubGroup.Properties.DataSource = myDmFor;
                lookUpEdit_SubGroup.Properties.DisplayMember = "ProductSubGroupName";
                lookUpEdit_SubGroup.Properties.ValueMember = "ProductSubGroupId";

                // On cancel, the first sub-group of the current main group is selected, or the
                // lookup is cleared when the main group has none.
                if (myDmFor.Count > 0)
                {
                    lookUpEdit_SubGroup.EditValue = myDmFor[0].ProductSubGroupId;
                }
                else
                {
                    lookUpEdit_SubGroup.EditValue = null;
                }

                myDmFor = null;
            }
        }

        /// <summary>
        /// Keeps the sub-group lookup consistent with the main group. For example, if main group 5
        /// has sub-groups with ids 12 and 15, the lookup is rebound to those two rows and 12 is
        /// selected. A main group with no sub-groups, or a null main group, leaves the sub-group
        /// value null. This means a stale sub-group from another main group cannot remain selected.
        /// </summary>
        private void lookUpEdit_MainGroup_EditValueChanged(object sender, System.EventArgs e)
        {
            if (this.lookUpEdit_MainGroup.EditValue != null)
            {

                List<ProductSubGroupDTO> myDmFor = m_SubDA.FindAllSubByDapper(Convert.ToInt32(lookUpEdit_MainGroup.EditValue));

                lookUpEdit_SubGroup.Properties.DataSource = myDmFor;
                lookUpEdit_SubGroup.Properties.DisplayMember = "ProductSubGroupName";
                lookUpEdit_SubGroup.Properties.ValueMember = "ProductSubGroupId";

                if (myDmFor.Count > 0)
                {
                    lookUpEdit_SubGroup.EditValue = myDmFor[0].ProductSubGroupId;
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
        private void lookUpEdit_SubGroup_EditValueChanged(object sender, System.EventArgs e)
        {

        }

        #region other area
        private void lookUpEdit_BaseUOM_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {

        }
        private void simpleButton_BaseUOM_Click(object sender, System.EventArgs e)
        {
            if (lookUpEdit_BaseUOM.Enabled)
            {
                BaseUOMButtonClick();
            }
        }

        /// <summary>
        /// Uses the same OK/cancel reload pattern as the warehouse picker. The unit list is
        /// re-queried through m_UOMDA.FindDTOByDapper with the argument shown and bound by UOMName
        /// and UOMId.
        /// </summary>
        private void BaseUOMButtonClick()
        {
            List<UOMDTO> myDmFor;
            using (UOMList dlg = new UOMList(true))
            if (dlg.ShowDialog() == DialogResult.OK)
            {

                myDmFor = m_UOMDA.FindDTOByDapper("");

                lookUpEdit_BaseUOM.Properties.DataSource = myDmFor;
                lookUpEdit_BaseUOM.Properties.DisplayMember = "UOMName";
                lookUpEdit_BaseUOM.Properties.ValueMember = "UOMId";

                // On OK, the dialog's unit is selected only when its UOMId is greater than 0 and
                // the reloaded list is non-empty; an id of 0 or less clears the lookup.
                if ((myDmFor.Count > 0) && (dlg.UOM_Data.UOMId > 0))
                {
                    lookUpEdit_BaseUOM.EditValue = dlg.UOM_Data.UOMId;
                }
                else
                {
                    lookUpEdit_BaseUOM.EditValue = null;
                }



            }
            else
            {
                myDmFor = m_UOMDA.FindDTOByDapper("");

                lookUpEdit_BaseUOM.Properties.DataSource = myDmFor;
                lookUpEdit_BaseUOM.Properties.DisplayMember = "UOMName";
                lookUpEdit_BaseUOM.Properties.ValueMember = "UOMId";

                // On cancel, the first unit in the fresh list is selected, or the lookup is
                // cleared when the list is empty.
                if (myDmFor.Count > 0)
                {
                    lookUpEdit_BaseUOM.EditValue = myDmFor[0].UOMId;
                }
                else
                {
                    lookUpEdit_BaseUOM.EditValue = null;
                }


            }
        }
        #endregion

    }



}
