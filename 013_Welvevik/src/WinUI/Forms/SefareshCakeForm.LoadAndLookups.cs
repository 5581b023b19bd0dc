using System;
using System.Collections.Generic;
using System.Data;
using System.Net;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DTO;
using Welvevik.WinUI.List;

namespace Welvevik.WinUI.Forms
{
    public partial class SefareshCakeForm : MySimpleBaseFixedForm
    {
        /// <summary>
        /// Opens a stored order for editing: the new-order form is built first, then its fields are
        /// filled from the order, and the confirm button takes the edit path (NewMode false).
        /// </summary>
        public SefareshCakeForm(SefareshCakeDATA sefareshCake) : this()
        {
            NewMode = false;
            this.Text = "اصلاح سفارش شماره " + sefareshCake.SefareshCakeNumber;
            my_SefareshCake = sefareshCake;

            lookUpEdit_Customer.EditValue = sefareshCake.CustomerId > 0 ? (object)sefareshCake.CustomerId : null;
            textEdit_SefareshDahandehName.EditValue = sefareshCake.SefareshDahandehName;
            textEdit_SefareshDahandehTel.EditValue = sefareshCake.SefareshDahandehTel;
            textEdit_TahivilGirandehName.EditValue = sefareshCake.TahivilGirandehName;
            textEdit_TahivilGirandehTel.EditValue = sefareshCake.TahivilGirandehTel;
            textEdit_MasoolSefareshOfCake.EditValue = sefareshCake.MasoolSefareshOfCake;
            dateEdit_SefareshDate.EditValue = sefareshCake.SefareshDate;
            dateEdit_TahvilDate.EditValue = sefareshCake.TahvilDate;
            timeEdit_TahvilTime.EditValue = sefareshCake.TahvilTime;
            textEdit_TahvilAddress.EditValue = sefareshCake.TahvilAddress;
            memoEdit_Comment.EditValue = sefareshCake.Comment;
            textEdit_Beyaneh.EditValue = sefareshCake.BeyanehNaghd + sefareshCake.BeyanehCart;
            comboBoxEdit_TahvilType.SelectedIndex = sefareshCake.TahvilType;

            if (sefareshCake.AmaniProductId > 0)
            {
                checkEdit_Amani.Checked = true;
                lookUpEdit_Amani.EditValue = sefareshCake.AmaniProductId;
                textEdit_AmaniComment.EditValue = sefareshCake.AmaniComment;
                textEdit_AmaniFew.EditValue = sefareshCake.AmaniFew;
                textEdit_AmaniPrice.EditValue = sefareshCake.AmaniPrice;
                textEdit_AmaniTotalPrice.EditValue = sefareshCake.AmaniTotalPrice;
            }

            if (sefareshCake.TheSefareshCakeItem.Count > 0)
            {
                SefareshCakeItemDATA item = sefareshCake.TheSefareshCakeItem[0];
                // The option lookups first, so the cake's price computed on its change is then
                // replaced by the stored price below.
                lookUpEdit_CakeType.EditValue = item.CakeTypeId;
                lookUpEdit_CakeKhamehType.EditValue = item.CakeKhamehTypeId;
                lookUpEdit_CakeSponchType.EditValue = item.CakeSponchTypeId;
                lookUpEdit_CakeMaghzType.EditValue = item.CakeMaghzTypeId;
                lookUpEdit_Cake.EditValue = item.ProductId;
                textEdit_ProductCode.EditValue = item.ProductCode;
                textEdit_AlbumCakeCode.EditValue = item.AlbumCakeCode;
                textEdit_TextOnCake.EditValue = item.TextOnCake;
                comboBoxEdit_HazinehChap.SelectedIndex = item.HazinehChap ? 1 : 0;
                comboBoxEdit_HazinehTazeenat.SelectedIndex = item.HazinehTazeenat ? 1 : 0;
                comboBoxEdit_CakePictureTarhType.SelectedIndex = item.CakePictureTarhType;
                if (item.CakePictureTarhType == 1) pictureEdit_CakePicture.EditValue = item.CakePicture;
                textEdit_Few.EditValue = item.Few;
                textEdit_Price.EditValue = item.Price;
                textEdit_TotalPrice.EditValue = item.TotalPrice;
            }
        }

        private void SefareshCakeForm_Load(object sender, EventArgs e)
        {
            // The copy count this station last used (saved by spinEdit_FewPrint_EditValueChanged).
            int fewPrint = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "FewSefareshCakePrint");
            if (fewPrint > 0) spinEdit_FewPrint.Value = fewPrint;

            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
                TopMost = true;
        }

