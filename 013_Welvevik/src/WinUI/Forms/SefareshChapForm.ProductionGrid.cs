/*
 * Drives the production part of the order form: it fills the customer, warehouse, product-group
 * and product lookups and binds gridControl1 to production rows. Toggling
 * checkEdit_HasProductTolidi is the main entry point. When it is checked, it rebuilds the grid in
 * either the plain-item mode or the formula mode, depending on checkEdit_HasTolidFormula. When it
 * is unchecked, it clears the rows and zeroes the final price. Both grid rebuilds bind to an array
 * copy of a list held in _mySefareshChapData.My_Invoice_TolidDATA, restore a per-mode XML layout
 * or apply a default column order, reload the UOM and warehouse editors, and then apply settings
 * and the active cell. The picker buttons open list dialogs modally, then requery the lookup
 * source and select either the dialog's choice or the first row.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Welvevik.MODEL.DATA;
using System.Data.SqlClient;
using System.IO;
using Stimulsoft.Report;
using DevExpress.XtraEditors;
using Welvevik.WinUI.List;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraDialogs;
using DevExpress.XtraGrid.Views.Grid;
using System.Security.Cryptography;
using Welvevik.MODEL.DapperDTO;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraRichEdit.Model;
using DevExpress.XtraRichEdit;

namespace Welvevik.WinUI.Forms
{
    public partial class SefareshChapForm : MyNavigatedBasedForm
    {
        /// <summary>
        /// Acts only on a non-null value, so clearing the lookup leaves the stored customer and the
        /// four text boxes showing the previous customer.
        /// </summary>
        private void lookUpEdit_Customer_EditValueChanged(object sender, EventArgs e)
        {
            if (lookUpEdit_Customer.EditValue != null)
            {
                _mySefareshChapData.CustomerId = Convert.ToInt32(lookUpEdit_Customer.EditValue);
                // The full customer record is reloaded by id, and the code, address and phone
                // boxes below are filled from that record rather than from the lookup's own row.
                _mySefareshChapData.TheCustomer = m_CustomerDA.GetByIdByDapper(_mySefareshChapData.CustomerId);
                textEdit_CustomerCode.EditValue = _mySefareshChapData.TheCustomer.CustomerCode;
                textEdit_Address.EditValue = _mySefareshChapData.TheCustomer.Address;
                textEdit_OfficeTel.EditValue = _mySefareshChapData.TheCustomer.OfficeTel;
                textEdit_OfficeMobile.EditValue = _mySefareshChapData.TheCustomer.OfficeMobile;
            }
        }

        private void lookUpEdit_Customer_KeyPress(object sender, KeyPressEventArgs e)
        {
        }



        #region Tolid

        /// <summary>
        /// Used when the order has a produced product but no formula. It selects the warehouse and
        /// main group from the saved production data (or the first rows), binds the grid to the
        /// production items, and prepares the editors that the grid's columns use.
        /// </summary>
        private void RefreshGridWithHasProductTolidi()
        {
            DataSet myDataSet_Anbar = new DataSet();
            myDataSet_Anbar = m_AnbarDA.FindAllAnbar();
            lookUpEdit_Anbar.Properties.DataSource = myDataSet_Anbar.Tables["Anbar"];
            lookUpEdit_Anbar.Properties.DisplayMember = "AnbarName";
            lookUpEdit_Anbar.Properties.ValueMember = "AnbarId";
            // An empty warehouse table leaves EditValue as it was. Otherwise a saved AnbarId above
            // zero wins; for example, on a new order with warehouses listed as 3 then 7, warehouse
            // 3 is selected.
            if (myDataSet_Anbar.Tables["Anbar"].Rows.Count > 0)
            {
                if (_mySefareshChapData.My_Invoice_TolidDATA.AnbarId > 0)
                {
                    lookUpEdit_Anbar.EditValue = _mySefareshChapData.My_Invoice_TolidDATA.AnbarId;
                }
                else
                {
                    lookUpEdit_Anbar.EditValue = myDataSet_Anbar.Tables["Anbar"].Rows[0]["AnbarId"];
                }

            }


            DataSet myDataSet_ProductMainGroup = new DataSet();
            myDataSet_ProductMainGroup = m_ProductMainGroupDA.FindAllMain();
            lookUpEdit_MainGroup.Properties.DataSource = myDataSet_ProductMainGroup.Tables["ProductMainGroup"];
            lookUpEdit_MainGroup.Properties.DisplayMember = "ProductMainGroupName";
            lookUpEdit_MainGroup.Properties.ValueMember = "ProductMainGroupId";
            if (myDataSet_ProductMainGroup.Tables["ProductMainGroup"].Rows.Count > 0)
            {
                // The group and product selections are derived from the product-warehouse record
                // only when both ids are known. Main group, subgroup and product are set in that
                // top-down order from the same record.
                if (_mySefareshChapData.My_Invoice_TolidDATA.AnbarId > 0 && _mySefareshChapData.My_Invoice_TolidDATA.ProductId > 0)
                {
                    ProAnbarData_Current = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(_mySefareshChapData.My_Invoice_TolidDATA.AnbarId, _mySefareshChapData.My_Invoice_TolidDATA.ProductId);
                    if (ProAnbarData_Current != null)
                    {
                        lookUpEdit_MainGroup.EditValue = ProAnbarData_Current.TheProduct.theProductSubGroup.ProductMainGroupId;
                        lookUpEdit_SubGroup.EditValue = ProAnbarData_Current.TheProduct.ProductSubGroupId;
                        lookUpEdit_Product.EditValue = ProAnbarData_Current.ProductId;
                    }
                    else
                    {
                        // No product-warehouse record matched the saved warehouse and product, so
                        // the lookups are left unset and the user is warned that the produced item
                        // was not found.
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالای تولیدی یافت نشد");
                    }
                }
                else
                {
                    // With no saved warehouse/product pair, the first main group in the table is
                    // preselected instead.
                    lookUpEdit_MainGroup.EditValue = myDataSet_ProductMainGroup.Tables["ProductMainGroup"].Rows[0]["ProductMainGroupId"];
                }

            }

            // ToArray binds a copy of the list. Items added to or removed from the list afterwards
            // do not show until the grid is rebound by calling this method again.
            gridControl1.DataSource = _mySefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidItemGrid_Dapper.ToArray();
            // The view is initialised and its columns generated from the item type's properties
            // before any layout is applied. The default branch below indexes columns by property
            // name, so each of those names must exist in the item type.
            gridControl1.ForceInitialize();
            gridView1.PopulateColumns();
            // Each mode uses its own layout file (no-formula here, with-formula in
            // RefreshGridWithFormul), so a user's saved column arrangement in one mode does not
            // leak into the other.
            if (File.Exists(SavedGridViewLayoutNoFormulFileName))
            {
                gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutNoFormulFileName);
            }
            else
            {
                // A VisibleIndex of -1 hides these helper columns. The visible ones are then
                // placed in order starting at index 1.
                gridView1.Columns["ProductMainGroupName"].VisibleIndex = -1;
                gridView1.Columns["ProductSubGroupName"].VisibleIndex = -1;
                gridView1.Columns["ProductFanniCode"].VisibleIndex = -1;
                gridView1.Columns["FewInUOM"].VisibleIndex = -1;
                gridView1.Columns["UOMId"].VisibleIndex = -1;
                gridView1.Columns["AnbarId"].VisibleIndex = -1;

                gridView1.Columns["ProductCode"].VisibleIndex = 1;
                gridView1.Columns["Product_AnbarId"].VisibleIndex = 2;
                gridView1.Columns["Few"].VisibleIndex = 3;
                gridView1.Columns["BaseUOMName"].VisibleIndex = 4;
                gridView1.Columns["Price"].VisibleIndex = 5;
                gridView1.Columns["TotalPrice"].VisibleIndex = 6;
                gridView1.Columns["Description"].VisibleIndex = 7;

            }
            // The repository editors are defined before the product list is loaded into the
            // product-id editor, which is the order used here.
            DefinerepositoryNoFormulItems();
            RefreshNewModeProductListInRepositoryProductId();

            List<UOMDTO> lstUOM = m_UOMDA.FindDTOByDapper("");
            repositoryItemLookUpEdit_UOMName.DataSource = lstUOM;
            repositoryItemLookUpEdit_UOMName.ValueMember = "UOMId";
            repositoryItemLookUpEdit_UOMName.DisplayMember = "UOMName";
            // One extra row beyond the item count lets the whole list show without scrolling; for
            // example, 5 units gives 6 drop-down rows.
            repositoryItemLookUpEdit_UOMName.DropDownRows = lstUOM.Count + 1;

            // "(1=1)" keeps the filter valid when nothing is excluded. The
            // AnbarAmaniId_InvoiceTahvil warehouse is left out only when "InvoiceTahvil" occurs in
            // _Kit at a position greater than 0; a match at index 0 does not take this branch.
            string myQueryAnbar = " Where (1=1)";
            if (SplashForm._Kit.IndexOf("InvoiceTahvil") > 0)
            {
                myQueryAnbar = " Where (AnbarId<>" + AnbarAmaniId_InvoiceTahvil + ")";
            }
            List<AnbarDTO> lstAnbar = m_AnbarDA.FindDTOByDapper(myQueryAnbar);
            repositoryItemLookUpEdit_AnbarName.DataSource = lstAnbar;
            repositoryItemLookUpEdit_AnbarName.ValueMember = "AnbarId";
            repositoryItemLookUpEdit_AnbarName.DisplayMember = "AnbarName";
            repositoryItemLookUpEdit_AnbarName.DropDownRows = lstAnbar.Count + 1;

            // The grid options are set first; saved settings and the active row/column are applied
            // only after the columns and editors exist.
            SetGridNoFormulInvoiceForm();

            GetMySetting();
            SelectActiveRowAndColumn();
        }

        /// <summary>
        /// Used when the produced product comes from a production formula. It binds the grid to the
        /// formula's items, makes the cost grid read-only, disables the warehouse and group
        /// pickers, and fills the product lookup from the formula list.
        /// </summary>
        private void RefreshGridWithFormul()
        {
            gridControl1.DataSource = _mySefareshChapData.My_Invoice_TolidDATA.TheTolidFormula.TheTolidFormulaItemFromFormulaGrid_Dapper.ToArray();
            gridControl1.ForceInitialize();
            gridView1.PopulateColumns();
            if (File.Exists(SavedGridViewLayoutWithFormulFileName))
            {
                gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutWithFormulFileName);
            }
            else
            {
                gridView1.Columns["ProductMainGroupName"].VisibleIndex = -1;
                gridView1.Columns["ProductSubGroupName"].VisibleIndex = -1;
                gridView1.Columns["ProductFanniCode"].VisibleIndex = -1;
                gridView1.Columns["FewInUOM"].VisibleIndex = -1;
                gridView1.Columns["UOMId"].VisibleIndex = -1;
                gridView1.Columns["AnbarId"].VisibleIndex = -1;
                gridView1.Columns["ProductCode"].VisibleIndex = 1;
                gridView1.Columns["ProductName"].VisibleIndex = 2;
                gridView1.Columns["Few"].VisibleIndex = 3;
                // NewFew appears only in this formula layout, between Few and the base unit name.
                gridView1.Columns["NewFew"].VisibleIndex = 4;
                gridView1.Columns["BaseUOMName"].VisibleIndex = 5;
                gridView1.Columns["Price"].VisibleIndex = 6;
                gridView1.Columns["TotalPrice"].VisibleIndex = 7;
                gridView1.Columns["Description"].VisibleIndex = 8;
            }
            DefinerepositoryWithFormulItems();

            List<UOMDTO> lstUOM = m_UOMDA.FindDTOByDapper("");
            repositoryItemLookUpEdit_UOMName.DataSource = lstUOM;
            repositoryItemLookUpEdit_UOMName.ValueMember = "UOMId";
            repositoryItemLookUpEdit_UOMName.DisplayMember = "UOMName";
            repositoryItemLookUpEdit_UOMName.DropDownRows = lstUOM.Count + 1;

            string myQueryAnbar = " Where (1=1)";
            if (SplashForm._Kit.IndexOf("InvoiceTahvil") > 0)
            {
                myQueryAnbar = " Where (AnbarId<>" + AnbarAmaniId_InvoiceTahvil + ")";
            }
            List<AnbarDTO> lstAnbar = m_AnbarDA.FindDTOByDapper(myQueryAnbar);
            repositoryItemLookUpEdit_AnbarName.DataSource = lstAnbar;
            repositoryItemLookUpEdit_AnbarName.ValueMember = "AnbarId";
            repositoryItemLookUpEdit_AnbarName.DisplayMember = "AnbarName";
            repositoryItemLookUpEdit_AnbarName.DropDownRows = lstAnbar.Count + 1;

            SetGridWithFormulInvoiceForm();

            GetMySetting();
            SelectActiveRowAndColumn();
            // In formula mode the cost grid cannot be edited. Its first three header buttons are
            // both hidden and disabled, which requires the group to have at least three custom
            // header buttons.
            gridView_Hazineh.OptionsBehavior.ReadOnly = true;

            groupControl_Hazineha.CustomHeaderButtons[0].Properties.Visible = false;
            groupControl_Hazineha.CustomHeaderButtons[1].Properties.Visible = false;
            groupControl_Hazineha.CustomHeaderButtons[2].Properties.Visible = false;
            groupControl_Hazineha.CustomHeaderButtons[0].Properties.Enabled = false;
            groupControl_Hazineha.CustomHeaderButtons[1].Properties.Enabled = false;
            groupControl_Hazineha.CustomHeaderButtons[2].Properties.Enabled = false;

            // Warehouse and group selection is locked here, and their click handlers also check
            // the lookup's Enabled flag, so the picker dialogs cannot open in this mode.
            lookUpEdit_Anbar.Enabled = false;
            simpleButton_Anbar.Enabled = false;
            lookUpEdit_MainGroup.Enabled = false;
            simpleButton_MainGroup.Enabled = false;
            lookUpEdit_SubGroup.Enabled = false;
            simpleButton_SubGroup.Enabled = false;


            DataSet myDataSet_Product = new DataSet();
            // The product list is built from formula rows rather than from the product-group
            // chain. The saved ProductId is selected when it is above zero; otherwise the first
            // formula row's product is used, and an empty table leaves the selection unchanged.
            myDataSet_Product = m_TolidFormulaDA.FindAllFormulaId('T');
            lookUpEdit_Product.Properties.DataSource = myDataSet_Product.Tables["TolidFormula"];
            lookUpEdit_Product.Properties.DisplayMember = "ProductName";
            lookUpEdit_Product.Properties.ValueMember = "ProductId";
            if (myDataSet_Product.Tables["TolidFormula"].Rows.Count > 0)
            {
                if (_mySefareshChapData.My_Invoice_TolidDATA.ProductId > 0)
                {
                    lookUpEdit_Product.EditValue = _mySefareshChapData.My_Invoice_TolidDATA.ProductId;
                }
                else
                {
                    lookUpEdit_Product.EditValue = myDataSet_Product.Tables["TolidFormula"].Rows[0]["ProductId"];
                }


            }
        }

        /// <summary>
        /// The checkbox drives the whole production view: control visibility, which grid mode is
        /// built, the panel state flags, and the final price.
        /// </summary>
        private void checkEdit_HasProductTolidi_CheckedChanged(object sender, EventArgs e)
        {
            dockPanel_Hazineh.Enabled = checkEdit_HasProductTolidi.Checked;
            checkEdit_HasTolidFormula.Visible = checkEdit_HasProductTolidi.Checked;
            labelControl_PhiMavadAvvaliyeh.Visible = checkEdit_HasProductTolidi.Checked;
            comboBoxEdit_PhiMavadAvvaliyeh.Visible = checkEdit_HasProductTolidi.Checked;
            labelControl_TamamShodehKol.Visible = checkEdit_HasProductTolidi.Checked;
            textEdit_TamamShodehKol.Visible = checkEdit_HasProductTolidi.Checked;
            simpleButton_CalculateTamamShodeh.Visible = checkEdit_HasProductTolidi.Checked;
            panelControl_TolidInvoice.Visible = checkEdit_HasProductTolidi.Checked;

            // _MustTolidView mirrors the checkbox so the panel toggling below can compare it with
            // _TolidViewhasShown.
            _MustTolidView = checkEdit_HasProductTolidi.Checked;
            if (checkEdit_HasProductTolidi.Checked == true)
            {
                if (checkEdit_HasTolidFormula.Checked == false)
                {
                    RefreshGridWithHasProductTolidi();
                }
                else
                {
                    RefreshGridWithFormul();
                }
            }
            else
            {
                // Unchecking removes all grid rows instead of rebuilding the grid.
                myJustDelAllRow();
            }
            // _TolidViewhasShown ensures the two panels are shown or hidden only on an actual
            // transition: once when production turns on and once when it turns off. Repeated
            // events in the same state change nothing.
            if (_MustTolidView)
            {
                if (!_TolidViewhasShown)
                {
                    panelControl_IsTolidFormul.Visible = true;
                    panelControl_TolidInvoice.Visible = true;
                    _TolidViewhasShown = true;
                }
            }
            else
            {
                if (_TolidViewhasShown)
                {
                    panelControl_IsTolidFormul.Visible = false;
                    panelControl_TolidInvoice.Visible = false;
                    _TolidViewhasShown = false;
                }

            }
            if (checkEdit_HasProductTolidi.Checked == true)
            {
                // For an existing saved invoice with a product selected, the final price is the
                // price of the first invoice item whose ProductId matches. For example, with items
                // for products 4, 9 and 9 and product 9 selected, the second item's price is used;
                // with no match the price stays 0. In new mode the price is not touched.
                if (!NewMode && _mySefareshChapData.InvoiceId > 0 && lookUpEdit_Product.EditValue != null)
                {
                    textEdit_FinalPrice.EditValue = 0;
                    for (int i = 0; i < _mySefareshChapData.TheInvoice.InvoiceItem.Count; i++)
                    {
                        if (_mySefareshChapData.TheInvoice.InvoiceItem[i].ProductId == Convert.ToInt32(lookUpEdit_Product.EditValue))
                        {
                            textEdit_FinalPrice.EditValue = _mySefareshChapData.TheInvoice.InvoiceItem[i].price;
                            break;
                        }
                    }
                }
                else if (!NewMode && _mySefareshChapData.InvoiceId == 0)
                {
                    textEdit_FinalPrice.EditValue = 0;
                }
            }
            else
            {
                // With production turned off, the final price is always reset to 0.
                textEdit_FinalPrice.EditValue = 0;
            }
        }
        #endregion

        #region digit

        /// <summary>
        /// The dialog opens only while the customer lookup is enabled, searching by the FullName
        /// column with an empty starting character.
        /// </summary>
        private void simpleButton_Customer_Click(object sender, EventArgs e)
        {
            if (lookUpEdit_Customer.Enabled)
                CustomerButtonClick("FullName", "");
        }

        /// <summary>
        /// Opens the customer list modally. On either outcome it reloads the customers that have
        /// Kharid = 1 and IsActive = 1, then picks the dialog's customer (on OK) or the first
        /// customer (otherwise).
        /// </summary>
        private void CustomerButtonClick(string ColName, string myChar)
        {
            CustomersList myfrmCustomersList = new CustomersList(true, ColName, myChar, false);
            // The DialogResult is compared by its name, so only OK takes the first branch; Cancel
            // or closing the dialog falls through to the default-selection branch.
            string myDialogresult = myfrmCustomersList.ShowDialog().ToString();
            List<CustomerSimpleDTO> lstCustomer;
            if (myDialogresult == "OK")
            {
                lstCustomer = m_CustomerDA.FindAllCustomerByDapper(" WHERE     ( Kharid = 1 ) AND (IsActive=1) ");
                lookUpEdit_Customer.Properties.DataSource = lstCustomer;
                lookUpEdit_Customer.Properties.DisplayMember = "CustomerName";
                lookUpEdit_Customer.Properties.ValueMember = "CustomerId";
                // The dialog's customer is used only if its id is above zero and the reloaded list
                // is non-empty; otherwise the lookup is cleared, even when other customers exist.
                if (lstCustomer.Count > 0 && myfrmCustomersList.myCustomerData.CustomerId > 0)
                {
                    lookUpEdit_Customer.EditValue = myfrmCustomersList.myCustomerData.CustomerId;
                }
                else
                {
                    lookUpEdit_Customer.EditValue = null;
                }
            }
            else
            {
                lstCustomer = m_CustomerDA.FindAllCustomerByDapper(" WHERE     ( Kharid = 1 ) AND (IsActive=1) ");
                lookUpEdit_Customer.Properties.DataSource = lstCustomer;
                lookUpEdit_Customer.Properties.DisplayMember = "CustomerName";
                lookUpEdit_Customer.Properties.ValueMember = "CustomerId";
                if (lstCustomer.Count > 0)
                {
                    // Without a choice from the dialog, the first active customer becomes the
                    // selection, or null when none match the filter.
                    lookUpEdit_Customer.EditValue = lstCustomer[0].CustomerId;
                }
                else
                {
                    lookUpEdit_Customer.EditValue = null;
                }
            }

        }
        #endregion

        #region Anbar

        private void lookUpEdit_Anbar_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void simpleButton_Anbar_Click(object sender, EventArgs e)
        {
            if (lookUpEdit_Anbar.Enabled)
                AnbarButtonClick();

        }

        /// <summary>
        /// Works the same way as the customer picker, but for warehouses. Both branches reload
        /// every warehouse, then select the dialog's choice on OK or the first warehouse otherwise.
        /// </summary>
        private void AnbarButtonClick()
        {
            AnbarList myfrmAnbarsList = new AnbarList(true);
            string myDialogresult = myfrmAnbarsList.ShowDialog().ToString();
            if (myDialogresult == "OK")
            {
                DataSet myDataSet_Anbar = new DataSet();
                myDataSet_Anbar = m_AnbarDA.FindAllAnbar();
                lookUpEdit_Anbar.Properties.DataSource = myDataSet_Anbar.Tables["Anbar"];
                lookUpEdit_Anbar.Properties.DisplayMember = "AnbarName";
                lookUpEdit_Anbar.Properties.ValueMember = "AnbarId";
                // An OK result with no valid AnbarId (zero or less) clears the warehouse rather
                // than falling back to the first row.
                if (myDataSet_Anbar.Tables["Anbar"].Rows.Count > 0 && myfrmAnbarsList.Anbar_Data.AnbarId > 0)
                {
                    lookUpEdit_Anbar.EditValue = myfrmAnbarsList.Anbar_Data.AnbarId;
                }
                else
                {
                    lookUpEdit_Anbar.EditValue = null;
                }
                myDataSet_Anbar = null;
            }
            else
            {
                DataSet myDataSet_Anbar = new DataSet();
                myDataSet_Anbar = m_AnbarDA.FindAllAnbar();
                lookUpEdit_Anbar.Properties.DataSource = myDataSet_Anbar.Tables["Anbar"];
                lookUpEdit_Anbar.Properties.DisplayMember = "AnbarName";
                lookUpEdit_Anbar.Properties.ValueMember = "AnbarId";
                if (myDataSet_Anbar.Tables["Anbar"].Rows.Count > 0)
                {
                    lookUpEdit_Anbar.EditValue = myDataSet_Anbar.Tables["Anbar"].Rows[0]["AnbarId"];
                }
                else
                {
                    lookUpEdit_Anbar.EditValue = null;
                }
                myDataSet_Anbar = null;
            }


        }
        #endregion

        #region Product

        private void lookUpEdit_MainGroup_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void simpleButton_MainGroup_Click(object sender, EventArgs e)
        {
            if (lookUpEdit_MainGroup.Enabled)
                ButtonProductMainGroupClick();
        }

        /// <summary>
        /// Both branches reload all main groups. On OK, the first entry of the dialog's returned
        /// list is selected.
        /// </summary>
        private void ButtonProductMainGroupClick()
        {
            ProductMainGroupList myfrmProductMainGroupList = new ProductMainGroupList(true);
            string myDialogresult = myfrmProductMainGroupList.ShowDialog().ToString();
            if (myDialogresult == "OK")
            {
                DataSet myDataSet_ProductMainGroup = new DataSet();
                myDataSet_ProductMainGroup = m_ProductMainGroupDA.FindAllMain();
                lookUpEdit_MainGroup.Properties.DataSource = myDataSet_ProductMainGroup.Tables["ProductMainGroup"];
                lookUpEdit_MainGroup.Properties.DisplayMember = "ProductMainGroupName";
                lookUpEdit_MainGroup.Properties.ValueMember = "ProductMainGroupId";
                // The dialog may return a null list; in that case, or when no main groups exist,
                // the selection is cleared.
                if (myDataSet_ProductMainGroup.Tables["ProductMainGroup"].Rows.Count > 0 && myfrmProductMainGroupList.TheProductMainGroupList != null)
                {
                    lookUpEdit_MainGroup.EditValue = myfrmProductMainGroupList.TheProductMainGroupList[0].ProductMainGroupId;
                }
                else
                {
                    lookUpEdit_MainGroup.EditValue = null;
                    // The subgroup is cleared together with its main group, because a subgroup
                    // belongs to one main group.
                    lookUpEdit_SubGroup.EditValue = null;
                }
                myDataSet_ProductMainGroup = null;
            }
            else
            {
                DataSet myDataSet_ProductMainGroup = new DataSet();
                myDataSet_ProductMainGroup = m_ProductMainGroupDA.FindAllMain();
                lookUpEdit_MainGroup.Properties.DataSource = myDataSet_ProductMainGroup.Tables["ProductMainGroup"];
                lookUpEdit_MainGroup.Properties.DisplayMember = "ProductMainGroupName";
                lookUpEdit_MainGroup.Properties.ValueMember = "ProductMainGroupId";
                if (myDataSet_ProductMainGroup.Tables["ProductMainGroup"].Rows.Count > 0)
                {
                    lookUpEdit_MainGroup.EditValue = myDataSet_ProductMainGroup.Tables["ProductMainGroup"].Rows[0]["ProductMainGroupId"];
                }
                else
                {
                    lookUpEdit_MainGroup.EditValue = null;
                    lookUpEdit_SubGroup.EditValue = null;
                }
                myDataSet_ProductMainGroup = null;
            }
        }
        #endregion

        #region ProductSubGroup

        private void lookUpEdit_SubGroup_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void simpleButton_SubGroup_Click(object sender, EventArgs e)
        {
            if (lookUpEdit_SubGroup.Enabled)
                ProductSubGroupButtonClick();
        }

        /// <summary>
        /// A subgroup can only be picked under an existing main group. A null selection, or an id
        /// that no longer loads from the database, shows the "no main group" warning and stops
        /// before the dialog opens.
        /// </summary>
        private void ProductSubGroupButtonClick()
        {
            if (lookUpEdit_MainGroup.EditValue == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "گروه اصلی ندارید");
                return;
            }
            ProductMainGroupDATA my_ProductMainGroupData = m_ProductMainGroupDA.GetByIdByDapper(Convert.ToInt32(lookUpEdit_MainGroup.EditValue));
            if (my_ProductMainGroupData == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "گروه اصلی ندارید");
                return;
            }
            ProductSubGroupList myfrmProductSubGroupList = new ProductSubGroupList(my_ProductMainGroupData, true);
            string myDialogresult = myfrmProductSubGroupList.ShowDialog().ToString();
            List<ProductSubGroupDTO> lstProductSubGroup;
            if (myDialogresult == "OK")
            {
                // Subgroups are reloaded for the currently selected main group only, so the lookup
                // lists just that group's children.
                lstProductSubGroup = m_ProductSubGroupDA.FindAllSubByDapper(Convert.ToInt32(lookUpEdit_MainGroup.EditValue));
                lookUpEdit_SubGroup.Properties.DataSource = lstProductSubGroup;
                lookUpEdit_SubGroup.Properties.DisplayMember = "ProductSubGroupName";
                lookUpEdit_SubGroup.Properties.ValueMember = "ProductSubGroupId";
                // On OK, the first subgroup in the dialog's returned list is selected; a null list
                // or an empty reload clears the subgroup.
                if (lstProductSubGroup.Count > 0 && myfrmProductSubGroupList.TheProductSubGroupList != null)
                {
                    lookUpEdit_SubGroup.EditValue = myfrmProductSubGroupList.TheProductSubGroupList[0].ProductSubGroupId;
                }
                else
                {
                    lookUpEdit_SubGroup.EditValue = null;
                }

            }
            else
            {
                lstProductSubGroup = m_ProductSubGroupDA.FindAllSubByDapper(Convert.ToInt32(lookUpEdit_MainGroup.EditValue));
                lookUpEdit_SubGroup.Properties.DataSource = lstProductSubGroup;
                lookUpEdit_SubGroup.Properties.DisplayMember = "ProductSubGroupName";
                lookUpEdit_SubGroup.Properties.ValueMember = "ProductSubGroupId";
                if (lstProductSubGroup.Count > 0)
                {
                    // Without a dialog choice, the first subgroup of the main group is selected,
                    // or null when the group has none.
                    lookUpEdit_SubGroup.EditValue = lstProductSubGroup[0].ProductSubGroupId;
                }
                else
                {
                    lookUpEdit_SubGroup.EditValue = null;
                }

            }
        }
        #endregion

        #region lookUpEdit_Product
        private void lookUpEdit_Product_KeyPress(object sender, KeyPressEventArgs e)
        {
        }
        #endregion
    }
}
