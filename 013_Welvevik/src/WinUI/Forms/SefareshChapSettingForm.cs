/*
 * Lets a user pick a service product for each of the four order kinds in radioGroup_SefareshType,
 * and stores each pick as a named software setting. The constructor loads the service list into
 * the grid lookup once and preselects the setting for the first kind. Switching the radio reads
 * that kind's setting, and simpleButton_Taeed writes the lookup's value back under the same name,
 * so indexes 0 to 3 must map to the same four names in both switches. The _Error flag links
 * simpleButton_Taeed to FormClosing so that a failed check keeps the form open. The lookup popup
 * restores a per-user column layout file when it opens and saves it when it closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDTO;


namespace Welvevik.WinUI.Forms
{
    public partial class SefareshChapSettingForm : MySimpleBaseFixedForm
    {
        ProductDA m_ProductDA = null;
        SoftwareSettingDA m_SoftwareSettingDA = null;
        CommonDA m_CommonDA = null;
        int SefareshChap_KhadamatId = 0;
        List<KhadamatSearchInSefareshChapDTO> myKhadamatList = null;


        /// <summary>
        /// This is a field initializer, so it runs before the constructor body and needs
        /// HomePageForm.CurrentUser_Data to be set already. Appending UserId gives each user a
        /// separate layout file; for example, user 5 gets a name ending in GridView5.xml.
        /// </summary>
        string SavedGridLookUpEdit_KhadamatSearchInSefareshChapLayoutFileName = SplashForm.mySaveLayoutPath + @"\" + "SefareshChapSettingFormGridLookUpEdit_KhadamatSearchInSefareshChapGridView" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

        public SefareshChapSettingForm()
        {
            InitializeComponent();

            m_ProductDA = new ProductDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_CommonDA = new CommonDA();

            this.Text = "تنظیمات سفارش چاپ";

            // The same list feeds the lookup and the first-item fallbacks below, and it is not
            // reloaded while the form is open.
            myKhadamatList = m_ProductDA.FindKhadamatSearchInSefareshChap("");
            gridLookUpEdit_KhadamatProduct_AnbarId.Properties.DataSource = myKhadamatList;
            // Because of this, EditValue holds a Product_AnbarId, which is the integer id that the
            // stored settings and simpleButton_Taeed use.
            gridLookUpEdit_KhadamatProduct_AnbarId.Properties.ValueMember = "Product_AnbarId";
            gridLookUpEdit_KhadamatProduct_AnbarId.Properties.DisplayMember = "ProductName";

            // This preselects the setting that radio index 0 uses. A result above zero counts as a
            // saved choice, and zero or less falls back to the first listed service. For example,
            // if the first item has Product_AnbarId 17, the lookup shows 17. An empty list leaves
            // EditValue unset.
            SefareshChap_KhadamatId = m_SoftwareSettingDA.GetIdByName("SefareshChap_ChapKhadamatId");
            if (SefareshChap_KhadamatId > 0)
            {
                gridLookUpEdit_KhadamatProduct_AnbarId.EditValue = SefareshChap_KhadamatId;
            }
            else
            {
                if (myKhadamatList.Count > 0)
                {
                    gridLookUpEdit_KhadamatProduct_AnbarId.EditValue = myKhadamatList[0].Product_AnbarId;
                }
            }
        }

        /// <summary>
        /// Only simpleButton_Taeed sets this, and only when it finds no selection; FormClosing
        /// reads it once to cancel the close and then clears it.
        /// </summary>
        bool _Error = false;

        private void SefareshChapSettingForm_Load(object sender, EventArgs e)
        {

        }

        private void radioGroup_SefareshType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each case repeats the constructor's rule for its own setting name, so the lookup
            // shows the stored choice of the kind now selected. An index outside 0 to 3 changes
            // nothing.
            switch (radioGroup_SefareshType.SelectedIndex)
            {
                case 0:
                    SefareshChap_KhadamatId = m_SoftwareSettingDA.GetIdByName("SefareshChap_ChapKhadamatId");
                    if (SefareshChap_KhadamatId > 0)
                    {
                        gridLookUpEdit_KhadamatProduct_AnbarId.EditValue = SefareshChap_KhadamatId;
                    }
                    else
                    {
                        if (myKhadamatList.Count > 0)
                        {
                            gridLookUpEdit_KhadamatProduct_AnbarId.EditValue = myKhadamatList[0].Product_AnbarId;
                        }
                    }
                    break;
                case 1:
                    SefareshChap_KhadamatId = m_SoftwareSettingDA.GetIdByName("SefareshChap_TypeKhadamatId");
                    if (SefareshChap_KhadamatId > 0)
                    {
                        gridLookUpEdit_KhadamatProduct_AnbarId.EditValue = SefareshChap_KhadamatId;
                    }
                    else
                    {
                        if (myKhadamatList.Count > 0)
                        {
                            gridLookUpEdit_KhadamatProduct_AnbarId.EditValue = myKhadamatList[0].Product_AnbarId;
                        }
                    }
                    break;
                case 2:
                    SefareshChap_KhadamatId = m_SoftwareSettingDA.GetIdByName("SefareshChap_SahhafiKhadamatId");
                    if (SefareshChap_KhadamatId > 0)
                    {
                        gridLookUpEdit_KhadamatProduct_AnbarId.EditValue = SefareshChap_KhadamatId;
                    }
                    else
                    {
                        if (myKhadamatList.Count > 0)
                        {
                            gridLookUpEdit_KhadamatProduct_AnbarId.EditValue = myKhadamatList[0].Product_AnbarId;
                        }
                    }
                    break;
                case 3:
                    SefareshChap_KhadamatId = m_SoftwareSettingDA.GetIdByName("SefareshChap_MohrKhadamatId");
                    if (SefareshChap_KhadamatId > 0)
                    {
                        gridLookUpEdit_KhadamatProduct_AnbarId.EditValue = SefareshChap_KhadamatId;
                    }
                    else
                    {
                        if (myKhadamatList.Count > 0)
                        {
                            gridLookUpEdit_KhadamatProduct_AnbarId.EditValue = myKhadamatList[0].Product_AnbarId;
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Saves the lookup's value under the setting name of the selected kind, using the same
        /// four names that radioGroup_SefareshType_SelectedIndexChanged reads.
        /// </summary>
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            _Error = false;

            // The flag is raised before the message so that the following FormClosing cancels and
            // the form stays open for another choice.
            if (gridLookUpEdit_KhadamatProduct_AnbarId.EditValue == null)
            {
                _Error = true;
                XtraMessageBox.Show(this, "کاربر گرامی : \n\nلطفا یک کار خدماتی انتخاب نمایید");
                return;
            }

            SefareshChap_KhadamatId = Convert.ToInt32(gridLookUpEdit_KhadamatProduct_AnbarId.EditValue);
            // If no radio item is selected, no case matches and nothing is saved.
            switch (radioGroup_SefareshType.SelectedIndex)
            {
                case 0:
                    m_SoftwareSettingDA.UpdateId("SefareshChap_ChapKhadamatId", SefareshChap_KhadamatId);
                    break;
                case 1:
                    m_SoftwareSettingDA.UpdateId("SefareshChap_TypeKhadamatId", SefareshChap_KhadamatId);
                    break;
                case 2:
                    m_SoftwareSettingDA.UpdateId("SefareshChap_SahhafiKhadamatId", SefareshChap_KhadamatId);
                    break;
                case 3:
                    m_SoftwareSettingDA.UpdateId("SefareshChap_MohrKhadamatId", SefareshChap_KhadamatId);
                    break;
            }
        }

        private void SefareshChapSettingForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Copying and then clearing the flag blocks only the close that follows a failed
            // check, so a later close goes through.
            e.Cancel = _Error;
            _Error = false;
        }

        private void simpleButton_Enseraf_Click(object sender, EventArgs e)
        {
            // Clears any flag left from an earlier check so that closing after this button is not
            // cancelled.
            _Error = false;

        }

        private void gridLookUpEdit_KhadamatProduct_AnbarId_QueryPopUp(object sender, CancelEventArgs e)
        {
            GridLookUpEdit _LookUpEdit = sender as GridLookUpEdit;
            if (_LookUpEdit == null) return;


            _LookUpEdit.Properties.PopupView.OptionsBehavior.ParmidaSearchArabicSupport = false;
            // The columns are rebuilt from the data source on each opening, so the hiding rules
            // below are applied again every time.
            _LookUpEdit.Properties.PopulateViewColumns();
            if (File.Exists(SavedGridLookUpEdit_KhadamatSearchInSefareshChapLayoutFileName))
            {
                // The saved layout is restored after the columns are populated and before the
                // column rules below, so those rules always override it,
                // even if a user had shown the hidden columns before.
                _LookUpEdit.Properties.PopupView.RestoreLayoutFromXml(SavedGridLookUpEdit_KhadamatSearchInSefareshChapLayoutFileName);
            }

            // The Count check skips the rules when no columns were created. Product_AnbarId stays
            // hidden, and the user cannot show it or filter on it. ProductFanniCode gets the same
            // treatment unless SplashForm._Kit contains that name.
            if (_LookUpEdit.Properties.PopupView.Columns.Count > 0)
            {
                _LookUpEdit.Properties.PopupView.Columns["Product_AnbarId"].Visible = false;
                _LookUpEdit.Properties.PopupView.Columns["Product_AnbarId"].OptionsColumn.AllowShowHide = false;
                _LookUpEdit.Properties.PopupView.Columns["Product_AnbarId"].OptionsFilter.AllowFilter = false;

                if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
                {
                    _LookUpEdit.Properties.PopupView.Columns["ProductFanniCode"].Visible = false;
                    _LookUpEdit.Properties.PopupView.Columns["ProductFanniCode"].OptionsColumn.AllowShowHide = false;
                    _LookUpEdit.Properties.PopupView.Columns["ProductFanniCode"].OptionsFilter.AllowFilter = false;
                }
            }

        }

        private void gridLookUpEdit_KhadamatProduct_AnbarId_QueryCloseUp(object sender, CancelEventArgs e)
        {
            GridLookUpEdit _LookUpEdit = sender as GridLookUpEdit;
            if (_LookUpEdit == null) return;

            try
            {
                // The layout is saved on every close, so the next opening for the same user
                // restores it. A failed write is only reported, and the popup still closes because
                // e.Cancel is left unchanged.
                _LookUpEdit.Properties.PopupView.SaveLayoutToXml(SavedGridLookUpEdit_KhadamatSearchInSefareshChapLayoutFileName);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        private void gridLookUpEdit1View_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Calls whose ListSourceRowIndex is Int32.MinValue keep their default text. For other
            // rows, only the SalePrice column is rewritten, showing the text that FixedMyNumber
            // returns for the value's string form.
            if (e.ListSourceRowIndex != Int32.MinValue)
            {
                string FieldName = e.Column.FieldName;
                switch (FieldName)
                {
                    case "SalePrice":
                        e.DisplayText = m_CommonDA.FixedMyNumber(e.Value.ToString());
                        break;
                }
            }
        }
    }
}
