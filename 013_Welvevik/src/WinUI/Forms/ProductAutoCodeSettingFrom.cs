/*
 * Edits the settings that drive automatic product code generation: ten code segments, each with an
 * on/off check box, a digit length and a priority picked from ten slots, plus a product-id flag
 * and four global options. One constructor fills the controls with fixed defaults for a new setup,
 * and the other copies them from a list of saved rows matched by Name. On load, the size and color
 * rows are hidden and unchecked unless the kit string contains "SizeColor". The save button writes
 * the global options, rebuilds the row list from the controls, and stops at the first checked row
 * with no priority; if none is missing, it hands the whole list to the data access object. A save
 * that stops sets a flag that FormClosing reads to keep the form open.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DA;
using System.Windows.Forms;
namespace Welvevik.WinUI.Forms
{
    public partial class ProductAutoCodeSettingFrom : MySimpleBaseFixedForm
    {

        /// <summary>
        /// Rows being edited. The edit constructor stores the caller's list object here, and each
        /// save attempt replaces the field with a new list, so saving never changes the caller's
        /// list. After a save that passes validation the field holds all eleven rows given to
        /// Insert. After a save that stops, it holds only the rows built up to and including the
        /// failing segment.
        /// </summary>
        public IList<ProductAutoCodeSettingDATA> ProductAutoCodeSetting_DATA;
        /// <summary>
        /// Receives the finished row list in a single Insert call at the end of a save that passes
        /// validation.
        /// </summary>
        ProductAutoCodeSettingDA m_ProductAutoCodeSettingDA;
        /// <summary>
        /// Reads and writes the four global options, stored by name: one digit count and three
        /// flags.
        /// </summary>
        SoftwareSettingDA m_SoftwareSettingDA;
        /// <summary>
        /// True only between a save that found a checked row without a priority and the next close
        /// attempt.
        /// </summary>
        private bool _Error = false;

        /// <summary>
        /// Fixed defaults for a new setup. Priorities 0 to 9 go to the ten segments in display
        /// order, so every row starts with a distinct priority (combo index 0 shows "1"). The size
        /// and color check boxes and spins are not set here, so they stay unchecked with the
        /// designer length of 2.
        /// </summary>
        public ProductAutoCodeSettingFrom()
        {
            InitializeComponent();
            m_ProductAutoCodeSettingDA = new ProductAutoCodeSettingDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();

            this.Text = "معرفی تنظیمات تولید بارکد اتوماتیک کالا ";
            ProductAutoCodeSetting_DATA = new List<ProductAutoCodeSettingDATA>();
            checkEdit_CountryCode.Checked = true;
            checkEdit_TaminkonandehCode.Checked = true;
            checkEdit_PurchasePrice.Checked = true;
            checkEdit_SalePrice.Checked = true;
            checkEdit_ProductMainGroupCode.Checked = true;
            checkEdit_ProductSubGroupCode.Checked = true;
            checkEdit_TaminkonandehBarcode.Checked = true;
            checkEdit_BrandCode.Checked = true;
            checkEdit_ProductId.Checked = true;
            // This value is replaced a few lines below by the stored YektaNumberInAutoCode flag.
            checkEdit_YektaNumber.Checked = true;

            spinEdit_CountryCodeLengh.Value = 2;
            spinEdit_TaminkonandehCode.Value = 2;
            spinEdit_PurchasePrice.Value = 3;
            spinEdit_SalePrice.Value = 3;
            spinEdit_ProductMainGroupCode.Value = 2;
            spinEdit_ProductSubGroupCode.Value = 2;
            spinEdit_TaminkonandehBarcode.Value = 3;
            spinEdit_BrandCode.Value = 2;

            comboBoxEdit_CountryCodePrioty.SelectedIndex = 0;
            comboBoxEdit_TaminkonandehCode.SelectedIndex = 1;
            comboBoxEdit_PurchasePrice.SelectedIndex = 2;
            comboBoxEdit_SalePrice.SelectedIndex = 3;
            comboBoxEdit_ProductMainGroupCode.SelectedIndex = 4;
            comboBoxEdit_ProductSubGroupCode.SelectedIndex = 5;
            comboBoxEdit_TaminkonandehBarcode.SelectedIndex = 6;
            comboBoxEdit_BrandCode.SelectedIndex = 7;
            comboBoxEdit_ProductSizeCode.SelectedIndex = 8;
            comboBoxEdit_ProductColorCode.SelectedIndex = 9;

            // Both constructors load the four global options from stored settings, so these
            // controls show the stored values rather than the fixed defaults above.
            spinEdit_NoOfDigitDeleteFromRigthPrice.Value = m_SoftwareSettingDA.GetIdByName("NoOfDigitDeleteFromRigthPrice");
            checkEdit_YektaNumber.Checked = m_SoftwareSettingDA.GetBoolByName("YektaNumberInAutoCode");
            checkEdit_CreateEvenBarcodeInAutoCode.Checked = m_SoftwareSettingDA.GetBoolByName("CreateEvenBarcodeInAutoCode");
            checkEdit_UseFormulForAutoProductCode.Checked = m_SoftwareSettingDA.GetBoolByName("UseFormulForAutoProductCode");
        }
        /// <summary>
        /// Copies each saved row into its segment's controls by exact Name match. Rows with any
        /// other name are skipped, and if two rows share a name the later one wins. No fixed
        /// defaults are applied, so a segment with no row keeps its designer state: unchecked, no
        /// priority, and length 1 (2 for size and color). Priority goes straight into
        /// SelectedIndex, so a stored -1 leaves the combo empty.
        /// </summary>
        public ProductAutoCodeSettingFrom(IList<ProductAutoCodeSettingDATA> ProductAutoCodeSettingDATA)
        {
            InitializeComponent();
            m_ProductAutoCodeSettingDA = new ProductAutoCodeSettingDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();

            this.Text = "اصلاح تنظیمات تولید بارکد اتوماتیک کالا ";
            ProductAutoCodeSetting_DATA = ProductAutoCodeSettingDATA;

            for (int i = 0; i < ProductAutoCodeSetting_DATA.Count; i++)
            {
                if (ProductAutoCodeSetting_DATA[i].Name == "CountryCode")
                {
                    checkEdit_CountryCode.Checked = ProductAutoCodeSetting_DATA[i].IsSelect;
                    spinEdit_CountryCodeLengh.Value = ProductAutoCodeSetting_DATA[i].Length;
                    comboBoxEdit_CountryCodePrioty.SelectedIndex = ProductAutoCodeSetting_DATA[i].Priority;
                }
                else if (ProductAutoCodeSetting_DATA[i].Name == "TaminkonandehCode")
                {
                    checkEdit_TaminkonandehCode.Checked = ProductAutoCodeSetting_DATA[i].IsSelect;
                    spinEdit_TaminkonandehCode.Value = ProductAutoCodeSetting_DATA[i].Length;
                    comboBoxEdit_TaminkonandehCode.SelectedIndex = ProductAutoCodeSetting_DATA[i].Priority;
                }
                else if (ProductAutoCodeSetting_DATA[i].Name == "PurchasePrice")
                {
                    checkEdit_PurchasePrice.Checked = ProductAutoCodeSetting_DATA[i].IsSelect;
                    spinEdit_PurchasePrice.Value = ProductAutoCodeSetting_DATA[i].Length;
                    comboBoxEdit_PurchasePrice.SelectedIndex = ProductAutoCodeSetting_DATA[i].Priority;
                }
                else if (ProductAutoCodeSetting_DATA[i].Name == "SalePrice")
                {
                    checkEdit_SalePrice.Checked = ProductAutoCodeSetting_DATA[i].IsSelect;
                    spinEdit_SalePrice.Value = ProductAutoCodeSetting_DATA[i].Length;
                    comboBoxEdit_SalePrice.SelectedIndex = ProductAutoCodeSetting_DATA[i].Priority;
                }
                else if (ProductAutoCodeSetting_DATA[i].Name == "ProductMainGroupCode")
                {
                    checkEdit_ProductMainGroupCode.Checked = ProductAutoCodeSetting_DATA[i].IsSelect;
                    spinEdit_ProductMainGroupCode.Value = ProductAutoCodeSetting_DATA[i].Length;
                    comboBoxEdit_ProductMainGroupCode.SelectedIndex = ProductAutoCodeSetting_DATA[i].Priority;
                }
                else if (ProductAutoCodeSetting_DATA[i].Name == "ProductSubGroupCode")
                {
                    checkEdit_ProductSubGroupCode.Checked = ProductAutoCodeSetting_DATA[i].IsSelect;
                    spinEdit_ProductSubGroupCode.Value = ProductAutoCodeSetting_DATA[i].Length;
                    comboBoxEdit_ProductSubGroupCode.SelectedIndex = ProductAutoCodeSetting_DATA[i].Priority;
                }
                else if (ProductAutoCodeSetting_DATA[i].Name == "TaminkonandehBarcode")
                {
                    checkEdit_TaminkonandehBarcode.Checked = ProductAutoCodeSetting_DATA[i].IsSelect;
                    spinEdit_TaminkonandehBarcode.Value = ProductAutoCodeSetting_DATA[i].Length;
                    comboBoxEdit_TaminkonandehBarcode.SelectedIndex = ProductAutoCodeSetting_DATA[i].Priority;
                }
                else if (ProductAutoCodeSetting_DATA[i].Name == "BrandCode")
                {
                    checkEdit_BrandCode.Checked = ProductAutoCodeSetting_DATA[i].IsSelect;
                    spinEdit_BrandCode.Value = ProductAutoCodeSetting_DATA[i].Length;
                    comboBoxEdit_BrandCode.SelectedIndex = ProductAutoCodeSetting_DATA[i].Priority;
                }
                else if (ProductAutoCodeSetting_DATA[i].Name == "ProductSizeCode")
                {
                    checkEdit_ProductSizeCode.Checked = ProductAutoCodeSetting_DATA[i].IsSelect;
                    spinEdit_ProductSizeCode.Value = ProductAutoCodeSetting_DATA[i].Length;
                    comboBoxEdit_ProductSizeCode.SelectedIndex = ProductAutoCodeSetting_DATA[i].Priority;
                }
                else if (ProductAutoCodeSetting_DATA[i].Name == "ProductColorCode")
                {
                    checkEdit_ProductColorCode.Checked = ProductAutoCodeSetting_DATA[i].IsSelect;
                    spinEdit_ProductColorCode.Value = ProductAutoCodeSetting_DATA[i].Length;
                    comboBoxEdit_ProductColorCode.SelectedIndex = ProductAutoCodeSetting_DATA[i].Priority;
                }
                else if (ProductAutoCodeSetting_DATA[i].Name == "ProductId")
                {
                    // ProductId only carries its check state; its Length and Priority are fixed on
                    // save and have no controls.
                    checkEdit_ProductId.Checked = ProductAutoCodeSetting_DATA[i].IsSelect;
                }
            }
            spinEdit_NoOfDigitDeleteFromRigthPrice.Value = m_SoftwareSettingDA.GetIdByName("NoOfDigitDeleteFromRigthPrice");
            checkEdit_YektaNumber.Checked = m_SoftwareSettingDA.GetBoolByName("YektaNumberInAutoCode");
            checkEdit_CreateEvenBarcodeInAutoCode.Checked = m_SoftwareSettingDA.GetBoolByName("CreateEvenBarcodeInAutoCode");
            checkEdit_UseFormulForAutoProductCode.Checked = m_SoftwareSettingDA.GetBoolByName("UseFormulForAutoProductCode");
        }

       /// <summary>
       /// Runs after either constructor, so for kits without "SizeColor" it overrides any loaded
       /// state. The size and color rows are unchecked as well as hidden, which also means a save
       /// never reports a missing priority for them.
       /// </summary>
       private void ProductAutoCodeSettingFrom_Load(object sender, EventArgs e)
        {
            if (SplashForm._Kit.IndexOf("SizeColor") < 0)
            {
                checkEdit_ProductSizeCode.Checked = false;
                checkEdit_ProductSizeCode.Visible = false;
                spinEdit_ProductSizeCode.Visible = false;
                comboBoxEdit_ProductSizeCode.Visible = false;
                labelControl1_ProductSizeCode.Visible = false;

                checkEdit_ProductColorCode.Checked = false;
                checkEdit_ProductColorCode.Visible = false;
                spinEdit_ProductColorCode.Visible = false;
                comboBoxEdit_ProductColorCode.Visible = false;
                labelControl_ProductColorCode.Visible= false;
            }

            // Ordinal search; the form is made topmost only when "TopMost" is found at an index
            // above 0.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                TopMost = true;
            }
        }
        /// <summary>
        /// Order matters here. The four global options are written before any validation, so they
        /// are stored even when the save then stops on a missing priority. Rows are then built in
        /// fixed display order, and each is added to the list before it is checked. Unchecked rows
        /// are saved whatever their priority, and nothing here rejects two rows sharing a priority.
        /// Example: country code checked with index 2 and supplier code checked with nothing chosen
        /// gives a two-row list, an error icon on the supplier combo, and no Insert.
        /// </summary>
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            // Resets the flag and every error icon from the previous attempt, so only the segment
            // that fails this time is marked.
            _Error = false;
            foreach (Control priority in new Control[] { comboBoxEdit_CountryCodePrioty, comboBoxEdit_TaminkonandehCode, comboBoxEdit_PurchasePrice, comboBoxEdit_SalePrice, comboBoxEdit_ProductMainGroupCode,
                comboBoxEdit_ProductSubGroupCode, comboBoxEdit_TaminkonandehBarcode, comboBoxEdit_BrandCode, comboBoxEdit_ProductSizeCode, comboBoxEdit_ProductColorCode })
                dxErrorProvider1.SetError(priority, "");
            m_SoftwareSettingDA.UpdateId("NoOfDigitDeleteFromRigthPrice", Convert.ToInt32(spinEdit_NoOfDigitDeleteFromRigthPrice.Value));
            m_SoftwareSettingDA.UpdateBool("CreateEvenBarcodeInAutoCode", checkEdit_CreateEvenBarcodeInAutoCode.Checked);
            m_SoftwareSettingDA.UpdateBool("UseFormulForAutoProductCode", checkEdit_UseFormulForAutoProductCode.Checked);
            m_SoftwareSettingDA.UpdateBool("YektaNumberInAutoCode", checkEdit_YektaNumber.Checked);

            // A fresh list on each attempt, so a retry after an error does not append to the rows
            // of the failed one.
            ProductAutoCodeSetting_DATA = new List<ProductAutoCodeSettingDATA>();

            ProductAutoCodeSettingDATA kalaAutoBarocdeSettingDATA = new ProductAutoCodeSettingDATA();
            kalaAutoBarocdeSettingDATA.Name = "CountryCode";
            // Length is the spin value converted to int, and Priority is the zero-based combo
            // index, so the item shown as "3" is stored as 2.
            kalaAutoBarocdeSettingDATA.Length = Convert.ToInt32(spinEdit_CountryCodeLengh.Value);
            kalaAutoBarocdeSettingDATA.Priority = comboBoxEdit_CountryCodePrioty.SelectedIndex;
            kalaAutoBarocdeSettingDATA.IsSelect = checkEdit_CountryCode.Checked;
            ProductAutoCodeSetting_DATA.Add(kalaAutoBarocdeSettingDATA);

            // A SelectedIndex of -1 means nothing is chosen. The combos disable typing, so any
            // selection comes from their ten items.
            if (kalaAutoBarocdeSettingDATA.IsSelect && kalaAutoBarocdeSettingDATA.Priority == -1)
            {
                // The error icon stays on this combo until the next save attempt clears it.
                this.dxErrorProvider1.SetError(this.comboBoxEdit_CountryCodePrioty, "لطفا اولویت را مشخص نمایید");
                _Error = true;
                return;
            }

            kalaAutoBarocdeSettingDATA = new ProductAutoCodeSettingDATA();
            kalaAutoBarocdeSettingDATA.Name = "TaminkonandehCode";
            kalaAutoBarocdeSettingDATA.Length = Convert.ToInt32(spinEdit_TaminkonandehCode.Value);
            kalaAutoBarocdeSettingDATA.Priority = comboBoxEdit_TaminkonandehCode.SelectedIndex;
            kalaAutoBarocdeSettingDATA.IsSelect = checkEdit_TaminkonandehCode.Checked;
            ProductAutoCodeSetting_DATA.Add(kalaAutoBarocdeSettingDATA);

            if (kalaAutoBarocdeSettingDATA.IsSelect && kalaAutoBarocdeSettingDATA.Priority == -1)
            {
                this.dxErrorProvider1.SetError(this.comboBoxEdit_TaminkonandehCode, "لطفا اولویت را مشخص نمایید");
                _Error = true;
                return;
            }

            kalaAutoBarocdeSettingDATA = new ProductAutoCodeSettingDATA();
            kalaAutoBarocdeSettingDATA.Name = "PurchasePrice";
            kalaAutoBarocdeSettingDATA.Length = Convert.ToInt32(spinEdit_PurchasePrice.Value);
            kalaAutoBarocdeSettingDATA.Priority = comboBoxEdit_PurchasePrice.SelectedIndex;
            kalaAutoBarocdeSettingDATA.IsSelect = checkEdit_PurchasePrice.Checked;
            ProductAutoCodeSetting_DATA.Add(kalaAutoBarocdeSettingDATA);

            if (kalaAutoBarocdeSettingDATA.IsSelect && kalaAutoBarocdeSettingDATA.Priority == -1)
            {
                this.dxErrorProvider1.SetError(this.comboBoxEdit_PurchasePrice, "لطفا اولویت را مشخص نمایید");
                _Error = true;
                return;
            }


            kalaAutoBarocdeSettingDATA = new ProductAutoCodeSettingDATA();
            kalaAutoBarocdeSettingDATA.Name = "SalePrice";
            kalaAutoBarocdeSettingDATA.Length = Convert.ToInt32(spinEdit_SalePrice.Value);
            kalaAutoBarocdeSettingDATA.Priority = comboBoxEdit_SalePrice.SelectedIndex;
            kalaAutoBarocdeSettingDATA.IsSelect = checkEdit_SalePrice.Checked;
            ProductAutoCodeSetting_DATA.Add(kalaAutoBarocdeSettingDATA);

            if (kalaAutoBarocdeSettingDATA.IsSelect && kalaAutoBarocdeSettingDATA.Priority == -1)
            {
                this.dxErrorProvider1.SetError(this.comboBoxEdit_SalePrice, "لطفا اولویت را مشخص نمایید");
                _Error = true;
                return;
            }

            kalaAutoBarocdeSettingDATA = new ProductAutoCodeSettingDATA();
            kalaAutoBarocdeSettingDATA.Name = "ProductMainGroupCode";
            kalaAutoBarocdeSettingDATA.Length = Convert.ToInt32(spinEdit_ProductMainGroupCode.Value);
            kalaAutoBarocdeSettingDATA.Priority = comboBoxEdit_ProductMainGroupCode.SelectedIndex;
            kalaAutoBarocdeSettingDATA.IsSelect = checkEdit_ProductMainGroupCode.Checked;
            ProductAutoCodeSetting_DATA.Add(kalaAutoBarocdeSettingDATA);

            if (kalaAutoBarocdeSettingDATA.IsSelect && kalaAutoBarocdeSettingDATA.Priority == -1)
            {
                this.dxErrorProvider1.SetError(this.comboBoxEdit_ProductMainGroupCode, "لطفا اولویت را مشخص نمایید");
                _Error = true;
                return;
            }

            kalaAutoBarocdeSettingDATA = new ProductAutoCodeSettingDATA();
            kalaAutoBarocdeSettingDATA.Name = "ProductSubGroupCode";
            kalaAutoBarocdeSettingDATA.Length = Convert.ToInt32(spinEdit_ProductSubGroupCode.Value);
            kalaAutoBarocdeSettingDATA.Priority = comboBoxEdit_ProductSubGroupCode.SelectedIndex;
            kalaAutoBarocdeSettingDATA.IsSelect = checkEdit_ProductSubGroupCode.Checked;
            ProductAutoCodeSetting_DATA.Add(kalaAutoBarocdeSettingDATA);

            if (kalaAutoBarocdeSettingDATA.IsSelect && kalaAutoBarocdeSettingDATA.Priority == -1)
            {
                this.dxErrorProvider1.SetError(this.comboBoxEdit_ProductSubGroupCode, "لطفا اولویت را مشخص نمایید");
                _Error = true;
                return;
            }

            kalaAutoBarocdeSettingDATA = new ProductAutoCodeSettingDATA();
            kalaAutoBarocdeSettingDATA.Name = "TaminkonandehBarcode";
            kalaAutoBarocdeSettingDATA.Length = Convert.ToInt32(spinEdit_TaminkonandehBarcode.Value);
            kalaAutoBarocdeSettingDATA.Priority = comboBoxEdit_TaminkonandehBarcode.SelectedIndex;
            kalaAutoBarocdeSettingDATA.IsSelect = checkEdit_TaminkonandehBarcode.Checked;
            ProductAutoCodeSetting_DATA.Add(kalaAutoBarocdeSettingDATA);

            if (kalaAutoBarocdeSettingDATA.IsSelect && kalaAutoBarocdeSettingDATA.Priority == -1)
            {
                this.dxErrorProvider1.SetError(this.comboBoxEdit_TaminkonandehBarcode, "لطفا اولویت را مشخص نمایید");
                _Error = true;
                return;
            }

            kalaAutoBarocdeSettingDATA = new ProductAutoCodeSettingDATA();
            kalaAutoBarocdeSettingDATA.Name = "BrandCode";
            kalaAutoBarocdeSettingDATA.Length = Convert.ToInt32(spinEdit_BrandCode.Value);
            kalaAutoBarocdeSettingDATA.Priority = comboBoxEdit_BrandCode.SelectedIndex;
            kalaAutoBarocdeSettingDATA.IsSelect = checkEdit_BrandCode.Checked;
            ProductAutoCodeSetting_DATA.Add(kalaAutoBarocdeSettingDATA);

            if (kalaAutoBarocdeSettingDATA.IsSelect && kalaAutoBarocdeSettingDATA.Priority == -1)
            {
                this.dxErrorProvider1.SetError(this.comboBoxEdit_BrandCode, "لطفا اولویت را مشخص نمایید");
                _Error = true;
                return;
            }
           
            kalaAutoBarocdeSettingDATA = new ProductAutoCodeSettingDATA();
            kalaAutoBarocdeSettingDATA.Name = "ProductSizeCode";
            // The designer limits the size spin to exactly 2 and the color spin to 2 or 3.
            kalaAutoBarocdeSettingDATA.Length = Convert.ToInt32(spinEdit_ProductSizeCode.Value);
            kalaAutoBarocdeSettingDATA.Priority = comboBoxEdit_ProductSizeCode.SelectedIndex;
            kalaAutoBarocdeSettingDATA.IsSelect = checkEdit_ProductSizeCode.Checked;
            ProductAutoCodeSetting_DATA.Add(kalaAutoBarocdeSettingDATA);

            if (kalaAutoBarocdeSettingDATA.IsSelect && kalaAutoBarocdeSettingDATA.Priority == -1)
            {
                this.dxErrorProvider1.SetError(this.comboBoxEdit_ProductSizeCode, "لطفا اولویت را مشخص نمایید");
                _Error = true;
                return;
            }

            kalaAutoBarocdeSettingDATA = new ProductAutoCodeSettingDATA();
            kalaAutoBarocdeSettingDATA.Name = "ProductColorCode";
            kalaAutoBarocdeSettingDATA.Length = Convert.ToInt32(spinEdit_ProductColorCode.Value);
            kalaAutoBarocdeSettingDATA.Priority = comboBoxEdit_ProductColorCode.SelectedIndex;
            kalaAutoBarocdeSettingDATA.IsSelect = checkEdit_ProductColorCode.Checked;
            ProductAutoCodeSetting_DATA.Add(kalaAutoBarocdeSettingDATA);

            if (kalaAutoBarocdeSettingDATA.IsSelect && kalaAutoBarocdeSettingDATA.Priority == -1)
            {
                this.dxErrorProvider1.SetError(this.comboBoxEdit_ProductColorCode, "لطفا اولویت را مشخص نمایید");
                _Error = true;
                return;
            }
            // ProductId is appended last without validation, with Length 0 and Priority 10 (one
            // past the highest combo index, 9), whatever its check state.
            kalaAutoBarocdeSettingDATA = new ProductAutoCodeSettingDATA();
            kalaAutoBarocdeSettingDATA.Name = "ProductId";
            kalaAutoBarocdeSettingDATA.Length = 0;
            kalaAutoBarocdeSettingDATA.Priority = 10;
            kalaAutoBarocdeSettingDATA.IsSelect = checkEdit_ProductId.Checked;
            ProductAutoCodeSetting_DATA.Add(kalaAutoBarocdeSettingDATA);


            // Reached only when every checked segment has a priority.
            m_ProductAutoCodeSettingDA.Insert(ProductAutoCodeSetting_DATA);
        }

      

        /// <summary>
        /// Cancels the close after a failed save, so the user stays on the form with the error
        /// shown. _Error is cleared here, so it does not block the next close.
        /// </summary>
        private void ProductAutoCodeSettingFrom_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = _Error;
            _Error = false;
        }
    }
}
