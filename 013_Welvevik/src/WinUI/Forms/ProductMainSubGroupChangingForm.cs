/*
 * Lets the user pick a new main group and then a subgroup and returns the chosen subgroup id in
 * NewProductSubGroupId. The main-group lookup drives everything: any change to its EditValue
 * reloads the subgroup lookup through lookUpEdit_MainGroup_EditValueChanged and selects the first
 * subgroup. The parameterless constructor serves the several-products case and hides the
 * old-details panel; the other constructor fills that panel from one product. The confirm handler
 * and FormClosing share the _Error flag, so a failed check is followed by a vetoed close.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.DXErrorProvider;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.List;

namespace Welvevik.WinUI.Forms
{
    public partial class ProductMainSubGroupChangingForm : Welvevik.WinUI.Forms.MySimpleBaseFixedForm
    {
        /// <summary>
        /// Data access objects created per form instance; m_MainDA feeds the main lookup and
        /// m_SubDA the subgroup lookup.
        /// </summary>
        private Welvevik.MODEL.DA.ProductMainGroupDA m_MainDA;
        private Welvevik.MODEL.DA.ProductSubGroupDA m_SubDA;

        /// <summary>
        /// Set by the confirm handler on a failed check and read once by FormClosing, which then
        /// clears it.
        /// </summary>
        private bool _Error = false;
        /// <summary>
        /// Result for the caller, written only when both lookups hold values; it stays 0 if confirm
        /// never passed its checks.
        /// </summary>
        public int NewProductSubGroupId = 0;

        public ProductMainSubGroupChangingForm()
        {
            InitializeComponent();

            m_MainDA = new Welvevik.MODEL.DA.ProductMainGroupDA();
            m_SubDA = new Welvevik.MODEL.DA.ProductSubGroupDA();


            this.Text = "تغییر گروه اصلی و فرعی چند کالا";

            // The several-products case has no single old main group or subgroup to show, so the
            // panel is hidden and the form is shortened by its height further down.
            groupControl_OldSpec.Visible = false;

            var ds = new DataSet();
            ds = m_MainDA.FindAllMain();
            lookUpEdit_MainGroup.Properties.DataSource = ds.Tables["ProductMainGroup"];
            lookUpEdit_MainGroup.Properties.DisplayMember = "ProductMainGroupName";
            lookUpEdit_MainGroup.Properties.ValueMember = "ProductMainGroupId";

            if (ds.Tables["ProductMainGroup"].Rows.Count > 0) {
                // Setting EditValue raises EditValueChanged, which loads the subgroups of this
                // first main group and selects the first of them.
                lookUpEdit_MainGroup.EditValue = ds.Tables["ProductMainGroup"].Rows[0]["ProductMainGroupId"];
            }
            else {
                lookUpEdit_MainGroup.EditValue = null;
            }
            ds = null;


            // Shrinks the form by the hidden panel's height, for example 264 minus 106 when the
            // panel keeps its designer height.
            this.Height -= groupControl_OldSpec.Height;
        }

        public ProductMainSubGroupChangingForm(Welvevik.MODEL.DATA.Product_AnbarDATA myProAnbar_Data)
        {
            InitializeComponent();

            m_MainDA = new Welvevik.MODEL.DA.ProductMainGroupDA();
            m_SubDA = new Welvevik.MODEL.DA.ProductSubGroupDA();

            this.Text = "تغییر گروه اصلی و فرعی یک کالا";


            // The product and its subgroup and main-group objects are read without checks, so this
            // constructor needs all three filled.
            textEdit_ProductName.Text = myProAnbar_Data.TheProduct.ProductName;
            textEdit_OldMainGroupName.Text = myProAnbar_Data.TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName;
            textEdit_OldSubGroupMain.Text = myProAnbar_Data.TheProduct.theProductSubGroup.ProductSubGroupName;


            var ds = new DataSet();
            ds = m_MainDA.FindAllMain();
            lookUpEdit_MainGroup.Properties.DataSource = ds.Tables["ProductMainGroup"];
            lookUpEdit_MainGroup.Properties.DisplayMember = "ProductMainGroupName";
            lookUpEdit_MainGroup.Properties.ValueMember = "ProductMainGroupId";

            // Selecting the product's current main group reloads the subgroup list, but that
            // handler picks the first subgroup, not necessarily the product's current one.
            lookUpEdit_MainGroup.EditValue = Convert.ToInt32(myProAnbar_Data.TheProduct.theProductSubGroup.ProductMainGroupId);
        }

        private void ProductMainSubGroupChangingForm_Load(object sender, EventArgs e)
        {
            // The form is kept on top only when "TopMost" is found in SplashForm._Kit at an index
            // above zero.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal)>0)
            {
                this.TopMost = true;
            }
        }

        #region Reference

        #region : LookUp :

        private void lookUpEdit_MainGroup_EditValueChanged(object sender, EventArgs e)
        {
            // A null value skips the reload, so the subgroup lookup keeps its previous list;
            // callers that clear the main group also clear the subgroup themselves.
            if (lookUpEdit_MainGroup.EditValue != null)
            {
                var _query = m_SubDA.FindAllSubByDapper(Convert.ToInt32(lookUpEdit_MainGroup.EditValue));

                lookUpEdit_SubGroup.Properties.DataSource = _query;
                lookUpEdit_SubGroup.Properties.DisplayMember = "ProductSubGroupName";
                lookUpEdit_SubGroup.Properties.ValueMember = "ProductSubGroupId";

                if (_query.Count > 0)
                {
                    // An empty list leaves no subgroup selected, which the confirm handler later
                    // reports as an error.
                    lookUpEdit_SubGroup.EditValue = _query[0].ProductSubGroupId;
                }
                else
                {
                    lookUpEdit_SubGroup.EditValue = null;
                }
            }
        }

        private void lookUpEdit_MainGroup_QueryPopUp(object sender, CancelEventArgs e)
        {
            var LookUp1 = sender as DevExpress.XtraEditors.LookUpEdit;
            if (LookUp1 != null)
            {
                var lup1 = LookUp1;
                // Columns are rebuilt from the current data source on every popup, because the
                // source is replaced each time groups are reloaded; the id column is hidden and
                // only code and name are shown.
                lup1.Properties.PopulateColumns();
                lup1.Properties.Columns["ProductMainGroupId"].Visible = false;

                lup1.Properties.Columns["ProductMainGroupCode"].Caption = "کد گروه";
                lup1.Properties.Columns["ProductMainGroupName"].Caption = "نام گروه";
            }
        }

        private void lookUpEdit_SubGroup_QueryPopUp(object sender, CancelEventArgs e)
        {
            var LookUp1 = sender as DevExpress.XtraEditors.LookUpEdit;
            if (LookUp1 != null)
            {
                var lup1 = LookUp1;
                // The subgroup source is a list of objects rather than a table, so the columns
                // come from its ProductSubGroupId, ProductSubGroupCode and ProductSubGroupName
                // properties.
                lup1.Properties.PopulateColumns();
                lup1.Properties.Columns["ProductSubGroupId"].Visible = false;

                lup1.Properties.Columns["ProductSubGroupCode"].Caption = "کد گروه";
                lup1.Properties.Columns["ProductSubGroupName"].Caption = "نام گروه";
            }
        }


        #endregion

        #region : AutoEnter :
        private void lookUpEdit_MainGroup_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter passes through untouched; any other key is swallowed so it never reaches the
            // editor and opens the main-group list dialog instead.
            if (e.KeyChar == '\r')
            {
                return;
            }

            e.Handled = true;
            ButtonProductMainGroupClick();
        }

        private void simpleButton_MainGroup_Click(object sender, EventArgs e)
        {
            if (lookUpEdit_MainGroup.Enabled)
                ButtonProductMainGroupClick();
        }

        private void ButtonProductMainGroupClick()
        {
            // The list dialog is opened in the mode selected by its true argument, and on OK its
            // TheProductMainGroupList supplies the group to select.
            var theForm = new ProductMainGroupList(true);

            if (theForm.ShowDialog() == DialogResult.OK)
            {
                // The main groups are reloaded after the dialog in both outcomes, so the lookup
                // matches the table as it stands afterward.
                var ds = m_MainDA.FindAllMain();
                lookUpEdit_MainGroup.Properties.DataSource = ds.Tables["ProductMainGroup"];
                lookUpEdit_MainGroup.Properties.DisplayMember = "ProductMainGroupName";
                lookUpEdit_MainGroup.Properties.ValueMember = "ProductMainGroupId";

                if (ds.Tables["ProductMainGroup"].Rows.Count > 0 && theForm.TheProductMainGroupList != null)
                {
                    // The first entry of the dialog's list is selected, which in turn reloads the
                    // subgroups through EditValueChanged.
                    lookUpEdit_MainGroup.EditValue = theForm.TheProductMainGroupList[0].ProductMainGroupId;
                }
                else
                {
                    lookUpEdit_MainGroup.EditValue = null;
                    // Cleared here because a null main group does not reach the subgroup reload.
                    lookUpEdit_SubGroup.EditValue = null;
                }
                ds = null;
            }
            else
            {
                var ds = m_MainDA.FindAllMain();
                lookUpEdit_MainGroup.Properties.DataSource = ds.Tables["ProductMainGroup"];
                lookUpEdit_MainGroup.Properties.DisplayMember = "ProductMainGroupName";
                lookUpEdit_MainGroup.Properties.ValueMember = "ProductMainGroupId";

                if (ds.Tables["ProductMainGroup"].Rows.Count > 0)
                {
                    lookUpEdit_MainGroup.EditValue = ds.Tables["ProductMainGroup"].Rows[0]["ProductMainGroupId"];
                }
                else
                {
                    lookUpEdit_MainGroup.EditValue = null;
                    lookUpEdit_SubGroup.EditValue = null;
                }
                ds = null;
            }
            // The dialog was shown modally, so it is disposed explicitly once its result has been
            // read.
            theForm.Dispose();
        }

        private void lookUpEdit_SubGroup_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                return;
            }

            e.Handled = true;
            ProductSubGroupButtonClick();
        }

        private void simpleButton_SubGroup_Click(object sender, EventArgs e)
        {
            if (lookUpEdit_SubGroup.Enabled)
                ProductSubGroupButtonClick();
        }

        private void ProductSubGroupButtonClick()
        {
            // A subgroup cannot be picked without a main group, both when none is selected and
            // when its id no longer exists in the database.
            if (lookUpEdit_MainGroup.EditValue == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "گروه اصلی ندارید");
                return;
            }

            var productMainGroupDATA = m_MainDA.GetByIdByDapper(Convert.ToInt32(lookUpEdit_MainGroup.EditValue));
            if (productMainGroupDATA == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "گروه اصلی ندارید");
                return;
            }


            // The main-group record found above is passed to the subgroup list dialog so it works
            // within that group.
            var theForm = new ProductSubGroupList(productMainGroupDATA, true);

            if (theForm.ShowDialog() == DialogResult.OK)
            {
                var _query = m_SubDA.FindAllSubByDapper(Convert.ToInt32(lookUpEdit_MainGroup.EditValue));
                lookUpEdit_SubGroup.Properties.DataSource = _query;
                lookUpEdit_SubGroup.Properties.DisplayMember = "ProductSubGroupName";
                lookUpEdit_SubGroup.Properties.ValueMember = "ProductSubGroupId";

                // On OK the dialog's first returned subgroup is selected; if the reloaded list is
                // empty or the dialog returned no list, nothing is selected.
                if (_query.Count > 0 && theForm.TheProductSubGroupList != null)
                {
                    lookUpEdit_SubGroup.EditValue = theForm.TheProductSubGroupList[0].ProductSubGroupId;
                }
                else
                {
                    lookUpEdit_SubGroup.EditValue = null;
                }
            }
            else
            {
                // On cancel the list is still reloaded and the first subgroup is selected,
                // matching what a main-group change does.
                var _query = m_SubDA.FindAllSubByDapper(Convert.ToInt32(lookUpEdit_MainGroup.EditValue));

                lookUpEdit_SubGroup.Properties.DataSource = _query;
                lookUpEdit_SubGroup.Properties.DisplayMember = "ProductSubGroupName";
                lookUpEdit_SubGroup.Properties.ValueMember = "ProductSubGroupId";

                if (_query.Count > 0)
                {
                    lookUpEdit_SubGroup.EditValue = _query[0].ProductSubGroupId;
                }
                else
                {
                    lookUpEdit_SubGroup.EditValue = null;
                }
            }
            theForm.Dispose();
        }


        #endregion

        #region : Taeed :

        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            // Reset on each press so an earlier failure does not block a close after a valid
            // confirm.
            _Error = false;

            // Checks stop at the first empty lookup and mark it with the error provider, so at
            // most one error is shown per press.
            if (lookUpEdit_MainGroup.EditValue == null)
            {
                dxErrorProvider1.SetError(lookUpEdit_MainGroup, "نام گروه اصلی خالی است");
                _Error = true;
                return;
            }

            if (lookUpEdit_SubGroup.EditValue == null)
            {
                dxErrorProvider1.SetError(lookUpEdit_SubGroup, "نام گروه فرعی خالی است");
                _Error = true;
                return;
            }

            // For example, a selected subgroup with id 12 sets NewProductSubGroupId to 12; the
            // main-group choice itself is not returned.
            NewProductSubGroupId = Convert.ToInt32(lookUpEdit_SubGroup.EditValue);
        }

        /// <summary>
        /// Closing is vetoed once after a failed validation in the confirm button, which keeps the
        /// dialog open; the flag is cleared here so it does not block the next close.
        /// </summary>
        private void ProductMainSubGroupChangingForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = _Error;
            _Error = false;
        }

        private void simpleButton_Enseraf_Click(object sender, EventArgs e)
        {
            // Clearing the flag makes sure a cancel right after a failed confirm is not vetoed by
            // FormClosing.
            _Error = false;
        }

        #endregion

        #endregion

    }
}
