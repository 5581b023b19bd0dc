/*
 * Lets the user define or edit a secondary unit of measure for a product: which unit it is, how
 * many base units one of it equals, its sale and consumer prices, a row discount percent and a
 * product code. One constructor starts a new Pro_UOMDATA record and preselects the first unit in
 * the list. The other loads an existing record, locks the unit and the factor, and shows the stock
 * converted into the sub-unit. The confirm handler runs every check and copies the editor values
 * into the public myPro_UOMDATA only if all of them pass; the _Error flag it sets is what
 * FormClosing reads to keep the dialog open. Key-press, validating and edit-value handlers keep
 * the numeric fields digit-only and replace an empty field with 0.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace Welvevik.WinUI.Forms
{
    public partial class SubUOMFrom : Welvevik.WinUI.Forms.MySimpleBaseFixedForm
    {
        /// <summary>
        /// Record the confirm handler writes into. It is public so the values can be read once the
        /// dialog is done; in edit mode it is the record passed to the constructor.
        /// </summary>
        public Welvevik.MODEL.DATA.Pro_UOMDATA myPro_UOMDATA;
        /// <summary>
        /// Id of the product's base unit, set only by the first constructor; confirm refuses a
        /// sub-unit with this id.
        /// </summary>
        private int previuosUOMId;
        Welvevik.MODEL.DA.UOMDA m_UOMDA;
        /// <summary>
        /// Set by confirm when any check fails, then read and cleared by FormClosing.
        /// </summary>
        private bool _Error = false;
        Welvevik.MODEL.DA.CommonDA m_CommonDA;
        /// <summary>
        /// Product whose id and base prices feed the code generator and the two calculate buttons.
        /// </summary>
        Welvevik.MODEL.DATA.ProductData _myProduct;
        /// <summary>
        /// New-sub-unit mode: the stock row is hidden, every unit is loaded into the lookup, the
        /// first one is preselected, and focus goes to the factor field.
        /// </summary>
        public SubUOMFrom(Welvevik.MODEL.DATA.ProductData myProduct)
        {
            this.InitializeComponent();
            this.m_CommonDA = new Welvevik.MODEL.DA.CommonDA();
            this.m_UOMDA = new Welvevik.MODEL.DA.UOMDA();

            this.Text = "معرفی واحد فرعی";
            previuosUOMId = myProduct.theUOM.UOMId;

            labelControl_Exist.Visible = false;
            textEdit_Exist.Visible = false;
            _myProduct = myProduct;

            var myUOMDTODataTable = m_UOMDA.FindDTOByDapper("");
            this.lookUpEdit_SubUOM.Properties.DataSource = myUOMDTODataTable;
            this.lookUpEdit_SubUOM.Properties.DisplayMember = "UOMName";
            this.lookUpEdit_SubUOM.Properties.ValueMember = "UOMId";
            // With an empty list, EditValue stays null, and confirm reports that as a missing
            // unit.
            if (myUOMDTODataTable.Count > 0)
            {
                // The first unit may be the base unit itself; confirm rejects that choice.
                lookUpEdit_SubUOM.EditValue = myUOMDTODataTable[0].UOMId;
            }

            // A fresh record whose fields keep their defaults until a confirm passes.
            myPro_UOMDATA = new Welvevik.MODEL.DATA.Pro_UOMDATA();

            textEdit_BaseUOM.EditValue = myProduct.theUOM.UOMName;
            textEdit_MainSalePrice.EditValue = myProduct.SalePrice;

            textEdit_FewInUOM.Select();
        }

        /// <summary>
        /// Edit mode: _ExistByBaseUOM is the stock in base units and is shown here divided by the
        /// record's factor.
        /// </summary>
        public SubUOMFrom(Welvevik.MODEL.DATA.ProductData myProduct, Welvevik.MODEL.DATA.Pro_UOMDATA MyProUOM, decimal _ExistByBaseUOM)
        {
            this.InitializeComponent();
            this.m_CommonDA = new Welvevik.MODEL.DA.CommonDA();
            this.m_UOMDA = new Welvevik.MODEL.DA.UOMDA();
            this.Text = "اصلاح واحد فرعی";
            _myProduct = myProduct;

            myPro_UOMDATA = MyProUOM;

            var myUOMDTODataTable = m_UOMDA.FindDTOByDapper("");
            this.lookUpEdit_SubUOM.Properties.DataSource = myUOMDTODataTable;
            this.lookUpEdit_SubUOM.Properties.DisplayMember = "UOMName";
            this.lookUpEdit_SubUOM.Properties.ValueMember = "UOMId";
            lookUpEdit_SubUOM.EditValue = MyProUOM.UOMId;

            // Only the prices, code and discount stay editable. The list button also checks
            // Enabled, so it does nothing here.
            lookUpEdit_SubUOM.Enabled = false;
            textEdit_FewInUOM.Enabled = false;

            // The invariant culture gives a '.' decimal separator whatever the machine's culture
            // is.
            textEdit_FewInUOM.EditValue = m_CommonDA.FixedMyNumber_Dot(myPro_UOMDATA.ConvertionFactor.ToString(System.Globalization.CultureInfo.InvariantCulture));
            textEdit_SalePrice.EditValue = myPro_UOMDATA.SalePrice;
            textEdit_MasrafkonandehPrice.EditValue = myPro_UOMDATA.MasrafkonandehPrice;
            textEdit_BaseUOM.EditValue = myPro_UOMDATA.TheUOM.UOMName;
            textEdit_ProductCode.EditValue = myPro_UOMDATA.ProductCode;
            textEdit_PercentDiscount.EditValue = m_CommonDA.FixedMyNumber_Dot(myPro_UOMDATA.PercentDiscount.ToString(System.Globalization.CultureInfo.InvariantCulture));

            Welvevik.MODEL.DA.ProductDA theProductDA = new Welvevik.MODEL.DA.ProductDA();
            // This overwrites the name taken from the record above, so the field shows the
            // product's base unit.
            textEdit_BaseUOM.Text = myProduct.theUOM.UOMName;
            textEdit_MainSalePrice.EditValue = myProduct.SalePrice;
            textEdit_MainMasrafkonandehPrice.EditValue = myProduct.MasrafkonandehPrice;
            // Example: 120 base units with a factor of 12 shows 10. A factor of zero would throw
            // DivideByZeroException here.
            decimal OutputValue = _ExistByBaseUOM / myPro_UOMDATA.ConvertionFactor;
            textEdit_Exist.Text = m_CommonDA.FixedMyNumber_Dot(OutputValue.ToString(System.Globalization.CultureInfo.InvariantCulture));

            // Focus goes to sale price because the factor field is disabled.
            textEdit_SalePrice.Select();
        }

        private void SubUOMFrom_Load(object sender, EventArgs e)
        {
            // IndexOf must be greater than 0, so "TopMost" at the very start of _Kit does not
            // count. Example: "X;TopMost" gives 2 and sets TopMost, while "TopMost;X" gives 0 and
            // does not.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                this.TopMost = true;
            }
        }

        /// <summary>
        /// Every check runs without an early return, so each bad field gets its error marker at
        /// once.
        /// </summary>
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            _Error = false;
            if (lookUpEdit_SubUOM.EditValue == null)
            {
                _Error = true;
                dxErrorProvider1.SetError(lookUpEdit_SubUOM, "لطفا واحدی را انتخاب کنید");
            }

            // An empty factor, a factor that does not parse, or any spelling of zero is refused.
            decimal _FewInUOM;
            if (!decimal.TryParse(Convert.ToString(textEdit_FewInUOM.EditValue).Trim(), out _FewInUOM) || _FewInUOM == 0)
            {
                _Error = true;
                dxErrorProvider1.SetError(textEdit_FewInUOM, "لطفا مقدار را وارد کنید");
            }

            // An empty sale price passes this check; only non-empty text that fails to parse is
            // refused.
            decimal _SalePrice;
            string _SalePriceText = Convert.ToString(textEdit_SalePrice.EditValue).Trim();
            if (_SalePriceText != "" && !decimal.TryParse(_SalePriceText, out _SalePrice))
            {
                _Error = true;
                dxErrorProvider1.SetError(textEdit_SalePrice, "لطفا مقدار را وارد کنید");
            }


            // Convert.ToInt32(null) returns 0, so when no unit is chosen this compares 0 with the
            // base id and can add a message beside the null-unit error.
            if (Convert.ToInt32(lookUpEdit_SubUOM.EditValue) == previuosUOMId)
            {
                _Error = true;
                XtraMessageBox.Show(this, "واحد فرعی نمیتواند همان واحد سنجش باشد ، لطفا واحد دیگری انتخاب نمایید");
            }

            // A failed confirm leaves myPro_UOMDATA untouched.
            if (_Error == false)
            {
                myPro_UOMDATA.UOMId = Convert.ToInt32(lookUpEdit_SubUOM.EditValue);
                myPro_UOMDATA.ConvertionFactor = Convert.ToDecimal(textEdit_FewInUOM.EditValue);
                myPro_UOMDATA.SalePrice = Convert.ToDecimal(textEdit_SalePrice.EditValue);
                myPro_UOMDATA.ProductCode = Convert.ToString(textEdit_ProductCode.EditValue).Trim();
                myPro_UOMDATA.PercentDiscount = Convert.ToDecimal(textEdit_PercentDiscount.EditValue);
                myPro_UOMDATA.MasrafkonandehPrice = Convert.ToDecimal(textEdit_MasrafkonandehPrice.EditValue);
            }

        }


        private void lookUpEdit_SubUOM_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// The button is disabled in edit mode, so the locked unit can't be changed through the
        /// list dialog.
        /// </summary>
        private void simpleButton_SubUOM_Click(object sender, EventArgs e)
        {
            if (lookUpEdit_SubUOM.Enabled == true)
                SubUOMButtonClick();
        }

        /// <summary>
        /// Both outcomes of the list dialog reload the whole unit list before a value is chosen. OK
        /// selects the returned unit, and cancel falls back to the first unit, which drops the
        /// previous selection.
        /// </summary>
        private void SubUOMButtonClick()
        {
            Welvevik.WinUI.List.UOMList f = new Welvevik.WinUI.List.UOMList(true);
            if (f.ShowDialog() == DialogResult.OK)
            {
                var myUOMDTODataTable = m_UOMDA.FindDTOByDapper("");
                this.lookUpEdit_SubUOM.Properties.DataSource = myUOMDTODataTable;
                this.lookUpEdit_SubUOM.Properties.DisplayMember = "UOMName";
                this.lookUpEdit_SubUOM.Properties.ValueMember = "UOMId";

                // An id of 0 or less counts as no pick and clears the lookup.
                if (myUOMDTODataTable.Count > 0 && f.UOM_Data.UOMId > 0)
                {
                    lookUpEdit_SubUOM.EditValue = f.UOM_Data.UOMId;
                }
                else
                {
                    lookUpEdit_SubUOM.EditValue = null;
                }
            }
            else
            {
                var myUOMDTODataTable = m_UOMDA.FindDTOByDapper("");
                this.lookUpEdit_SubUOM.Properties.DataSource = myUOMDTODataTable;
                this.lookUpEdit_SubUOM.Properties.DisplayMember = "UOMName";
                this.lookUpEdit_SubUOM.Properties.ValueMember = "UOMId";

                if (myUOMDTODataTable.Count > 0)
                {
                    lookUpEdit_SubUOM.EditValue = myUOMDTODataTable[0].UOMId;
                }
                else
                {
                    lookUpEdit_SubUOM.EditValue = null;
                }
            }
        }

        /// <summary>
        /// Allows '.', characters that Char.IsNumber accepts (other scripts' digits included) and
        /// backspace; a minus sign is blocked. Several dots can still be typed, and Validating
        /// catches them.
        /// </summary>
        private void textEdit_FewInUOM_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '.' && !Char.IsNumber(e.KeyChar) && e.KeyChar.ToString() != "\b") e.Handled = true;
        }

        private void textEdit_SalePrice_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '.' && !Char.IsNumber(e.KeyChar) && e.KeyChar.ToString() != "\b") e.Handled = true;
        }

        private void textEdit_PercentDiscount_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '.' && !Char.IsNumber(e.KeyChar) && e.KeyChar.ToString() != "\b") e.Handled = true;
        }

        /// <summary>
        /// The field is read-only anyway; this only mirrors the other numeric filters.
        /// </summary>
        private void textEdit_Exist_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '.' && !Char.IsNumber(e.KeyChar) && e.KeyChar.ToString() != "\b") e.Handled = true;
        }

        /// <summary>
        /// Non-empty text must convert to decimal. Otherwise the exception message is shown and
        /// e.Cancel keeps the focus in the field. Empty text becomes 0.
        /// </summary>
        private void textEdit_FewInUOM_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (Convert.ToString(textEdit_FewInUOM.EditValue).Trim() != "")
            {
                try
                {
                    Convert.ToDecimal(textEdit_FewInUOM.EditValue);
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(this, ex.Message);
                    e.Cancel = true;
                }
            }
            else
            {
                textEdit_FewInUOM.EditValue = 0;
            }
        }

        /// <summary>
        /// Runs only after Validating passes, so the text given to FixedMyNumber_Dot has already
        /// converted once.
        /// </summary>
        private void textEdit_FewInUOM_Validated(object sender, EventArgs e)
        {
            textEdit_FewInUOM.EditValue = m_CommonDA.FixedMyNumber_Dot(Convert.ToString(textEdit_FewInUOM.EditValue));
        }

        /// <summary>
        /// Explains the factor as how many base units one sub-unit equals, and only when a unit
        /// name and factor text are present.
        /// </summary>
        private void simpleButton_FewInUOMHelp_Click(object sender, EventArgs e)
        {
            if (lookUpEdit_SubUOM.Text.Trim() != "" && Convert.ToString(textEdit_FewInUOM.EditValue) != "")
            {
                XtraMessageBox.Show("راهنمایی : مقدار در واحد جدید \n" +
                    " یک " + lookUpEdit_SubUOM.Text.Trim() + " معادل چند " + textEdit_BaseUOM.Text + " است .\n\n",
                    "راهنمایی",
                    MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
            }
        }

        private void simpleButton_SalePriceHelp_Click(object sender, EventArgs e)
        {
            if (lookUpEdit_SubUOM.Text.Trim() != "" && Convert.ToString(textEdit_FewInUOM.EditValue) != "")
            {
                XtraMessageBox.Show("راهنمایی : قیمت فروش \n" +
                " قیمت فروش کالای انتخاب شده بر حسب واحد " + lookUpEdit_SubUOM.Text.Trim() + " چقدر می باشد ؟ \n\n",
                "راهنمایی",
                MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Builds a code from the factor text followed by the product id, padded with one leading
        /// '0' to an even length. Example: factor "12" and ProductId 345 give "12345" (5 chars,
        /// odd), which becomes "012345".
        /// </summary>
        private void simpleButton_ProductCode_Click(object sender, EventArgs e)
        {
            if (Convert.ToString(textEdit_FewInUOM.EditValue).Trim() == "")
            {
                XtraMessageBox.Show(this, "کاربر گرامی \n\nابتدا تعداد در واحد را مشخص نمایید");
                return;
            }

            string _ProductCode = Convert.ToString(textEdit_FewInUOM.EditValue).Trim() + _myProduct.ProductId;
            long Remaind = 0;
            // The remainder of length divided by 2 is nonzero exactly when the length is odd.
            Math.DivRem(_ProductCode.Length, 2, out Remaind);
            if (Remaind != 0)
            {
                _ProductCode = "0" + _ProductCode.ToString();
            }

            // 50 is also the MaxLength of the product code box.
            if (_ProductCode.Length > 50)
            {
                XtraMessageBox.Show(this, "کاربر گرامی \n\nطول کد کالا نمی تواند بیشتر از 50 رقم باشد ");
                return;
            }
            textEdit_ProductCode.EditValue = _ProductCode;
        }

        /// <summary>
        /// Values over 100 are clamped, so 150 becomes 100; negative values can't be typed. Text
        /// that doesn't convert cancels the focus change, and empty text becomes 0.
        /// </summary>
        private void textEdit_PercentDiscount_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (Convert.ToString(textEdit_PercentDiscount.EditValue).Trim() != "")
            {
                try
                {
                    if (Convert.ToDecimal(textEdit_PercentDiscount.EditValue) > 100)
                    {
                        textEdit_PercentDiscount.EditValue = 100;
                    }
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(this, ex.Message);
                    e.Cancel = true;
                }
            }
            else
            {
                textEdit_PercentDiscount.EditValue = 0;
            }
        }

        private void textEdit_PercentDiscount_Validated(object sender, EventArgs e)
        {
            textEdit_PercentDiscount.EditValue = m_CommonDA.FixedMyNumber_Dot(textEdit_PercentDiscount.EditValue.ToString());
        }

        private void textEdit_FewInUOM_TextChanged(object sender, EventArgs e)
        {
        }

        private void textEdit_SalePrice_TextChanged(object sender, EventArgs e)
        {

        }

        private void textEdit_PercentDiscount_TextChanged(object sender, EventArgs e)
        {

        }

        private void SubUOMFrom_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is blocked once after a confirm that failed validation, which keeps the
            // dialog open; the flag is then cleared, so the close box or the cancel button still
            // closes it.
            e.Cancel = _Error;
            _Error = false;
        }

        private void simpleButton_Enseraf_Click(object sender, EventArgs e)
        {
            // This reset runs before FormClosing, so cancel always closes the dialog.
            _Error = false;
        }

        /// <summary>
        /// PopulateColumns rebuilds the columns from the data source on every popup. The id column
        /// is then hidden, and ShenasehInTAX is hidden too unless _Kit contains "Moaddian".
        /// </summary>
        private void lookUpEdit_SubUOM_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var lookUpEditor = sender as DevExpress.XtraEditors.LookUpEdit;
            if (lookUpEditor == null) return;

            lookUpEditor.Properties.PopulateColumns();
            if (lookUpEditor.Properties.Columns.Count > 0)
            {
                lookUpEditor.Properties.Columns["UOMId"].Visible = false;
                if (SplashForm._Kit.IndexOf("Moaddian") < 0)
                    lookUpEditor.Properties.Columns["ShenasehInTAX"].Visible = false;
            }

        }

        /// <summary>
        /// Unlike the other filters, '.' is blocked here, so the consumer price takes whole numbers
        /// only, which fits its N0 mask.
        /// </summary>
        private void textEdit_MasrafkonandehPrice_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsNumber(e.KeyChar) && e.KeyChar.ToString() != "\b") e.Handled = true;
        }

        private void textEdit_MasrafkonandehPrice_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Convert.ToString(null) is "", so null also becomes 0. Setting 0 raises this event again,
        /// but "0" is not empty, so it stops there.
        /// </summary>
        private void textEdit_FewInUOM_EditValueChanged(object sender, EventArgs e)
        {
            if (Convert.ToString(textEdit_FewInUOM.EditValue) == "")
            {
                textEdit_FewInUOM.EditValue = 0;
            }
        }

        private void textEdit_SalePrice_EditValueChanged(object sender, EventArgs e)
        {
            if (Convert.ToString(textEdit_SalePrice.EditValue) == "")
            {
                textEdit_SalePrice.EditValue = 0;
            }
        }

        private void textEdit_PercentDiscount_EditValueChanged(object sender, EventArgs e)
        {
            if (Convert.ToString(textEdit_PercentDiscount.EditValue) == "")
            {
                textEdit_PercentDiscount.EditValue = 0;
            }
        }

        private void textEdit_MasrafkonandehPrice_EditValueChanged(object sender, EventArgs e)
        {
            if (Convert.ToString(textEdit_MasrafkonandehPrice.EditValue) == "")
            {
                textEdit_MasrafkonandehPrice.EditValue = 0;
            }
        }

        /// <summary>
        /// Consumer price equals factor times the product's base consumer price. Example: factor 12
        /// with a base price of 5,000 gives 60,000. If the conversion fails, the message is shown
        /// and the field keeps its value.
        /// </summary>
        private void simpleButton_CalculateByBaseMasrafkonandehPrice_Click(object sender, EventArgs e)
        {
            try
            {
                textEdit_MasrafkonandehPrice.EditValue = Convert.ToDecimal(textEdit_FewInUOM.EditValue) * _myProduct.MasrafkonandehPrice;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Same rule for sale price: factor 12 with a base sale price of 4,000 gives 48,000.
        /// </summary>
        private void simpleButton_CalculateByBaseSalePrice_Click(object sender, EventArgs e)
        {
            try
            {
                textEdit_SalePrice.EditValue = Convert.ToDecimal(textEdit_FewInUOM.EditValue) * _myProduct.SalePrice;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }
    }
}