        #region Customer
        private void lookUpEdit_Customer_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            LookUpEdit tmp = sender as LookUpEdit;
            if (tmp != null)
            {
                tmp.Properties.PopulateColumns();
                if (tmp.Properties.Columns.Count > 0)
                {
                    tmp.Properties.Columns["CustomerId"].Visible = false;
                    tmp.Properties.Columns["CustomerName"].Caption = "نام طرف حساب";
                }
            }
        }

        private void lookUpEdit_Customer_EditValueChanged(object sender, EventArgs e)
        {
            if (lookUpEdit_Customer.EditValue == null) return;
            // A customer deleted by another user since the list was loaded is dropped.
            if (!m_CustomerDA.IsValidCustomerId(Convert.ToInt32(lookUpEdit_Customer.EditValue)))
            {
                XtraMessageBox.Show(this, "طرف حساب مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                lookUpEdit_Customer.EditValue = null;
            }
        }

        private void lookUpEdit_Customer_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void simpleButton_Customer_Click(object sender, EventArgs e)
        {
            CustomersList _form = new CustomersList(true, "FullName", "", false);
            if (_form.ShowDialog() == DialogResult.OK)
            {
                lookUpEdit_Customer.Properties.DataSource = m_CustomerDA.FindAllCustomerByDapper(" WHERE     ( Kharid = 1 ) ");
                if (_form.myCustomerData.CustomerId > 0)
                    lookUpEdit_Customer.EditValue = _form.myCustomerData.CustomerId;
            }
        }
        #endregion

        #region Cake and its options
        private void lookUpEdit_Cake_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            LookUpEdit tmp = sender as LookUpEdit;
            if (tmp != null)
            {
                tmp.Properties.PopulateColumns();
                if (tmp.Properties.Columns.Count > 0)
                {
                    tmp.Properties.Columns["ProductId"].Visible = false;
                    tmp.Properties.Columns["ProductName"].Caption = "نام کالا";
                }
            }
        }

        /// <summary> a new cake: its sale code and the price again </summary>
        private void lookUpEdit_Cake_EditValueChanged(object sender, EventArgs e)
        {
            if (lookUpEdit_Cake.EditValue != null)
            {
                ProductData product = m_ProductDA.GetByIdByDapper(Convert.ToInt32(lookUpEdit_Cake.EditValue));
                if (product != null) textEdit_ProductCode.EditValue = product.ProductCode;
            }
            CalculateEndSalePrice();
        }

        private void lookUpEdit_Cake_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary> Enter on a sale code picks the cake with that code </summary>
        private void textEdit_ProductCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)Keys.Return) return;
            string code = Convert.ToString(textEdit_ProductCode.EditValue).Trim();
            if (code != "") SelectCake(m_ProductDA.GetByCode(code));
        }

        /// <summary> the product list's first chosen product becomes the cake (the cakes are read again first) </summary>
        private void simpleButton_Cake_Click(object sender, EventArgs e)
        {
            ProductsList _form = new ProductsList(true, 'F', "ProductName", "");
            if (_form.ShowDialog() == DialogResult.OK && _form.myProductAnbar_DataList != null && _form.myProductAnbar_DataList.Count > 0)
            {
                lookUpEdit_Cake.Properties.DataSource = m_ProductDA.FindAllProductForVasetehForosh(" WHERE  ( IsActive = 1 ) AND (ISNULL(IsCake,0) =1 )  ").Tables["Product"];
                SelectCake(m_ProductDA.GetByIdByDapper(_form.myProductAnbar_DataList[0].ProductId));
            }
        }

        /// <summary> selects the product when it is one of the listed cakes (active, IsCake); else tells the user </summary>
        private void SelectCake(ProductData product)
        {
            DataTable cakes = lookUpEdit_Cake.Properties.DataSource as DataTable;
            if (product == null || cakes == null || cakes.Select("ProductId = " + product.ProductId).Length == 0)
            {
                XtraMessageBox.Show(this, "کاربر گرامی : \n\nکیکی با این کد یافت نشد");
                return;
            }
            lookUpEdit_Cake.EditValue = product.ProductId;
        }

        /// <summary>
        /// Design type 0 prints the cake's archive picture (the product's), so the picture box is
        /// cleared and locked; type 1 takes the customer's file in it.
        /// </summary>
        private void comboBoxEdit_CakePictureTarhType_SelectedIndexChanged(object sender, EventArgs e)
        {
            pictureEdit_CakePicture.EditValue = null;
            pictureEdit_CakePicture.Properties.ReadOnly = comboBoxEdit_CakePictureTarhType.SelectedIndex == 0;
        }

        /// <summary> The option lookups hide their id column; each lists a name and its added price. </summary>
        private void CakeOptionQueryPopUp(object sender, string idColumn)
        {
            LookUpEdit tmp = sender as LookUpEdit;
            if (tmp != null)
            {
                tmp.Properties.PopulateColumns();
                if (tmp.Properties.Columns.Count > 0)
                    tmp.Properties.Columns[idColumn].Visible = false;
            }
        }
        private void lookUpEdit_CakeType_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e) { CakeOptionQueryPopUp(sender, "CakeTypeId"); }
        private void lookUpEdit_CakeKhamehType_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e) { CakeOptionQueryPopUp(sender, "CakeKhamehTypeId"); }
        private void lookUpEdit_CakeSponchType_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e) { CakeOptionQueryPopUp(sender, "CakeSponchTypeId"); }
        private void lookUpEdit_CakeMaghzType_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e) { CakeOptionQueryPopUp(sender, "CakeMaghzTypeId"); }
        private void lookUpEdit_CakeType_KeyPress(object sender, KeyPressEventArgs e) { }
        private void lookUpEdit_CakeKhamehType_KeyPress(object sender, KeyPressEventArgs e) { }
        private void lookUpEdit_CakeSponchType_KeyPress(object sender, KeyPressEventArgs e) { }
        private void lookUpEdit_CakeMaghzType_KeyPress(object sender, KeyPressEventArgs e) { }

        /// <summary>
        /// After an option list closes with OK its lookup is filled again (with the "none" row first,
        /// as the constructor fills it) and the chosen row is selected; a cancelled list keeps the
        /// current choice.
        /// </summary>
        private void RefillCakeOption<T>(LookUpEdit lookUp, List<T> rows, T noneRow, int chosenId)
        {
            object current = lookUp.EditValue;
            rows.Insert(0, noneRow);
            lookUp.Properties.DataSource = rows;
            lookUp.EditValue = chosenId > 0 ? chosenId : current;
        }

        private void simpleButton_CakeType_Click(object sender, EventArgs e)
        {
            CakeTypeList _form = new CakeTypeList(true);
            int chosen = _form.ShowDialog() == DialogResult.OK && _form.CakeType_Data != null ? _form.CakeType_Data.CakeTypeId : 0;
            RefillCakeOption(lookUpEdit_CakeType, m_CakeTypeDA.FindAllCakeTypeByDapper(" "),
                new CakeTypeSimpleDTO { CakeTypeId = 0, CakeTypeName = "هیچکدام", PriceAddedValue = 0 }, chosen);
        }

        private void simpleButton_CakeKhamehType_Click(object sender, EventArgs e)
        {
            CakeKhamehTypeList _form = new CakeKhamehTypeList(true);
            int chosen = _form.ShowDialog() == DialogResult.OK && _form.CakeKhamehType_Data != null ? _form.CakeKhamehType_Data.CakeKhamehTypeId : 0;
            RefillCakeOption(lookUpEdit_CakeKhamehType, m_CakeKhamehTypeDA.FindAllCakeKhamehTypeByDapper(" "),
                new CakeKhamehTypeSimpleDTO { CakeKhamehTypeId = 0, CakeKhamehTypeName = "هیچکدام", PriceAddedValue = 0 }, chosen);
        }

        private void simpleButton_CakeSponchType_Click(object sender, EventArgs e)
        {
            CakeSponchTypeList _form = new CakeSponchTypeList(true);
            int chosen = _form.ShowDialog() == DialogResult.OK && _form.CakeSponchType_Data != null ? _form.CakeSponchType_Data.CakeSponchTypeId : 0;
            RefillCakeOption(lookUpEdit_CakeSponchType, m_CakeSponchTypeDA.FindAllCakeSponchTypeByDapper(" "),
                new CakeSponchTypeSimpleDTO { CakeSponchTypeId = 0, CakeSponchTypeName = "هیچکدام", PriceAddedValue = 0 }, chosen);
        }

        private void simpleButton_CakeMaghzType_Click(object sender, EventArgs e)
        {
            CakeMaghzTypeList _form = new CakeMaghzTypeList(true);
            int chosen = _form.ShowDialog() == DialogResult.OK && _form.CakeMaghzType_Data != null ? _form.CakeMaghzType_Data.CakeMaghzTypeId : 0;
            RefillCakeOption(lookUpEdit_CakeMaghzType, m_CakeMaghzTypeDA.FindAllCakeMaghzTypeByDapper(" "),
                new CakeMaghzTypeSimpleDTO { CakeMaghzTypeId = 0, CakeMaghzTypeName = "هیچکدام", PriceAddedValue = 0 }, chosen);
        }
        #endregion

        #region Amounts
        /// <summary> digits only, as CakeTahvilForm's amount fields </summary>
        private static void AmountKeyPress(KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != (char)Keys.Back)
                e.Handled = true;
        }
        /// <summary> a weight or count may be fractional </summary>
        private static void FewKeyPress(KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != '.' && e.KeyChar != (char)Keys.Back)
                e.Handled = true;
        }
        private static decimal ToDecimal(object value)
        {
            decimal d;
            return decimal.TryParse(Convert.ToString(value), out d) ? d : 0;
        }

        private void textEdit_Beyaneh_KeyPress(object sender, KeyPressEventArgs e) { AmountKeyPress(e); }
        private void textEdit_Price_KeyPress(object sender, KeyPressEventArgs e) { AmountKeyPress(e); }
        private void textEdit_Few_KeyPress(object sender, KeyPressEventArgs e) { FewKeyPress(e); }
        private void textEdit_AmaniPrice_KeyPress(object sender, KeyPressEventArgs e) { AmountKeyPress(e); }
        private void textEdit_AmaniFew_KeyPress(object sender, KeyPressEventArgs e) { FewKeyPress(e); }

        /// <summary> the order's approximate amount: weight times the price per kilo </summary>
        private void textEdit_Price_EditValueChanged(object sender, EventArgs e)
        {
            textEdit_TotalPrice.EditValue = ToDecimal(textEdit_Few.EditValue) * ToDecimal(textEdit_Price.EditValue);
        }
        private void textEdit_Few_EditValueChanged(object sender, EventArgs e)
        {
            textEdit_TotalPrice.EditValue = ToDecimal(textEdit_Few.EditValue) * ToDecimal(textEdit_Price.EditValue);
        }
        #endregion

        #region Amani (the item lent with the cake)
        /// <summary>
        /// Ticking the box enables the lent-item section and fills its product list (active
        /// products that are not cakes) the first time.
        /// </summary>
        private void checkEdit_Amani_CheckedChanged(object sender, EventArgs e)
        {
            groupControl_Amani.Enabled = checkEdit_Amani.Checked;
            if (checkEdit_Amani.Checked && lookUpEdit_Amani.Properties.DataSource == null)
            {
                lookUpEdit_Amani.Properties.DataSource = m_ProductDA.FindAllProductForVasetehForosh(" WHERE  ( IsActive = 1 ) AND (ISNULL(IsCake,0) =0 )  ").Tables["Product"];
                lookUpEdit_Amani.Properties.DisplayMember = "ProductName";
                lookUpEdit_Amani.Properties.ValueMember = "ProductId";
            }
        }

        private void lookUpEdit_Amani_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            LookUpEdit tmp = sender as LookUpEdit;
            if (tmp != null)
            {
                tmp.Properties.PopulateColumns();
                if (tmp.Properties.Columns.Count > 0)
                {
                    tmp.Properties.Columns["ProductId"].Visible = false;
                    tmp.Properties.Columns["ProductName"].Caption = "نام کالا";
                }
            }
        }

        /// <summary> the deposit asked for the lent item starts at its sale price </summary>
        private void lookUpEdit_Amani_EditValueChanged(object sender, EventArgs e)
        {
            if (lookUpEdit_Amani.EditValue == null) return;
            ProductCustom1DTO product = m_ProductDA.GetProductCustom1ById(Convert.ToInt32(lookUpEdit_Amani.EditValue));
            if (product != null) textEdit_AmaniPrice.EditValue = product.SalePrice;
        }

        private void textEdit_AmaniPrice_EditValueChanged(object sender, EventArgs e)
        {
            textEdit_AmaniTotalPrice.EditValue = ToDecimal(textEdit_AmaniFew.EditValue) * ToDecimal(textEdit_AmaniPrice.EditValue);
        }
        private void textEdit_AmaniFew_EditValueChanged(object sender, EventArgs e)
        {
            textEdit_AmaniTotalPrice.EditValue = ToDecimal(textEdit_AmaniFew.EditValue) * ToDecimal(textEdit_AmaniPrice.EditValue);
        }
        #endregion
    }
}
