/*
 * Resets the product form's editors to the values for a blank product, as part of the partial
 * ProductForm class. ClearmyForm blanks text fields, zeroes numeric fields, clears the picture and
 * check boxes, and sets the first date to the current time. It then makes five calls to
 * GetSarfaslByCode on the form's m_SarfaslDA field, each with a fixed code. It copies each
 * returned record's name and code into a pair of editors.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class ProductForm : MyNavigatedBasedForm
    {
        /// <summary>
        /// Touches controls only, apart from the Sarfasl lookups, so it must run on the UI thread
        /// after the form's controls and m_SarfaslDA exist.
        /// </summary>
        void ClearmyForm()
        {
            // The default-unit label and lookup are hidden together, so a cleared form shows
            // neither.
            labelControl_DefaultPro_UOMId.Visible = false;
            lookUpEdit_DefaultPro_UOMId.Visible = false;

            // Numeric editors get 0 and text editors get an empty string, so each editor keeps a
            // value of the kind it shows.
            textEdit_Tool.EditValue = 0;
            textEdit_Arz.EditValue = 0;
            textEdit_Jens.EditValue = "";
            // These selectors and the product-code button are left usable on a cleared form.
            lookUpEdit_Anbar.Enabled = true;
            lookUpEdit_MainGroup.Enabled = true;
            lookUpEdit_SubGroup.Enabled = true;
            simpleButton_ProductCode.Visible = true;
            textEdit_ProductName.EditValue = "";
            textEdit_ProductCode.EditValue = "";
            textEdit_Shenaseh.EditValue = "";
            textEdit_ProductFanniCode.EditValue = "";
            textEdit_AvePurcachsePrice.EditValue = 0;
            textEdit_LastPurcachsePrice.EditValue = 0;
            textEdit_PhiTamamShodehAfterMaliatAvarez.EditValue = 0;
            textEdit_SalePrice.EditValue = 0;
            textEdit_MasrafkonandehPrice.EditValue = 0;
            textEdit_DarsadOfKharid.EditValue = 0;
            textEdit_Exist.EditValue = 0;
            textEdit_Exist2.EditValue = 0;
            textEdit_ExistWithFori.EditValue = 0;
            textEdit_SahmVaseteh.EditValue = 0;
            textEdit_PercentDiscount.EditValue = 0;
            lookUpEdit_BaseUOM.Enabled = true;
            pictureEdit1.Image = null;
            // DateTime.Now includes the time of day, not just the date.
            dateEdit_FirstDate.EditValue = DateTime.Now;
            textEdit_Model.EditValue = "";
            textEdit_P_Country.EditValue = "";
            textEdit_Makan.EditValue = "";
            spinEdit_SortCode.Value = 0;
            textEdit_MinValue.EditValue = 0;
            textEdit_MaxValue.EditValue = 0;
            textEdit_ReorderPoint.EditValue = 0;
            checkEdit_IsActive.Checked = true;
            textEdit_Description.EditValue = "";
            checkEdit_Personeli.Checked = false;
            textEdit_MohlatTasviyeh.EditValue = 0;
            textEdit_Vazn.EditValue = 0;
            // Index 0 selects the first item of the radio group. The PLU page combo below works
            // the same way.
            radioGroup_WeightUnit.SelectedIndex = 0;
            checkEdit_Tarazoee.Checked = false;
            textEdit_BarcodeForScale.EditValue = "";
            spinEdit_Plu_No.Value = 0;
            comboBoxEdit_PagePLU.SelectedIndex = 0;
            spinEdit_PLUKey.Value = 0;
            checkEdit_ForFishPrinting.Checked = false;
            // With the second-unit box unchecked, its lookup and its stock label and field are
            // disabled to match.
            checkEdit_UOM2.Checked = false;
            lookUpEdit_UOM2.Enabled = false;
            labelControl_Exist2.Enabled = false;
            textEdit_Exist2.Enabled = false;
            
            // SarfaslName and SarfaslCode are read straight from each result, so each of these
            // codes must resolve to a record.
            SarfaslDATA sarfaslData= m_SarfaslDA.GetSarfaslByCode("9010001");
            textEdit_SarfaslForForosh.EditValue = sarfaslData.SarfaslName;
            textEdit_SarfaslCodeValueForForosh.EditValue = sarfaslData.SarfaslCode;
            sarfaslData = m_SarfaslDA.GetSarfaslByCode("8010001");
            textEdit_SarfaslForKharid.EditValue = sarfaslData.SarfaslName;
            textEdit_SarfaslCodeValueForKharid.EditValue = sarfaslData.SarfaslCode;
            sarfaslData = m_SarfaslDA.GetSarfaslByCode("9020001");
            textEdit_SarfaslForBarForosh.EditValue = sarfaslData.SarfaslName;
            textEdit_SarfaslCodeValueForBarForosh.EditValue = sarfaslData.SarfaslCode;
            sarfaslData = m_SarfaslDA.GetSarfaslByCode("8020001");
            textEdit_SarfaslForBarKharid.EditValue = sarfaslData.SarfaslName;
            textEdit_SarfaslCodeValueForBarKharid.EditValue = sarfaslData.SarfaslCode;
            // This one record fills two pairs of fields, the Zayeat pair and the Masrafi pair that
            // follows.
            sarfaslData = m_SarfaslDA.GetSarfaslByCode("6010006");
            textEdit_SarfaslForZayeat.EditValue = sarfaslData.SarfaslName;
            textEdit_SarfaslCodeValueForZayeat.EditValue = sarfaslData.SarfaslCode;
            textEdit_SarfaslForMasrafi.EditValue = sarfaslData.SarfaslName;
            textEdit_SarfaslCodeValueForMasrafi.EditValue = sarfaslData.SarfaslCode;
            checkEdit_HasOtherKitchen.Checked=false;
            textEdit_TaminkonandehBarcode.EditValue="";
            textEdit_TaminKonandeh.EditValue = "";
            textEdit_Area.EditValue = 0;
            checkEdit_AccessInSite.Checked = false;
        }
    }
}
