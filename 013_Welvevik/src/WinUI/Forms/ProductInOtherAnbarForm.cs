/*
 * Shows a product's details and its stock settings in its default warehouse, all read-only, and
 * lets the user add the product to another warehouse with its own opening stock, minimum, maximum,
 * reorder point and date. The constructor fills the form, and FillForm preselects the first
 * warehouse that is not the default. simpleButton_AnbarName_Click can replace that choice.
 * simpleButton_Taeed_Click validates the input, copies it into the caller's Product_AnbarDATA
 * object and inserts or updates it. A failed validation sets _Error, which FormClosing reads to
 * keep the form open.
 */
using System;
using DevExpress.Wellenia.MyControls;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.WinUI.List;

namespace Welvevik.WinUI.Forms
{
    public partial class ProductInOtherAnbarForm : MySimpleBaseFixedForm
    {
        /// <summary>
        /// The object passed in by the caller. FillForm and the warehouse picker overwrite its
        /// AnbarId and TheAnbar, and the save handler writes the quantities and date into it before
        /// it is inserted or updated.
        /// </summary>
        private readonly Product_AnbarDATA ProductAnbar_Data;
        private readonly Product_AnbarDA m_Product_AnbarDA;
        private readonly CommonDA m_CommonDA;
        private readonly ProductDA m_ProductDA;
        private readonly AnbarDA m_AnbarDA;
        private readonly SanadDA m_SanadDA;
        /// <summary>
        /// Set by the save handler when validation fails. FormClosing reads it and then clears it.
        /// </summary>
        private bool _Error;
        /// <summary>
        /// Picks Insert or Update in the save handler. It stays false when no other warehouse
        /// exists.
        /// </summary>
        private bool NewMode;
        /// <summary>
        /// The warehouse that the save handler's duplicate check uses. It stays 0 until FillForm or
        /// the picker sets it.
        /// </summary>
        private int SelectedAnbarId;
        /// <summary>
        /// Gets the id returned by Insert, and only on the insert path.
        /// </summary>
        public int myProduct_AnbarId;
        public ProductInOtherAnbarForm(Product_AnbarDATA myProAnbarData)
        {
            InitializeComponent();
            m_CommonDA = new CommonDA();
            m_Product_AnbarDA = new Product_AnbarDA();
            m_ProductDA = new ProductDA();
            m_AnbarDA = new AnbarDA();
            m_SanadDA = new SanadDA();
            this.Text = "معرفی کالا در سایر انبارها";
            ProductAnbar_Data = myProAnbarData;
            // Set before FillForm, which never touches this editor, so today's date stays the
            // default.
            dateEdit_FirstDate.EditValue = DateTime.Now;
            FillForm(ProductAnbar_Data);
            // Outside the first period, opening stock is hidden. The save handler then still reads
            // the editor's default "0" and forces Exist to 0.
            if (!m_SanadDA.IsFirstDoreh())
            {
                textEdit_FirstExist.Visible = false;
                labelControl_FirstExist.Visible = false;
            }
        }
        private void FillForm(Product_AnbarDATA myFormDATA)
        {
            var theProductData = myFormDATA.TheProduct;
            textEdit_MainGroupName.Text = theProductData.theProductSubGroup.TheProductMainGroup.ProductMainGroupName;
            textEdit_SubGroupName.Text = theProductData.theProductSubGroup.ProductSubGroupName;

            textEdit_ProductName.Text = theProductData.ProductName;
            textEdit_ProductCode.Text = theProductData.ProductCode;

            textEdit_UOMName.Text = theProductData.theUOM.UOMName;
            textEdit_AvePurcachsePrice.Text = m_CommonDA.FixedMyNumber(theProductData.AvePurchasePrice.ToString());
            textEdit_LastPurcachsePrice.Text = m_CommonDA.FixedMyNumber(theProductData.PurchasePrice.ToString());
            textEdit_SalePrice.Text = m_CommonDA.FixedMyNumber(theProductData.SalePrice.ToString());
            textEdit_Description.Text = theProductData.Description;
            // This marker value in Model is shown as a service-work label instead of the raw text.
            if (theProductData.Model == "#*Not_Article*#")
            {
                textEdit_Model.Text = "کار خدماتی";
            }
            else
            {
                textEdit_Model.Text = theProductData.Model;
            }

            textEdit_Country.Text = theProductData.P_Country;

            if (theProductData.IsActive)
            {
                textEdit_Status.Text = "فعال";
            }
            else
            {
                textEdit_Status.Text = "غیر فعال";
            }

            if (theProductData.Picture != null)
            {
                // The stored byte array is decoded into an image. A null picture clears the
                // editor.
                var ansbarStream = new System.IO.MemoryStream(theProductData.Picture);
                pictureEdit1.Image = System.Drawing.Image.FromStream(ansbarStream);

            }
            else
            {
                pictureEdit1.Image = null;
            }

            #region InDefaultAnbar

            textEdit_DefaultAnbarName.Text = theProductData.TheAnbar.AnbarName;

            // Loads the product's row in its default warehouse (the product's own AnbarId) to fill
            // the read-only left column.
            var product_DefaultAnbar = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(theProductData.AnbarId,
                theProductData.ProductId);

            textEdit_DefaultExist.Text = m_CommonDA.FixedMyNumber(product_DefaultAnbar.Exist.ToString());
            textEdit_DefaultFirstExist.Text = m_CommonDA.FixedMyNumber(product_DefaultAnbar.FirstExist.ToString());

            textEdit_DefaultMinValue.Text = m_CommonDA.FixedMyNumber(product_DefaultAnbar.MinValue.ToString());
            textEdit_DefaultMaxValue.Text = m_CommonDA.FixedMyNumber(product_DefaultAnbar.MaxValue.ToString());
            textEdit_DefaultReorderPoint.Text =
                m_CommonDA.FixedMyNumber(product_DefaultAnbar.ReorderPoint.ToString());
            dateEdit_DefaultFirstDate.EditValue = product_DefaultAnbar.FirstDate;

            #endregion InDefaultAnbar

            // Lists every warehouse except the default one. The first result becomes the initial
            // target, and if the list is empty the name box stays blank, so saving is refused.
            var findAnbarList = m_AnbarDA.FindDTOByDapper(@" Where AnbarId<>" + myFormDATA.TheProduct.AnbarId);
            if (findAnbarList.Count > 0)
            {
                SelectedAnbarId = findAnbarList[0].AnbarId;
                ProductAnbar_Data.AnbarId = findAnbarList[0].AnbarId;
                ProductAnbar_Data.TheAnbar = m_AnbarDA.GetByIdByDapper(findAnbarList[0].AnbarId);
                textEdit_AnbarName.Text = findAnbarList[0].AnbarName;

                // An existing row for this product and warehouse means Update rather than Insert.
                if (m_Product_AnbarDA.FindDTO(" Where  Product_Anbar.AnbarId=" + ProductAnbar_Data.AnbarId + " AND Product_Anbar.ProductId=" + ProductAnbar_Data.ProductId).Count > 0)
                {
                    NewMode = false;
                }
                else
                {
                    NewMode = true;
                }
            }

            textEdit_MinValue.Select();
        }
        private void ProductInOtherAnbarForm_Load(object sender, EventArgs e)
        {
            // IndexOf must return more than 0, so a "TopMost" match at the very start of the
            // string does not set TopMost.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                TopMost = true;
            }
        }
        private void simpleButton_AnbarName_Click(object sender, EventArgs e)
        {
            // The picker dialog is disposed after use. Only an OK result changes the selection.
            using (var anbarDialog = new AnbarList(true))
            if (anbarDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // The default warehouse is refused, so the target always differs from the
                // product's AnbarId.
                if (anbarDialog.Anbar_Data.AnbarId != ProductAnbar_Data.TheProduct.AnbarId)
                {
                    SelectedAnbarId = anbarDialog.Anbar_Data.AnbarId;
                    ProductAnbar_Data.AnbarId = anbarDialog.Anbar_Data.AnbarId;
                    ProductAnbar_Data.TheAnbar = m_AnbarDA.GetByIdByDapper(ProductAnbar_Data.AnbarId);
                    textEdit_AnbarName.Text = ProductAnbar_Data.TheAnbar.AnbarName;

                    // A warehouse that already holds the product is still kept as the selection
                    // after the message. The save handler repeats this check and refuses to save.
                    if (m_Product_AnbarDA.FindDTO(" Where  Product_Anbar.AnbarId=" + ProductAnbar_Data.AnbarId + " AND Product_Anbar.ProductId=" + ProductAnbar_Data.ProductId).Count > 0)
                    {
                        XtraMessageBox.Show("کاربر گرامی : \n این کالا در این انبار قبلا معرفی شده است ", " ",
                            System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk,
                            System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    }
                    else
                    {
                        NewMode = true;
                    }
                    textEdit_MinValue.Select();
                }
                else
                {
                    XtraMessageBox.Show(this, @"لطفا انبار انتخابی ، انبار پیش فرض نباشد");
                }
            }
        }
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            // Cleared first so that an earlier failure does not block closing after this attempt.
            _Error = false;

            // The name box is read-only and filled only by FillForm or the picker, so blank means
            // no other warehouse was chosen.
            if (textEdit_AnbarName.Text.Trim() == "")
            {
                dxErrorProvider1.SetError(textEdit_AnbarName, "لطفا یک انبار ، غیر از انبار پیش فرض انتخاب کنید ");
                _Error = true;
                return;
            }

            // Checked again at save time against SelectedAnbarId, the last warehouse chosen.
            if (m_Product_AnbarDA.FindDTO(" Where  Product_Anbar.AnbarId=" + SelectedAnbarId + " AND Product_Anbar.ProductId=" + ProductAnbar_Data.ProductId).Count > 0)
            {
                XtraMessageBox.Show("کاربر گرامی : \n این کالا در این انبار قبلا معرفی شده است ", " ",
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk,
                    System.Windows.Forms.MessageBoxDefaultButton.Button1);
                _Error = true;
                return;
            }

            // Values are parsed from EditValue with Convert.ToDecimal. The KeyPress handlers let
            // only digits, '.' and Backspace into these editors.
            ProductAnbar_Data.FirstExist = Convert.ToDecimal(textEdit_FirstExist.EditValue);
            ProductAnbar_Data.MinValue = Convert.ToDecimal(textEdit_MinValue.EditValue);
            ProductAnbar_Data.MaxValue = Convert.ToDecimal(textEdit_MaxValue.EditValue);
            ProductAnbar_Data.ReorderPoint = Convert.ToDecimal(textEdit_ReorderPoint.EditValue);
            // Converts the date editor's displayed Shamsi text to a Gregorian DateTime instead of
            // using EditValue.
            ProductAnbar_Data.FirstDate = m_CommonDA.ShamsiToMiladi(dateEdit_FirstDate.Text);
            // In the first period, current stock starts equal to opening stock. Otherwise it
            // starts at 0.
            if (m_SanadDA.IsFirstDoreh())
            {
                ProductAnbar_Data.Exist = Convert.ToDecimal(textEdit_FirstExist.EditValue);
            }
            else
            {
                ProductAnbar_Data.Exist = 0.0M;
            }
            // Insert returns the new row's id, which the caller can read from myProduct_AnbarId.
            if (NewMode)
            {
                myProduct_AnbarId = m_Product_AnbarDA.Insert(ProductAnbar_Data);
            }
            else
            {
                m_Product_AnbarDA.Update(ProductAnbar_Data);
            }
        }
        private void ProductInOtherAnbarForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Cancels the close once after a save attempt failed validation, so the user stays
            // on the form to correct input. The flag is cleared here, so the next close goes ahead.
            e.Cancel = _Error;
            _Error = false;
        }
        /// <summary>
        /// Clears the flag so that cancelling always lets the form close.
        /// </summary>
        private void simpleButton_Enseraf_Click(object sender, EventArgs e)
        {
            _Error = false;
        }
        /// <summary>
        /// Blocks every key except '.', Backspace and characters that char.IsNumber accepts, which
        /// include Persian digits. The minus sign is blocked, so negative values cannot be typed.
        /// </summary>
        private void textEdit_FirstExist_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar != '.' && !char.IsNumber(e.KeyChar) && e.KeyChar != (char)System.Windows.Forms.Keys.Back)
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Same filter as the opening-stock editor. This editor also has an N0 numeric mask.
        /// </summary>
        private void textEdit_MinValue_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar != '.' && !char.IsNumber(e.KeyChar) && e.KeyChar != (char)System.Windows.Forms.Keys.Back)
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Same key filter as for the minimum value.
        /// </summary>
        private void textEdit_MaxValue_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar != '.' && !char.IsNumber(e.KeyChar) && e.KeyChar != (char)System.Windows.Forms.Keys.Back)
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Same key filter as for the minimum value.
        /// </summary>
        private void textEdit_ReorderPoint_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar != '.' && !char.IsNumber(e.KeyChar) && e.KeyChar != (char)System.Windows.Forms.Keys.Back)
            {
                e.Handled = true;
            }
        }
    }
}
