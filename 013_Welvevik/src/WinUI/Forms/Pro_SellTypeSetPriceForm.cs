/*
 * A dialog for giving one product a price under a sell type other than the one with id 1. One
 * constructor starts a new entry from a ProductData, and the other reopens an existing
 * Pro_SellTypeDATA with its sell type locked. The new price can be typed directly or derived from
 * the normal sale price by a percentage, which is added or subtracted depending on the radio
 * group's index. Confirm checks the sell type and price, then writes SellTypeId and Price into the
 * public myPro_SellTypaData. Confirm also sets the shared _Error flag, which FormClosing reads to
 * block one close.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.List;

namespace Welvevik.WinUI.Forms
{
    public partial class Pro_SellTypeSetPriceForm : MySimpleBaseFixedForm
    {
        #region Define Variables

        /// <summary>
        /// نگهدارنده مشخصات قيمت فروش
        /// </summary>
        public Pro_SellTypeDATA myPro_SellTypaData;

        /// <summary>
        /// نگهدارنده اشياء قيمت فروش
        /// </summary>
        private SellTypeDA m_SellTypeDA;

        /// <summary>
        /// نگهدارنده اشياء عمومي
        /// </summary>
        private CommonDA m_CommonDA;

        /// <summary>
        /// ثبت خطا
        /// </summary>
        private bool _Error;

        #endregion
        //-----------------------------------

        #region Constructor

        /// <summary>
        /// سازنده
        /// </summary>
        /// <param name ="Pro_Data">مشخصات محصول</param>
        public Pro_SellTypeSetPriceForm(ProductData Pro_Data)
        {
            // Must run first, because every following line works on controls that it creates.
            InitializeComponent();
            #region For Begin

            #region Set Def Controls

            // A new entry gets a fresh data object, whereas the edit constructor reuses the one it
            // is given.
            myPro_SellTypaData = new Pro_SellTypeDATA();
            m_SellTypeDA = new SellTypeDA();
            m_CommonDA = new CommonDA();
            Text = "سایر قیمتها";

            #endregion

            //-----------------------------------

            #region For Begin

            myPro_SellTypaData.ProductId = Pro_Data.ProductId;
            // The whole product is kept on the data object, so when the same object is passed to
            // the edit constructor it can show the name and prices from theProduct.
            myPro_SellTypaData.theProduct = Pro_Data;
            //-----------------------------------
            textEdit_ProductName.Text = Pro_Data.ProductName;
            // The price is turned into text with the invariant culture, so its decimal separator
            // is a dot before FixedMyNumber_Dot receives it.
            textEdit_LastPurcachsePrice.EditValue = m_CommonDA.FixedMyNumber_Dot(Pro_Data.PurchasePrice.ToString(System.Globalization.CultureInfo.InvariantCulture));
            textEdit_SalePrice.EditValue = Pro_Data.SalePrice;
            //---------------------
            var _ds = m_SellTypeDA.FindAllsellType(" where ( SellTypeId <>" + 1 + ") ");
            // The list is loaded from a query that excludes SellTypeId 1; it shows SellTypeName
            // but stores SellTypeId as the edit value.
            lookUpEdit_SellType.Properties.DataSource = _ds.Tables["SellType"];
            lookUpEdit_SellType.Properties.DisplayMember = "SellTypeName";
            lookUpEdit_SellType.Properties.ValueMember = "SellTypeId";

            // An empty table leaves EditValue null, and confirm then reports the missing sell
            // type.
            if (_ds.Tables["SellType"].Rows.Count > 0)
            {
                lookUpEdit_SellType.EditValue = _ds.Tables["SellType"].Rows[0]["SellTypeId"];
            }

            // Only the local reference is dropped; the table stays referenced as the lookup's
            // DataSource.
            _ds = null;
            // Focus starts in the percent box, so a percentage can be typed at once.
            textEdit_DarsadOfForosh.Select();

            #endregion

            #endregion
        }

        /// <summary>
        /// سازنده
        /// </summary>
        /// <param name="mySellData">مشخصات قيمت جديد</param>
        public Pro_SellTypeSetPriceForm(Pro_SellTypeDATA mySellData)
        {
            InitializeComponent();
            #region For Begin

            #region Set Def Controls

            m_SellTypeDA = new SellTypeDA();
            m_CommonDA = new CommonDA();
            Text = "سایر قیمتها";

            #endregion

            //-----------------------------------

            #region For Begin

            myPro_SellTypaData = mySellData;
            //-----------------------------------
            textEdit_ProductName.Text = myPro_SellTypaData.theProduct.ProductName;
            textEdit_LastPurcachsePrice.EditValue = m_CommonDA.FixedMyNumber_Dot(mySellData.theProduct.PurchasePrice.ToString(System.Globalization.CultureInfo.InvariantCulture));
            textEdit_SalePrice.EditValue = myPro_SellTypaData.theProduct.SalePrice;
            //---------------------
            System.Data.DataSet _ds = m_SellTypeDA.FindAllsellType(" where ( SellTypeId <>" + 1 + ") ");
            lookUpEdit_SellType.Properties.DataSource = _ds.Tables["SellType"];
            lookUpEdit_SellType.Properties.DisplayMember = "SellTypeName";
            lookUpEdit_SellType.Properties.ValueMember = "SellTypeId";
            // The existing entry's sell type is shown and then disabled, so only its price can
            // change; simpleButton_SellType_Click also checks Enabled and will not open the list.
            lookUpEdit_SellType.EditValue = mySellData.SellTypeId;
            lookUpEdit_SellType.Enabled = false;
            // The stored price is loaded, so a confirm without edits writes the same price back.
            textEdit_NewSalePrice.EditValue = myPro_SellTypaData.Price;
            _ds = null;
            textEdit_DarsadOfForosh.Select();

            #endregion

            #endregion
        }

        #endregion
        //-----------------------------------

        #region Event

        private void Pro_SellTypeSetPriceForm_Load(object sender, EventArgs e)
        {
            #region For Begin
            //--------------------

            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                // The ordinal search counts a match only after the first character; a "TopMost" at
                // index 0 or a missing one leaves the form normal.
                TopMost = true;
            }
            //--------------------
            #endregion
        }

        /// <summary>
        /// Empty handler, so closing the popup is never cancelled.
        /// </summary>
        private void lookUpEdit_SellType_QueryCloseUp(object sender, CancelEventArgs e)
        {
            #region For Begin
            //--------------------
            #endregion
        }

        private void lookUpEdit_SellType_QueryPopUp(object sender, CancelEventArgs e)
        {
            #region For Begin

            DevExpress.XtraEditors.LookUpEdit _lookUpEdit = sender as DevExpress.XtraEditors.LookUpEdit;

            if (_lookUpEdit != null)
            {
                // Columns are rebuilt from the data source each time the popup opens, so hiding
                // the id and setting the caption must be repeated after every rebuild.
                _lookUpEdit.Properties.PopulateColumns();
                _lookUpEdit.Properties.Columns["SellTypeId"].Visible = false;
                _lookUpEdit.Properties.Columns["SellTypeName"].Caption = "نام قیمت فروش";
            }
            //--------------------
            #endregion
        }

        private void textEdit_NewSalePrice_TextChanged(object sender, EventArgs e)
        {
            // An emptied new price is reset to "0" so confirm converts it to
            // zero instead of failing; the "0" is selected so the next key typed replaces it.
            if (textEdit_NewSalePrice.Text.Trim() == "")
            {
                textEdit_NewSalePrice.Text = "0";
                textEdit_NewSalePrice.SelectAll();
            }
        }

        private void lookUpEdit_SellType_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter passes through untouched; every other key is swallowed and opens the sell type
            // list instead of typing into the lookup.
            if (e.KeyChar == '\r')
            {
                return;
            }

            e.Handled = true;
            //--------------------

            SellTypeButtonClick();
        }

        private void simpleButton_SellType_Click(object sender, EventArgs e)
        {
            #region For Begin

            if (lookUpEdit_SellType.Enabled)
            {
                SellTypeButtonClick();
            }

            #endregion;
        }

        private void SellTypeButtonClick()
        {
            // SellTypeList is modal and disposed when it closes; the lookup is reloaded on both
            // outcomes, so it shows the table as it stands after the dialog.
            using (SellTypeList _SellList = new SellTypeList(true))
            if (_SellList.ShowDialog() == DialogResult.OK)
            {
                System.Data.DataSet _ds = m_SellTypeDA.FindAllsellType(" where ( SellTypeId <>" + 1 + ") ");
                lookUpEdit_SellType.Properties.DataSource = _ds.Tables["SellType"];
                lookUpEdit_SellType.Properties.DisplayMember = "SellTypeName";
                lookUpEdit_SellType.Properties.ValueMember = "SellTypeId";
                _ds = null;
                //--------------------
                lookUpEdit_SellType.EditValue = _SellList.SellType_Data?.SellTypeId;
            }
            else
            {
                // On cancel the selection falls back to the first listed row, as in the new-entry
                // constructor.
                System.Data.DataSet _ds = m_SellTypeDA.FindAllsellType(" where ( SellTypeId <>" + 1 + ") ");
                lookUpEdit_SellType.Properties.DataSource = _ds.Tables["SellType"];
                lookUpEdit_SellType.Properties.DisplayMember = "SellTypeName";
                lookUpEdit_SellType.Properties.ValueMember = "SellTypeId";

                if (_ds.Tables["SellType"].Rows.Count > 0)
                {
                    lookUpEdit_SellType.EditValue = _ds.Tables["SellType"].Rows[0]["SellTypeId"];
                }

                _ds = null;
            }

            // After choosing a sell type, focus moves on to the new price.
            textEdit_NewSalePrice.Select();
        }

        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            #region For Begin

            // Cleared at the start of each confirm, so only errors found in this attempt block
            // closing.
            _Error = false;

            // Both checks always run, so a missing sell type and a zero price are both marked in
            // one attempt.
            if (lookUpEdit_SellType.EditValue == null)
            {
                _Error = true;
                dxErrorProvider1.SetError(lookUpEdit_SellType, "لطفا یک نام برای قیمت فروش انتخاب کنید ");
            }

            // Convert.ToDecimal turns a null value into 0, so an empty price is treated the same
            // as zero.
            if (Convert.ToDecimal(textEdit_NewSalePrice.EditValue) == 0)
            {
                _Error = true;
                dxErrorProvider1.SetError(textEdit_NewSalePrice, "لطفا قیمت فروش را وارد کنید ");
            }


            // Convert.ToInt32 turns a null EditValue into 0.
            myPro_SellTypaData.SellTypeId = Convert.ToInt32(lookUpEdit_SellType.EditValue);
            myPro_SellTypaData.Price = Convert.ToDecimal(textEdit_NewSalePrice.EditValue);
            #endregion;
        }

        private void simpleButton_Enseraf_Click(object sender, EventArgs e)
        {
            // Cancel clears the flag, so a close that follows a failed confirm is not blocked.
            _Error = false;
        }

        private void Pro_SellTypeSetPriceForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The form refuses to close once after a confirm found an error; the flag is cleared
            // here so it does not block the next close.
            e.Cancel = _Error;
            _Error = false;
        }

        #endregion

        #region Discount

        /// <summary>
        /// Empty handler attached to the editor's Properties.KeyPress; the filtering is done in
        /// textEdit_DarsadOfForosh_KeyPress.
        /// </summary>
        private void textEdit_DarsadOfKharid_Properties_KeyPress(object sender, KeyPressEventArgs e)
        {
            #region For Begin
            //--------------------
            #endregion;
        }

        private void textEdit_DarsadOfForosh_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only '.', backspace (8) and characters that char.IsNumber accepts get through;
            // char.IsNumber also accepts Unicode digits outside 0-9.
            if (e.KeyChar != '.' && !(char.IsNumber(e.KeyChar)) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        private void textEdit_DarsadOfForosh_KeyDown(object sender, KeyEventArgs e)
        {
            #region For Begin
            // Enter jumps to the new price box, which also triggers validation of the percent.
            if (e.KeyCode == Keys.Return)
            {
                textEdit_NewSalePrice.Select();
            }
            #endregion
        }

        private void textEdit_DarsadOfForosh_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // Values above 100 are capped; for example, "150" becomes 100, so subtracting can
                // take the price down to 0 but never below it.
                if (Convert.ToDecimal(textEdit_DarsadOfForosh.EditValue) > 100)
                {
                    textEdit_DarsadOfForosh.EditValue = 100;
                }
            }
            catch (Exception)
            {
                // Text that does not convert, such as "1.2.3", cancels validation and keeps focus
                // in the box.
                e.Cancel = true;
            }
        }

        private void textEdit_DarsadOfForosh_Validated(object sender, EventArgs e)
        {
            if (textEdit_DarsadOfForosh.EditValue != null)
            {
                // Runs only after validation has succeeded, and rewrites the accepted value
                // through FixedMyNumber_Dot.
                textEdit_DarsadOfForosh.EditValue = m_CommonDA.FixedMyNumber_Dot(textEdit_DarsadOfForosh.EditValue.ToString());
            }
        }

        private void textEdit_DarsadOfForosh_EditValueChanged(object sender, EventArgs e)
        {
            #region For Begin

            try
            {
                #region Define Variables

                var _salePrice = Convert.ToDecimal(textEdit_SalePrice.EditValue);
                // For example, a sale price of 20000 and a percent of 10 give 2000; index 0 then
                // gives 22000 and index 1 gives 18000.
                decimal _newprice = _salePrice * Convert.ToDecimal(textEdit_DarsadOfForosh.EditValue) / 100;

                #endregion

                //-----------------------------------

                #region For Begin

                switch (radioGroup_DarsadOfForosh.SelectedIndex)
                {
                    // The radio items have no captions or values here, so only the index decides
                    // between adding and subtracting; with no item selected (index -1), neither
                    // case matches and the new price is left as it is.
                    case 0:
                        textEdit_NewSalePrice.EditValue = m_CommonDA.FixedMyNumber_Dot(((_salePrice) + (_newprice)).ToString());
                        break;

                    case 1:
                        // With a percent of 100, the result is 0, which confirm then rejects as a
                        // missing price.
                        textEdit_NewSalePrice.EditValue = m_CommonDA.FixedMyNumber_Dot(((_salePrice) - (_newprice)).ToString());
                        break;
                }

                #endregion
            }
            catch (Exception ex)
            {
                // A percent that fails to convert mid-typing, such as "." alone, shows the message
                // and leaves the new price unchanged.
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
            }

            #endregion
        }

        /// <summary>
        /// Repeats the percent calculation, so switching between add and subtract recomputes the
        /// new price from the current percent without retyping it.
        /// </summary>
        private void radioGroup_DarsadOfForosh_SelectedIndexChanged(object sender, EventArgs e)
        {
            #region For Begin

            try
            {
                #region Define Variables

                var _salePrice = Convert.ToDecimal(textEdit_SalePrice.EditValue);
                decimal _newprice = _salePrice * Convert.ToDecimal(textEdit_DarsadOfForosh.EditValue) / 100;

                #endregion

                //-----------------------------------

                #region For Begin

                switch (radioGroup_DarsadOfForosh.SelectedIndex)
                {
                    case 0:
                        textEdit_NewSalePrice.EditValue = m_CommonDA.FixedMyNumber_Dot(((_salePrice) + (_newprice)).ToString());
                        break;

                    case 1:
                        textEdit_NewSalePrice.EditValue = m_CommonDA.FixedMyNumber_Dot(((_salePrice) - (_newprice)).ToString());
                        break;
                }

                #endregion
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
            }

            #endregion
        }

        #endregion
    }
}
