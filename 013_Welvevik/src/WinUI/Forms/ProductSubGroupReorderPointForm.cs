/*
 * Lets the user pick a main product group, then one of its subgroups, and enter a reorder point,
 * and writes the choice into a reorder-point record on confirm. One constructor starts a blank
 * record. The other edits a record it is given and preselects that record's groups. Both load the
 * main-group list, and picking a main group reloads the subgroup list through its change handler.
 * A confirm with a missing group sets a flag, and the closing handler reads that flag to cancel
 * one close.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DATA;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class ProductSubGroupReorderPointForm : MySimpleBaseFixedForm
    {
        ProductMainGroupDA m_ProductMainGroupDA;
        ProductSubGroupDA m_ProductSubGroupDA;
        /// <summary>
        /// The record the form fills in. The edit constructor stores the reference it was given
        /// rather than creating a new one.
        /// </summary>
        public ProductSubGroupReorderPointDATA my_ProductSubGroupReorderPoint;
        /// <summary>
        /// Set by the confirm handler when a group is missing; read and then cleared by the closing
        /// handler and cleared again by the cancel button.
        /// </summary>
        bool _Error;
        public ProductSubGroupReorderPointForm()
        {
            InitializeComponent();
            m_ProductMainGroupDA = new ProductMainGroupDA();
            m_ProductSubGroupDA = new ProductSubGroupDA();
            this.Text = "ثبت نقطه سفارش یک گروه فرعی";
            my_ProductSubGroupReorderPoint = new ProductSubGroupReorderPointDATA();
            List<ProductMainGroupDTO> ProductMainGroupDTOs;
            ProductMainGroupDTOs = m_ProductMainGroupDA.FindDTOByDapper("");
            lookUpEdit_MainGroup.Properties.DataSource = ProductMainGroupDTOs;
            lookUpEdit_MainGroup.Properties.DisplayMember = "ProductMainGroupName";
            lookUpEdit_MainGroup.Properties.ValueMember = "ProductMainGroupId";
            if (ProductMainGroupDTOs.Count > 0)
            {
                // InitializeComponent has already wired EditValueChanged, so this assignment runs
                // the main-group change handler. That handler loads the subgroups of the first
                // main group and selects the first of them.
                lookUpEdit_MainGroup.EditValue = ProductMainGroupDTOs[0].ProductMainGroupId;
            }
            else
            {
                lookUpEdit_MainGroup.EditValue = null;
                lookUpEdit_SubGroup.EditValue = null;
            }
        }
        public ProductSubGroupReorderPointForm(ProductSubGroupReorderPointDATA _ProductSubGroupReorderPoint)
        {
            InitializeComponent();
            m_ProductMainGroupDA = new ProductMainGroupDA();
            m_ProductSubGroupDA = new ProductSubGroupDA();
            this.Text = "اصلاح نقطه سفارش یک گروه فرعی";
            my_ProductSubGroupReorderPoint = _ProductSubGroupReorderPoint;
            // Shows the stored reorder point; the input mask formats it with no decimals (N0).
            textEdit_ReorderPoint.EditValue = my_ProductSubGroupReorderPoint.ReorderPoint;
            List<ProductMainGroupDTO> ProductMainGroupDTOs;
            
            ProductMainGroupDTOs = m_ProductMainGroupDA.FindDTOByDapper("");
            lookUpEdit_MainGroup.Properties.DataSource = ProductMainGroupDTOs;
            lookUpEdit_MainGroup.Properties.DisplayMember = "ProductMainGroupName";
            lookUpEdit_MainGroup.Properties.ValueMember = "ProductMainGroupId";
            if (ProductMainGroupDTOs.Count > 0)
            {
                // Order matters here. Setting the main group first makes its change handler
                // replace the subgroup list and select its first entry. The next line then
                // overrides that default with the record's own subgroup. This line also needs
                // TheProductSubGroup to be non-null.
                lookUpEdit_MainGroup.EditValue = my_ProductSubGroupReorderPoint.TheProductSubGroup.ProductMainGroupId;
                lookUpEdit_SubGroup.EditValue = my_ProductSubGroupReorderPoint.ProductSubGroupId;
            }
            else
            {
                // With no main groups there is nothing to choose from, so both pickers are left
                // empty and confirm will report a missing main group.
                lookUpEdit_MainGroup.EditValue = null;
                lookUpEdit_SubGroup.EditValue = null;
            }
        }

        private void ProductSubGroupReorderPointForm_Load(object sender, EventArgs e)
        {

        }

        private void textEdit_ReorderPoint_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets through digits (char.IsNumber also accepts non-ASCII Unicode digits), backspace
            // and '.', and swallows every other key. The numeric mask still applies on top of this
            // filter.
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != (char)Keys.Back && e.KeyChar != '.')
            {
                e.Handled = true;
            }
        }

        private void lookUpEdit_SubGroup_QueryPopUp(object sender, CancelEventArgs e)
        {
            var editor = (sender as LookUpEdit);
            if (editor != null)
            {
                // Rebuilds the popup columns from the current data source each time the list
                // opens. The column names used below must match the DTO property names.
                editor.Properties.PopulateColumns();
                if (editor.Properties.Columns.Count > 0)
                {
                    editor.Properties.Columns["ProductSubGroupId"].Visible = false;
                    editor.Properties.Columns["ProductSubGroupCode"].Caption = "کد گروه";
                    editor.Properties.Columns["ProductSubGroupName"].Caption = "نام گروه";
                }
            }
        }

        private void lookUpEdit_MainGroup_QueryPopUp(object sender, CancelEventArgs e)
        {
            var editor = (sender as LookUpEdit);
            if (editor != null)
            {
                editor.Properties.PopulateColumns();
                if (editor.Properties.Columns.Count > 0)
                {
                    editor.Properties.Columns["ProductMainGroupId"].Visible = false;
                    editor.Properties.Columns["ProductMainGroupCode"].Caption = "کد گروه";
                    editor.Properties.Columns["ProductMainGroupName"].Caption = "نام گروه";
                }
            }
        }

        /// <summary>
        /// Keeps the subgroup picker in step with the main group. A non-null main group reloads its
        /// subgroups and selects the first one. A null main group, or one with no subgroups, leaves
        /// the subgroup picker null.
        /// </summary>
        private void lookUpEdit_MainGroup_EditValueChanged(object sender, EventArgs e)
        {
            if (lookUpEdit_MainGroup.EditValue != null)
            {
                List<ProductSubGroupDTO> ProductSubGroupDTOs;
                ProductSubGroupDTOs = m_ProductSubGroupDA.FindAllSubByDapper(Convert.ToInt32(lookUpEdit_MainGroup.EditValue));
                lookUpEdit_SubGroup.Properties.DataSource = ProductSubGroupDTOs;
                lookUpEdit_SubGroup.Properties.DisplayMember = "ProductSubGroupName";
                lookUpEdit_SubGroup.Properties.ValueMember = "ProductSubGroupId";
                if (ProductSubGroupDTOs.Count > 0)
                {
                    lookUpEdit_SubGroup.EditValue = ProductSubGroupDTOs[0].ProductSubGroupId;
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

        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            // Reset first so a failure from an earlier confirm does not carry over into this one.
            _Error = false;
            if (lookUpEdit_MainGroup.EditValue == null)
            {
                _Error = true;
                XtraMessageBox.Show(this, "لطفا گروه اصلی را مشخص نمایید");
                return;
            }
            if (lookUpEdit_SubGroup.EditValue == null)
            {
                _Error = true;
                XtraMessageBox.Show(this, "لطفا گروه فرعی را مشخص نمایید");
                return;
            }
            // Reached only when both groups are chosen. Convert.ToDecimal turns a null edit value
            // into 0.
            my_ProductSubGroupReorderPoint.ProductSubGroupId = Convert.ToInt32(lookUpEdit_SubGroup.EditValue);
            my_ProductSubGroupReorderPoint.ReorderPoint = Convert.ToDecimal(textEdit_ReorderPoint.EditValue);
        }

        /// <summary>
        /// The close is cancelled once after a confirm failed validation, so the dialog stays open
        /// after a warning; the flag is cleared so the next close goes ahead.
        /// </summary>
        private void ProductSubGroupReorderPointForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = _Error;
            _Error = false;
        }

        private void simpleButton_Enseraf_Click(object sender, EventArgs e)
        {
            // Clears any flag left by a failed confirm, so a close that follows a cancel is not
            // blocked.
            _Error = false;
        }
    }
}
