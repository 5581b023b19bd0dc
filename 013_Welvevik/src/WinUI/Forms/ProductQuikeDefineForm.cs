/*
 * Lets the user register a product quickly in one of two ways: as a new product under a chosen
 * Anbar and sub group, or as an extra code attached to an existing product in that Anbar and sub
 * group. The constructor binds the Anbar, main group and unit lists and preselects their first
 * rows. Selecting a main group reloads the sub groups, and that chain continues to the product
 * list and the product code box through the EditValueChanged handlers. The confirm handler
 * validates the picks and then inserts either a Product_Anbar record or a ProductCode record,
 * depending on the radio choice. The _Error flag links a failed confirm to FormClosing, which
 * blocks the close once so the user can correct the input.
 */
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.WinUI.List;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class ProductQuikeDefineForm : MySimpleBaseFixedForm
    {

        #region Variable


        /// <summary>
        /// Each data access object is created once in the constructor and reused by every handler.
        /// The lookups query them again after each pick dialog, so rows added or edited there show
        /// up in the lists.
        /// </summary>
        private AnbarDA m_AnbarDA;
        private ProductMainGroupDA m_ProductMainGroupDA;
        private ProductSubGroupDA m_ProductSubGroupDA;
        private UOMDA m_UOMDA;
        private ProductDA m_ProductDA;
        private CommonDA m_CommonDA;
        private Product_AnbarDA m_Product_AnbarDA;
        private SarfaslDA m_SarfaslDA;
        private ProductCodeDA m_ProductCodeDA;

        /// <summary>
        /// Holds the id returned by Insert1 after a successful new-product confirm. It stays 0 if
        /// nothing was inserted, and it is left unchanged by the extra-code path. The field is
        /// public so the caller can read it once the dialog has closed.
        /// </summary>
        public int Product_AnbarId = 0;

        /// <summary>
        /// Set to true by any failed check in the confirm handler. It is read and cleared in
        /// FormClosing, so it blocks at most one close attempt.
        /// </summary>
        private bool _Error;

        #endregion


        #region Constructor

        /// <summary>
        /// ProductCode prefills the product code box. That box supplies the code for a new product,
        /// and in the second mode it is also the text stored as the extra code.
        /// </summary>
        public ProductQuikeDefineForm(string ProductCode)
        {
            // Must run before anything else, because every later line reads or binds controls
            // created here.
            InitializeComponent();

            #region Initial Variable
            m_AnbarDA = new AnbarDA();
            m_ProductMainGroupDA = new ProductMainGroupDA();
            m_ProductSubGroupDA = new ProductSubGroupDA();
            m_ProductDA = new ProductDA();
            m_UOMDA = new UOMDA();
            m_CommonDA = new CommonDA();
            m_Product_AnbarDA = new Product_AnbarDA();
            m_SarfaslDA = new SarfaslDA();
            m_ProductCodeDA = new ProductCodeDA();
            #endregion

            this.Text = "تعریف سریع کالا";

            // Selects the first option. Through SelectedIndexChanged this enables only the
            // new-product group and disables the existing-product group.
            radioGroup_DefineType.SelectedIndex = 0;

            #region Anbar
            DataSet m_DataSet_A = new DataSet();
            m_DataSet_A = m_AnbarDA.FindAllAnbar();

            // At this point the sub group lookup has no value yet, so the Anbar change handler
            // fired by the preselection below only clears the product lookup.
            lookUpEdit_Anbar.Properties.DataSource = m_DataSet_A.Tables["Anbar"];
            lookUpEdit_Anbar.Properties.DisplayMember = "AnbarName";
            lookUpEdit_Anbar.Properties.ValueMember = "AnbarId";

            // When the table is empty, EditValue stays null and the confirm handler later flags
            // the Anbar box.
            if (m_DataSet_A.Tables["Anbar"].Rows.Count > 0)
            {
                lookUpEdit_Anbar.EditValue = m_DataSet_A.Tables["Anbar"].Rows[0]["AnbarId"];
            }
            m_DataSet_A = null;
            #endregion

            #region MainGroup 
            DataSet m_DataSet_MGDA = new DataSet();
            m_DataSet_MGDA = m_ProductMainGroupDA.FindAllMain();
            lookUpEdit_MainGroup.Properties.DataSource = m_DataSet_MGDA.Tables["ProductMainGroup"];
            lookUpEdit_MainGroup.Properties.DisplayMember = "ProductMainGroupName";
            lookUpEdit_MainGroup.Properties.ValueMember = "ProductMainGroupId";
            // Preselecting the first main group starts the cascade. MainGroup_EditValueChanged
            // loads and selects the first sub group, SubGroup_EditValueChanged loads the products
            // of the selected Anbar and sub group and selects the first one, and
            // Product_EditValueChanged fills the code box from that row.
            if (m_DataSet_MGDA.Tables["ProductMainGroup"].Rows.Count > 0)
            {
                lookUpEdit_MainGroup.EditValue = m_DataSet_MGDA.Tables["ProductMainGroup"].Rows[0]["ProductMainGroupId"];
            }

            m_DataSet_MGDA = null;
            #endregion


            #region BaseUom

            // The unit list is a DTO list rather than a DataTable, so the unit lookup works with
            // UOMDTO objects. The first unit is preselected so the new-product insert has a unit
            // even when the user never opens this lookup.
            List<UOMDTO> m_List = m_UOMDA.FindDTOByDapper("");
            lookUpEdit_BaseUOM.Properties.DataSource = m_List;
            lookUpEdit_BaseUOM.Properties.DisplayMember = "UOMName";
            lookUpEdit_BaseUOM.Properties.ValueMember = "UOMId";

            if (m_List.Count > 0)
            {
                //UOM
                lookUpEdit_BaseUOM.EditValue = m_List[0].UOMId;
            }
            #endregion

            // Set after all lookups are bound, so none of the cascading handlers overwrite it.
            // Those handlers only touch the separate code box in the existing-product group.
            textEdit_ProductCode.EditValue = ProductCode;
            // Puts the caret in the name box, because the code is usually already supplied through
            // the constructor argument.
            textEdit_ProductName.Select();

        }

        private void ProductQuikeDefineForm_Load(object sender, EventArgs e)
        {
            // IndexOf returns the position of "TopMost" in the kit string, and only a position
            // greater than 0 makes the form top-most. For example, in "A;TopMost" the text is
            // found at index 2, so the form becomes top-most. A kit string that starts with
            // "TopMost" gives index 0 and leaves the form unchanged.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                this.TopMost = true;
            }
        }

        #endregion


        #region Event

        #region LookUpEdit

        /// <summary>
        /// PopulateColumns rebuilds the popup columns from the bound data each time the popup
        /// opens, so the id column has to be hidden and the caption set again every time. These
        /// column names must match fields of the Anbar table.
        /// </summary>
        private void lookUpEdit_Anbar_QueryPopUp(object sender, CancelEventArgs e)
        {
            var edit = sender as LookUpEdit;
            if (edit != null)
            {
                edit.Properties.PopulateColumns();
                edit.Properties.Columns["AnbarId"].Visible = false;
                edit.Properties.Columns["AnbarName"].Caption = "نام انبار";
            }
        }

        /// <summary>
        /// Same pattern as the Anbar popup. The code and name columns are shown with captions, and
        /// the id column is hidden.
        /// </summary>
        private void lookUpEdit_MainGroup_QueryPopUp(object sender, CancelEventArgs e)
        {
            var edit = sender as LookUpEdit;
            if (edit != null)
            {
                edit.Properties.PopulateColumns();
                edit.Properties.Columns["ProductMainGroupId"].Visible = false;
                edit.Properties.Columns["ProductMainGroupCode"].Caption = "کد گروه";
                edit.Properties.Columns["ProductMainGroupName"].Caption = "نام گروه";
            }
        }

        private void lookUpEdit_SubGroup_QueryPopUp(object sender, CancelEventArgs e)
        {
            var edit = sender as LookUpEdit;
            if (edit != null)
            {
                edit.Properties.PopulateColumns();
                edit.Properties.Columns["ProductSubGroupId"].Visible = false;
                edit.Properties.Columns["ProductSubGroupCode"].Caption = "کد گروه";
                edit.Properties.Columns["ProductSubGroupName"].Caption = "نام گروه";
            }
        }

        /// <summary>
        /// When a main group is picked, its sub groups are loaded and the first one is selected.
        /// That selection fires SubGroup_EditValueChanged, which reloads the products. A main group
        /// with no sub groups, or a cleared main group, sets the sub group to null, and that in
        /// turn clears the product.
        /// </summary>
        private void lookUpEdit_MainGroup_EditValueChanged(object sender, EventArgs e)
        {
            if (lookUpEdit_MainGroup.EditValue != null)
            {

                //**** Sub Group
                List<ProductSubGroupDTO> m_List = m_ProductSubGroupDA.FindAllSubByDapper(Convert.ToInt32(lookUpEdit_MainGroup.EditValue));
                lookUpEdit_SubGroup.Properties.DataSource = m_List;
                lookUpEdit_SubGroup.Properties.DisplayMember = "ProductSubGroupName";
                lookUpEdit_SubGroup.Properties.ValueMember = "ProductSubGroupId";
                if (m_List.Count > 0)
                {
                    lookUpEdit_SubGroup.EditValue = m_List[0].ProductSubGroupId;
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
        /// Only one of the two input groups is usable at a time, matching the switch in the confirm
        /// handler: index 0 is the new product and index 1 is the existing product.
        /// </summary>
        private void radioGroup_DefineType_SelectedIndexChanged(object sender, EventArgs e)
        {
            groupControl_NewProduct.Enabled = (radioGroup_DefineType.SelectedIndex == 0);
            groupControl_SayerCodhe.Enabled = (radioGroup_DefineType.SelectedIndex == 1);
        }

        /// <summary>
        /// The product table comes from FindAllProductInAnbar. It carries AnbarId and ProductId,
        /// which are hidden here but read from the selected row by the confirm handler.
        /// </summary>
        private void lookUpEdit_Product_QueryPopUp(object sender, CancelEventArgs e)
        {
            var edit = sender as LookUpEdit;
            if (edit != null)
            {
                edit.Properties.PopulateColumns();
                edit.Properties.Columns["AnbarId"].Visible = false;
                edit.Properties.Columns["ProductId"].Visible = false;
                edit.Properties.Columns["ProductCode"].Caption = "کد کالا";
                edit.Properties.Columns["ProductName"].Caption = "نام کالا";
            }
        }

        private void lookUpEdit_BaseUOM_QueryPopUp(object sender, CancelEventArgs e)
        {
            var edit = sender as LookUpEdit;
            if (edit != null)
            {
                edit.Properties.PopulateColumns();
                // After PopulateColumns on an empty list there may be no columns. This check keeps
                // the named lookups below from running in that case.
                if (edit.Properties.Columns.Count > 0)
                {
                    edit.Properties.Columns["UOMId"].Visible = false;

                    // The ShenasehInTAX column is shown only when the kit string contains
                    // "Moaddian". Otherwise it is hidden along with the id.
                    if (SplashForm._Kit.IndexOf("Moaddian") < 0)
                    {
                        edit.Properties.Columns["ShenasehInTAX"].Visible = false;
                    }
                }
            }
        }

        #endregion



        /// <summary>
        /// The product list depends on both the Anbar and the sub group. This handler and the Anbar
        /// handler therefore share the same body, so changing either one reloads the list. The
        /// first product is selected, or the product is cleared when no rows match or either key is
        /// missing.
        /// </summary>
        private void lookUpEdit_SubGroup_EditValueChanged(object sender, EventArgs e)
        {
            if (lookUpEdit_Anbar.EditValue != null && lookUpEdit_SubGroup.EditValue != null)
            {
                DataSet m_DataSet = new DataSet();
                m_DataSet = m_Product_AnbarDA.FindAllProductInAnbar(Convert.ToInt32(lookUpEdit_Anbar.EditValue), Convert.ToInt32(lookUpEdit_SubGroup.EditValue));
                lookUpEdit_Product.Properties.DataSource = m_DataSet.Tables["Product_Anbar"];
                lookUpEdit_Product.Properties.DisplayMember = "ProductName";
                lookUpEdit_Product.Properties.ValueMember = "ProductId";
                if (m_DataSet.Tables["Product_Anbar"].Rows.Count > 0)
                {
                    lookUpEdit_Product.EditValue = m_DataSet.Tables["Product_Anbar"].Rows[0]["ProductId"];
                }
                else
                {
                    lookUpEdit_Product.EditValue = null;
                }
                m_DataSet = null;
            }
            else
            {
                lookUpEdit_Product.EditValue = null;
            }
        }

        /// <summary>
        /// Mirror of the sub group handler. When an Anbar is picked before any sub group exists, it
        /// only clears the product.
        /// </summary>
        private void lookUpEdit_Anbar_EditValueChanged(object sender, EventArgs e)
        {
            if (lookUpEdit_Anbar.EditValue != null && lookUpEdit_SubGroup.EditValue != null)
            {
                DataSet m_DataSet = new DataSet();
                m_DataSet = m_Product_AnbarDA.FindAllProductInAnbar(Convert.ToInt32(lookUpEdit_Anbar.EditValue), Convert.ToInt32(lookUpEdit_SubGroup.EditValue));
                lookUpEdit_Product.Properties.DataSource = m_DataSet.Tables["Product_Anbar"];
                lookUpEdit_Product.Properties.DisplayMember = "ProductName";
                lookUpEdit_Product.Properties.ValueMember = "ProductId";
                if (m_DataSet.Tables["Product_Anbar"].Rows.Count > 0)
                {
                    lookUpEdit_Product.EditValue = m_DataSet.Tables["Product_Anbar"].Rows[0]["ProductId"];
                }
                else
                {
                    lookUpEdit_Product.EditValue = null;
                }
                m_DataSet = null;
            }
            else
            {
                lookUpEdit_Product.EditValue = null;
            }
        }

        #region BaseUnit (Button,lookUpEdit)
        /// <summary>
        /// The button opens the picker only while its lookup is enabled, so the "..." button
        /// follows the lookup's enabled state.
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
        /// Opens the unit list in pick mode and always rebinds the lookup afterwards, so units
        /// added in the dialog appear either way. On OK the unit chosen in the dialog is selected.
        /// On any other result the first unit is selected, or nothing when the list is empty.
        /// </summary>
        private void BaseUOMButtonClick()
        {
            UOMList m_List = new UOMList(true);
            if (m_List.ShowDialog() == DialogResult.OK)
            {
                List<UOMDTO> m_List2 = m_UOMDA.FindDTOByDapper("");
                this.lookUpEdit_BaseUOM.Properties.DataSource = m_List2;
                this.lookUpEdit_BaseUOM.Properties.DisplayMember = "UOMName";
                this.lookUpEdit_BaseUOM.Properties.ValueMember = "UOMId";
                // A UOMId of 0 or less from the dialog means no usable pick, so the lookup is
                // cleared instead of being left pointing at an id that is not in the list.
                if (m_List2.Count > 0 && m_List.UOM_Data.UOMId > 0)
                {
                    this.lookUpEdit_BaseUOM.EditValue = m_List.UOM_Data.UOMId;
                }
                else
                {
                    this.lookUpEdit_BaseUOM.EditValue = null;
                }
            }
            else
            {
                List<UOMDTO> m_List2 = m_UOMDA.FindDTOByDapper("");
                this.lookUpEdit_BaseUOM.Properties.DataSource = m_List2;
                this.lookUpEdit_BaseUOM.Properties.DisplayMember = "UOMName";
                this.lookUpEdit_BaseUOM.Properties.ValueMember = "UOMId";
                if (m_List2.Count > 0)
                {
                    this.lookUpEdit_BaseUOM.EditValue = m_List2[0].UOMId;
                }
                else
                {
                    this.lookUpEdit_BaseUOM.EditValue = null;
                }
            }
        }
        #endregion

        #region Anbar (Button,lookUpEdit)

        private void simpleButton_Anbar_Click(object sender, EventArgs e)
        {
            if (lookUpEdit_Anbar.Enabled)
            {
                AnbarButtonClick();
            }
        }

        private void lookUpEdit_Anbar_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Same refresh-then-select flow as the unit picker. Each EditValue assignment fires
        /// Anbar_EditValueChanged, which reloads the product list for the new Anbar.
        /// </summary>
        private void AnbarButtonClick()
        {
            AnbarList m_List = new AnbarList(true);
            if (m_List.ShowDialog() == DialogResult.OK)
            {
                DataSet m_DataSet = m_AnbarDA.FindAllAnbar();
                lookUpEdit_Anbar.Properties.DataSource = m_DataSet.Tables["Anbar"];
                lookUpEdit_Anbar.Properties.DisplayMember = "AnbarName";
                lookUpEdit_Anbar.Properties.ValueMember = "AnbarId";
                // Selects the Anbar returned by the dialog only when the refreshed table has rows
                // and the returned id is positive. Otherwise the Anbar is cleared, which also
                // clears the product.
                if (m_DataSet.Tables["Anbar"].Rows.Count > 0 && m_List.Anbar_Data.AnbarId > 0)
                {
                    lookUpEdit_Anbar.EditValue = m_List.Anbar_Data.AnbarId;
                }
                else
                {
                    lookUpEdit_Anbar.EditValue = null;
                }
                m_DataSet = null;
            }
            else
            {
                DataSet m_DataSet = m_AnbarDA.FindAllAnbar();
                lookUpEdit_Anbar.Properties.DataSource = m_DataSet.Tables["Anbar"];
                lookUpEdit_Anbar.Properties.DisplayMember = "AnbarName";
                lookUpEdit_Anbar.Properties.ValueMember = "AnbarId";
                if (m_DataSet.Tables["Anbar"].Rows.Count > 0)
                {
                    lookUpEdit_Anbar.EditValue = m_DataSet.Tables["Anbar"].Rows[0]["AnbarId"];
                }
                else
                {
                    lookUpEdit_Anbar.EditValue = null;
                }
                m_DataSet = null;
            }
        }

        #endregion

        #region MainGroup (Button,lookUpEdit)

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
        /// Refreshes the main group list after the picker closes. On OK it selects the first group
        /// the dialog returned. On any other result it selects the first group in the table.
        /// </summary>
        private void ButtonProductMainGroupClick()
        {
            ProductMainGroupList m_List = new ProductMainGroupList(true);
            if (m_List.ShowDialog() == DialogResult.OK)
            {
                DataSet m_DataSet = m_ProductMainGroupDA.FindAllMain();
                lookUpEdit_MainGroup.Properties.DataSource = m_DataSet.Tables["ProductMainGroup"];
                lookUpEdit_MainGroup.Properties.DisplayMember = "ProductMainGroupName";
                lookUpEdit_MainGroup.Properties.ValueMember = "ProductMainGroupId";

                // Both the table and the dialog's returned list must be non-empty. If either is
                // empty, the main group and sub group are both cleared.
                if (m_DataSet.Tables["ProductMainGroup"].Rows.Count > 0 && m_List.TheProductMainGroupList != null && m_List.TheProductMainGroupList.Any())
                {
                    lookUpEdit_MainGroup.EditValue = m_List.TheProductMainGroupList[0].ProductMainGroupId;
                }
                else
                {
                    lookUpEdit_MainGroup.EditValue = null;
                    lookUpEdit_SubGroup.EditValue = null;
                }
            }
            else
            {
                DataSet m_DataSet = m_ProductMainGroupDA.FindAllMain();
                lookUpEdit_MainGroup.Properties.DataSource = m_DataSet.Tables["ProductMainGroup"];
                lookUpEdit_MainGroup.Properties.DisplayMember = "ProductMainGroupName";
                lookUpEdit_MainGroup.Properties.ValueMember = "ProductMainGroupId";
                if (m_DataSet.Tables["ProductMainGroup"].Rows.Count > 0)
                {
                    lookUpEdit_MainGroup.EditValue = m_DataSet.Tables["ProductMainGroup"].Rows[0]["ProductMainGroupId"];
                }
                else
                {
                    lookUpEdit_MainGroup.EditValue = null;
                    lookUpEdit_SubGroup.EditValue = null;
                }
            }
        }

        #endregion

        #region SubGroup (Button,lookUpEdit)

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
        /// A sub group picker is opened only for a main group that is set and that still exists in
        /// the database. A stale id from a deleted group stops here with a message.
        /// </summary>
        private void ProductSubGroupButtonClick()
        {
            if (lookUpEdit_MainGroup.EditValue == null)
            {
                XtraMessageBox.Show(this, "گروه اصلی ندارید");
                return;
            }

            ProductMainGroupDATA The_ProductMainGroup =
                m_ProductMainGroupDA.GetByIdByDapper(Convert.ToInt32(lookUpEdit_MainGroup.EditValue));
            if (The_ProductMainGroup == null)
            {
                XtraMessageBox.Show(this, "گروه اصلی ندارید");
                return;
            }

            // The picker receives the main group record, and the sub groups reloaded afterwards
            // are limited to that main group's id.
            ProductSubGroupList m_List = new ProductSubGroupList(The_ProductMainGroup, true);
            if (m_List.ShowDialog() == DialogResult.OK)
            {
                List<ProductSubGroupDTO> mydata =
                    m_ProductSubGroupDA.FindAllSubByDapper(Convert.ToInt32(lookUpEdit_MainGroup.EditValue));
                lookUpEdit_SubGroup.Properties.DataSource = mydata;
                lookUpEdit_SubGroup.Properties.DisplayMember = "ProductSubGroupName";
                lookUpEdit_SubGroup.Properties.ValueMember = "ProductSubGroupId";
                // On OK the first entry of the dialog's returned list is selected. Setting it
                // fires the sub group handler, which reloads the products.
                if (mydata.Count > 0 && m_List.TheProductSubGroupList != null)
                {
                    lookUpEdit_SubGroup.EditValue = m_List.TheProductSubGroupList[0].ProductSubGroupId;
                }
                else
                {
                    lookUpEdit_SubGroup.EditValue = null;
                }
            }
            else
            {
                // Cancel path: the list is still reloaded and the first sub group is selected, or
                // null when the main group has none.
                List<ProductSubGroupDTO> lookupdata =
                    m_ProductSubGroupDA.FindAllSubByDapper(Convert.ToInt32(lookUpEdit_MainGroup.EditValue));
                lookUpEdit_SubGroup.Properties.DataSource = lookupdata;
                lookUpEdit_SubGroup.Properties.DisplayMember = "ProductSubGroupName";
                lookUpEdit_SubGroup.Properties.ValueMember = "ProductSubGroupId";
                if (lookupdata.Count > 0)
                {
                    lookUpEdit_SubGroup.EditValue = lookupdata[0].ProductSubGroupId;
                }
                else
                {
                    lookUpEdit_SubGroup.EditValue = null;
                }
            }
        }
        #endregion

        /// <summary>
        /// The code box is cleared first, so it never shows the code of a previously selected
        /// product when the new value is null or has no row.
        /// </summary>
        private void lookUpEdit_Product_EditValueChanged(object sender, EventArgs e)
        {
            textEdit_ProductCodeSelect.EditValue = "";

            if (lookUpEdit_Product.EditValue != null)
            {
                // The product lookup is bound to a DataTable, so the selected row comes back as a
                // DataRowView, and its ProductCode column fills the code box.
                if (lookUpEdit_Product.GetSelectedDataRow() is DataRowView dataRowView)
                    textEdit_ProductCodeSelect.EditValue = dataRowView["ProductCode"];
            }
        }

        private void textEdit_SalePrice_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets through only numeric characters, '.' and backspace (char 8). For example, '7'
            // passes, while 'a' and '-' are swallowed by setting Handled. char.IsNumber also
            // accepts non-Latin digits. The N0 numeric mask on this box still applies to whatever
            // gets through.
            if ((!char.IsNumber(e.KeyChar) && e.KeyChar != '.') && e.KeyChar != (char)8)
            {
                e.Handled = true;
            }
        }

        private void lookUpEdit_Product_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void simpleButton_Product_Click(object sender, EventArgs e)
        {
            if (lookUpEdit_Product.Enabled)
            {
                ProductButtonClick();
            }
        }

        /// <summary>
        /// Does nothing unless both the Anbar and the sub group are set, since the product list is
        /// keyed on both. On either dialog result the product list is reloaded for the current
        /// Anbar and sub group before anything is selected.
        /// </summary>
        private void ProductButtonClick()
        {
            if (lookUpEdit_Anbar.EditValue != null && lookUpEdit_SubGroup.EditValue != null)
            {
                var m_ProductsList = new ProductsList(true, 'K', "ProductName", "");
                if (m_ProductsList.ShowDialog() == DialogResult.OK)
                {
                    var m_DataSet = new DataSet();
                    m_DataSet = m_Product_AnbarDA.FindAllProductInAnbar(
                        Convert.ToInt32(lookUpEdit_Anbar.EditValue), Convert.ToInt32(lookUpEdit_SubGroup.EditValue)
                    );
                    lookUpEdit_Product.Properties.DataSource = m_DataSet.Tables["Product_Anbar"];
                    lookUpEdit_Product.Properties.DisplayMember = "ProductName";
                    lookUpEdit_Product.Properties.ValueMember = "ProductId";
                    m_DataSet = null;

                    // Only the first product returned by the dialog is used. An empty or missing
                    // list ends the method with a message and keeps the reloaded list without
                    // changing the selection.
                    if (m_ProductsList.myProductAnbar_DataList == null
                        || m_ProductsList.myProductAnbar_DataList.Count == 0)
                    {
                        XtraMessageBox.Show(this, "لیست کالا خالی است");
                        return;
                    }

                    var The_Product_Anbar = m_ProductsList.myProductAnbar_DataList[0];
                    if (The_Product_Anbar == null)
                    {
                        XtraMessageBox.Show(this, "کالا یافت نشد");
                        return;
                    }

                    // Inactive products are rejected with a warning, and so are products whose
                    // Model equals the "#*Not_Article*#" marker below. In both cases the current
                    // selection is left as it was.
                    if (!The_Product_Anbar.TheProduct.IsActive)
                    {
                        XtraMessageBox.Show(this, "کالای وارد شده غیر فعال می باشد\n" + The_Product_Anbar.TheProduct.ProductName,
                            "اخطار",
                            MessageBoxButtons.OK, MessageBoxIcon.Exclamation,
                            MessageBoxDefaultButton.Button1);
                        return;
                    }
                    if (The_Product_Anbar.TheProduct.Model == "#*Not_Article*#")
                    {
                        XtraMessageBox.Show("کار خدماتی را نمیتوانید وارد نمایید\n" + The_Product_Anbar.TheProduct.ProductName,
                            "اخطار",
                            MessageBoxButtons.OK, MessageBoxIcon.Exclamation,
                            MessageBoxDefaultButton.Button1);
                        return;
                    }
                    // Selecting the picked ProductId fires Product_EditValueChanged, which copies
                    // the row's code into the code box if that product is in the reloaded list.
                    lookUpEdit_Product.EditValue = The_Product_Anbar.ProductId;
                }
                else
                {
                    // Cancel path: the list is reloaded and its first product is selected, or the
                    // product is cleared when there are no rows.
                    var m_DataSet = new DataSet();
                    m_DataSet = m_Product_AnbarDA.FindAllProductInAnbar(
                        Convert.ToInt32(lookUpEdit_Anbar.EditValue), Convert.ToInt32(lookUpEdit_SubGroup.EditValue)
                    );
                    lookUpEdit_Product.Properties.DataSource = m_DataSet.Tables["Product_Anbar"];
                    lookUpEdit_Product.Properties.DisplayMember = "ProductName";
                    lookUpEdit_Product.Properties.ValueMember = "ProductId";
                    if (m_DataSet.Tables["Product_Anbar"].Rows.Count > 0)
                    {
                        lookUpEdit_Product.EditValue = m_DataSet.Tables["Product_Anbar"].Rows[0]["ProductId"];
                    }
                    else
                    {
                        lookUpEdit_Product.EditValue = null;
                    }
                    m_DataSet = null;

                }
            }
        }

        /// <summary>
        /// Pressing Enter with a non-empty code looks the product up by code and moves every lookup
        /// to it. An unknown code leaves everything as it was.
        /// </summary>
        private void textEdit_ProductCodeSelect_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (Convert.ToString(textEdit_ProductCodeSelect.EditValue) != "")
                {
                    var m_Product_Data = m_ProductDA.GetByCode(Convert.ToString(textEdit_ProductCodeSelect.EditValue));

                    if (m_Product_Data != null)
                    {
                        // The order matters because each assignment fires the cascade. The main
                        // group change reloads the sub groups and selects the first, the explicit
                        // sub group then replaces that choice and reloads the products, and the
                        // product is set last so the cascade's default first product does not
                        // overwrite it.
                        lookUpEdit_Anbar.EditValue = m_Product_Data.AnbarId;
                        lookUpEdit_MainGroup.EditValue = m_Product_Data.theProductSubGroup.ProductMainGroupId;
                        lookUpEdit_SubGroup.EditValue = m_Product_Data.ProductSubGroupId;
                        lookUpEdit_Product.EditValue = m_Product_Data.ProductId;
                    }
                }
            }
        }

        #endregion


        #region Taeeid (Button)


        /// <summary>
        /// Clears the flag and every error icon first, so only the current attempt's failure is
        /// shown. Each check returns at the first failure, so at most one icon is set per click.
        /// </summary>
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            _Error = false;
            dxErrorProvider1.SetError(lookUpEdit_Anbar, "");
            dxErrorProvider1.SetError(lookUpEdit_MainGroup, "");
            dxErrorProvider1.SetError(lookUpEdit_SubGroup, "");
            dxErrorProvider1.SetError(textEdit_ProductCode, "");
            dxErrorProvider1.SetError(textEdit_ProductName, "");
            dxErrorProvider1.SetError(lookUpEdit_Product, "");

            if (lookUpEdit_Anbar.EditValue == null)
            {
                dxErrorProvider1.SetError(lookUpEdit_Anbar, "لطفا نام انبار را وارد نمایید");
                _Error = true;
                return;
            }
            if (lookUpEdit_MainGroup.EditValue == null)
            {
                dxErrorProvider1.SetError(lookUpEdit_MainGroup, "لطفا نام گروه اصلی را وارد نمایید");
                _Error = true;
                return;
            }
            if (lookUpEdit_SubGroup.EditValue == null)
            {
                dxErrorProvider1.SetError(lookUpEdit_SubGroup, "لطفا نام گروه فرعی را وارد نمایید");
                _Error = true;
                return;
            }


            // Index 0 inserts a new product record and index 1 adds a code to an existing product.
            // Any other index passes validation and inserts nothing.
            switch (radioGroup_DefineType.SelectedIndex)
            {
                case 0:

                    if (Convert.ToString(textEdit_ProductCode.EditValue) == "")
                    {
                        dxErrorProvider1.SetError(textEdit_ProductCode, "لطفا کد کالا را وارد نمایید");
                        _Error = true;
                        return;
                    }

                    if (Convert.ToString(textEdit_ProductName.EditValue) == "")
                    {
                        dxErrorProvider1.SetError(textEdit_ProductName, "لطفا نام کالا را وارد نمایید");
                        _Error = true;
                        return;
                    }

                    #region Generate The_Product_Anbar

                    // The new Product_AnbarDATA starts with zero stock and zero min, max and
                    // reorder values, so the product is registered without any quantity.
                    var The_Product_Anbar = new Product_AnbarDATA
                    {
                        Exist = 0,
                        Exist2 = 0,
                        

                    };

                    // FirstDate takes whatever ShamsiToMiladi returns for today's Shamsi date
                    // string, not DateTime.Now itself.
                    string myShamsiDateStr = m_CommonDA.MiladiToShamsi(DateTime.Now);
                    The_Product_Anbar.FirstDate = m_CommonDA.ShamsiToMiladi(myShamsiDateStr);

                    The_Product_Anbar.MinValue = 0;
                    The_Product_Anbar.MaxValue = 0;
                    The_Product_Anbar.ReorderPoint = 0;

                    #endregion

                    The_Product_Anbar.AnbarId = Convert.ToInt32(lookUpEdit_Anbar.EditValue);

                    // The sub group is written into the nested product record, while the Anbar id
                    // is written on the Product_Anbar record and copied to the product further
                    // down.
                    The_Product_Anbar.TheProduct.theProductSubGroup.ProductSubGroupId =
                        Convert.ToInt32(lookUpEdit_SubGroup.EditValue);
                    // The unit is not validated above. If no unit is selected, Convert.ToInt32 of
                    // a null EditValue gives 0.
                    The_Product_Anbar.TheProduct.UOMId = Convert.ToInt32(lookUpEdit_BaseUOM.EditValue);

                    // Both the name and the code go through SafeFarsiStr before they are stored.
                    The_Product_Anbar.TheProduct.ProductName = m_CommonDA.SafeFarsiStr(Convert.ToString(textEdit_ProductName.EditValue));
                    The_Product_Anbar.TheProduct.ProductCode = m_CommonDA.SafeFarsiStr(Convert.ToString(textEdit_ProductCode.EditValue));

                    The_Product_Anbar.TheProduct.AvePurchasePrice = 0;
                    The_Product_Anbar.TheProduct.PurchasePrice = 0;
                    The_Product_Anbar.TheProduct.PhiTamamShodehAfterMaliatAvarez = 0;

                    #region SalePrice

                    // The price box starts at "0" and is numeric-masked, so Convert.ToDecimal
                    // receives a number in normal use. For example, typing 125000 stores 125000.
                    The_Product_Anbar.TheProduct.SalePrice = Convert.ToDecimal(textEdit_SalePrice.EditValue);

                    #endregion

                    The_Product_Anbar.TheProduct.VasetehPercent = 0;
                    The_Product_Anbar.TheProduct.IsSaleWithDiscount = false;
                    The_Product_Anbar.TheProduct.SalePriceWithDiscount = 0;
                    The_Product_Anbar.TheProduct.ProductFanniCode = "";
                    The_Product_Anbar.TheProduct.PercentDiscount = 0;

                    #region Scale

                    The_Product_Anbar.TheProduct.BarcodeForScale = "";

                    #endregion

                    The_Product_Anbar.TheProduct.Model = "";
                    The_Product_Anbar.TheProduct.P_Country = "";
                    The_Product_Anbar.TheProduct.Makan = "";
                    The_Product_Anbar.TheProduct.IsActive = true;
                    The_Product_Anbar.TheProduct.Description = "";
                    The_Product_Anbar.TheProduct.PlaceId = 3;

                    // Both expense account ids are set to the SarfaslId that GetSarfaslByCode
                    // returns for this fixed code.
                    SarfaslDATA m_TheSarfasl = m_SarfaslDA.GetSarfaslByCode("6010006");
                    The_Product_Anbar.TheProduct.SarfaslIdForHazinehZayeat = m_TheSarfasl.SarfaslId;
                    The_Product_Anbar.TheProduct.SarfaslIdForMasrafi = m_TheSarfasl.SarfaslId;

                    // LastSalePrice starts equal to the entered sale price.
                    The_Product_Anbar.TheProduct.LastSalePrice = The_Product_Anbar.TheProduct.SalePrice;


                    // The product carries the same Anbar id as its Product_Anbar record.
                    The_Product_Anbar.TheProduct.AnbarId = The_Product_Anbar.AnbarId;

                    // The id returned by Insert1 is kept in the public field for the caller.
                    Product_AnbarId = m_Product_AnbarDA.Insert1(The_Product_Anbar);

                    break;
                case 1:
                    // This path needs a selected product whose row is still available from the
                    // lookup. Without one, the product box is flagged or a message is shown.
                    if (lookUpEdit_Product.EditValue != null)
                    {
                        //ردیف کالا
                        if (lookUpEdit_Product.GetSelectedDataRow() is DataRowView dataRowView)
                        {
                            #region Generate The_Product_Code

                            // The product and Anbar ids come from the hidden columns of the
                            // selected lookup row, not from the Anbar lookup.
                            var The_Product_Code = new ProductCodeDATA
                            {
                                ProductId = Convert.ToInt32(dataRowView["ProductId"]),
                                AnbarId = Convert.ToInt32(dataRowView["AnbarId"])
                            };

                            textEdit_ProductCodeSelect.EditValue = dataRowView["ProductCode"];
                            // The code saved is the text in the new-product code box, which is the
                            // constructor argument unless it was edited. The line above only
                            // refreshes the display box with the product's existing code.
                            The_Product_Code.ProductCode = Convert.ToString(textEdit_ProductCode.EditValue);

                            #endregion

                            // Adds the extra code for the selected product. Product_AnbarId is
                            // left unchanged on this path.
                            m_ProductCodeDA.Insert(The_Product_Code);
                        }
                        else
                        {
                            // The flag is set so the close that would follow this failed confirm
                            // is cancelled.
                            _Error = true;
                            XtraMessageBox.Show(this, "ردیف کالا مشخص نشد");
                            return;
                        }
                    }
                    else
                    {
                        dxErrorProvider1.SetError(lookUpEdit_Product, "لطفا نام کالا را وارد نمایید");
                        _Error = true;
                        return;
                    }
                    break;
            }
        }
        #endregion

        #region Enseraaf (Button)

        private void simpleButton_Enseraf_Click(object sender, EventArgs e)
        {
            // Clears any flag left by an earlier failed confirm, so a close after this click is
            // not blocked.
            _Error = false;
        }
        #endregion


        /// <summary>
        /// Closing is cancelled once after a confirm attempt failed validation, so the dialog
        /// stays open for a correction. The flag is cleared here, so the next close goes ahead.
        /// </summary>
        private void ProductQuikeDefineForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = _Error;
            _Error = false;
        }

    }
}
