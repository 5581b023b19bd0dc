/*
 * Holds the part of the invoice form that sets up the header lookups and the items grid, and hides
 * menu items by user rights. The header picks run in a chain: warehouse (Anbar), main group, sub
 * group, then product. A new main group reloads the sub groups and picks the first one. A
 * warehouse or sub group change reloads the products that exist in that warehouse and sub group. A
 * product change loads the product-in-warehouse record into ProAnbarData_Current and fills the
 * unit, stock and purchase price boxes. Pressing any key other than Enter in a lookup, or clicking
 * its button, opens a picker dialog and then reloads that lookup.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.WinUI.List;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceTajziyehNoFormulForm : MySimpleBasedSizableForm
    {
        #region Method

        /// <summary>
        /// Supervisors skip every check and see all items. For others, each missing right hides its
        /// own bar item. The price-inquiry submenu is hidden only when all four inquiry rights are
        /// off. For example, a user with only EstelamPriceFCustomer loses both the F and K buttons
        /// but keeps the submenu.
        /// </summary>
        private void UserPermissionInMenuItem()
        {
            if (!HomePageForm.CurrentUser_Data.SuperVisor)
            {
                if (!HomePageForm.CurrentUser_Data.SoftwareSetting)
                    barButtonItem_SoftwareSetting.Visibility = BarItemVisibility.Never;
                if (!HomePageForm.CurrentUser_Data.EditProduct)
                    barButtonItem_ChangeSpecificationOfProduct.Visibility = BarItemVisibility.Never;
                if (!HomePageForm.CurrentUser_Data.EstelamPriceF)
                {
                    // The price-inquiry buttons are also disabled, not just hidden. The settings
                    // and edit-product items are only hidden.
                    barButtonItem_EstelamPriceF.Visibility = BarItemVisibility.Never;
                    barButtonItem_EstelamPriceF.Enabled = false;
                }
                if (!HomePageForm.CurrentUser_Data.EstelamPriceK)
                {
                    barButtonItem_EstelamPriceK.Visibility = BarItemVisibility.Never;
                    barButtonItem_EstelamPriceK.Enabled = false;
                }
                // Hiding the whole submenu covers all its entries at once, including the customer
                // variants, which have no individual handling here.
                if (!(HomePageForm.CurrentUser_Data.EstelamPriceF) && !(HomePageForm.CurrentUser_Data.EstelamPriceK) && !(HomePageForm.CurrentUser_Data.EstelamPriceFCustomer) && !HomePageForm.CurrentUser_Data.EstelamPriceKCustomer)
                {
                    barSubItem_EstelamPrice.Visibility = BarItemVisibility.Never;
                    barSubItem_EstelamPrice.Enabled = false;
                }
            }
        }
        /// <summary>
        /// Puts keyboard focus on the items grid, starting from the auto-filter row, so the user
        /// can type at once. The target cell depends on FewOneAtInvoice and on whether the grid has
        /// rows. The editor is closed and reopened at the end, so the in-place editor opens in the
        /// cell that ends up focused.
        /// </summary>
        private void SelectActiveRowAndColumn()
        {
            GridView ActiveGridView = ((GridView)this.gridView1);
            ActiveGridView.GridControl.Focus();
            // The auto-filter row is focused and selected first, so every branch below starts from
            // the same known row.
            ActiveGridView.FocusedRowHandle = GridControl.AutoFilterRowHandle;
            ActiveGridView.SelectRow(ActiveGridView.FocusedRowHandle);
            // When FewOneAtInvoice is set, focus stays on the filter row in the first visible
            // column, whatever rows exist.
            if (!FewOneAtInvoice)
            {
                // DataSource must be a sequence of Invoice_TolidItemGrid_DapperDATA. For any other
                // type, 'as' yields null and ToList throws.
                if ((ActiveGridView.GridControl.DataSource as IEnumerable<Invoice_TolidItemGrid_DapperDATA>).ToList().Count > 0)
                {
                    if (ActiveGridView.Columns["Few"].Visible)
                    {//اگر نام حقیقی ستون تعداد فعال بود
                        // With rows present and the Few column visible, MovePrev steps the focus
                        // away from the filter row, and the Few cell is focused so the quantity
                        // can be typed directly.
                        ActiveGridView.MovePrev();
                        ActiveGridView.FocusedColumn = ActiveGridView.Columns["Few"];
                    }//اگر نام حقیقی ستون تعداد فعال بود
                    else
                    {
                        // If Few is hidden, focus returns to the filter row. The VisibleColumns
                        // count check avoids indexing an empty collection when every column is
                        // hidden.
                        ActiveGridView.FocusedRowHandle = GridControl.AutoFilterRowHandle;
                        if (ActiveGridView.VisibleColumns.Count > 0)
                        {
                            ActiveGridView.FocusedColumn = ActiveGridView.VisibleColumns[0];
                        }
                    }
                }
                else
                {
                    ActiveGridView.FocusedRowHandle = GridControl.AutoFilterRowHandle;
                    if (ActiveGridView.VisibleColumns.Count > 0)
                    {
                        ActiveGridView.FocusedColumn = ActiveGridView.VisibleColumns[0];
                    }
                }
            }
            else
            {
                if (ActiveGridView.VisibleColumns.Count > 0)
                {
                    ActiveGridView.FocusedColumn = ActiveGridView.VisibleColumns[0];
                }
            }
            // HideEditor and then ShowEditor close any editor left open on the old cell and open a
            // fresh one on the newly focused cell.
            ActiveGridView.HideEditor();
            ActiveGridView.ShowEditor();
        }
        /// <summary>
        /// Sets up the items grid's columns. Id columns and ProductName are hidden and also removed
        /// from the column chooser and the filter, so the user cannot bring them back. Every column
        /// named here is assumed to exist in the bound data.
        /// </summary>
        private void SetGridInvoiceForm()
        {
            gridView1.Columns["Invoice_TolidItemId"].Visible = false;
            gridView1.Columns["Invoice_TolidItemId"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["Invoice_TolidItemId"].OptionsFilter.AllowFilter = false;
            gridView1.Columns["ProductName"].Visible = false;
            gridView1.Columns["ProductName"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["ProductName"].OptionsFilter.AllowFilter = false;
            gridView1.Columns["ProductId"].Visible = false;
            gridView1.Columns["ProductId"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["ProductId"].OptionsFilter.AllowFilter = false;
            gridView1.Columns["BaseUOMId"].Visible = false;
            gridView1.Columns["BaseUOMId"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["BaseUOMId"].OptionsFilter.AllowFilter = false;
            // When the RenameFewInvoice setting is on, the Few column takes its caption from
            // FewInvoiceText. Text that is empty or only whitespace falls back to the default
            // caption.
            if (m_SoftwareSettingDA.GetBoolByName("RenameFewInvoice"))
            {
                string FewInvoiceText = m_SoftwareSettingDA.GetStringByName("FewInvoiceText");
                if (FewInvoiceText.Trim() == "")
                    FewInvoiceText = "تعداد";
                gridView1.Columns["Few"].Caption = FewInvoiceText;
            }
            // _Kit is searched as plain text. Any occurrence of "ProductFanniCode" inside it keeps
            // the column available; otherwise the column is hidden and locked like the id columns.
            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
            {
                gridView1.Columns["ProductFanniCode"].Visible = false;
                gridView1.Columns["ProductFanniCode"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["ProductFanniCode"].OptionsFilter.AllowFilter = false;
            }
            // These are computed or lookup columns. They are made read-only and unfocusable, so
            // Tab and arrow navigation skips them and only the editable cells receive input.
            gridView1.Columns["FewInUOM"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["FewInUOM"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["FewInUOM"].OptionsColumn.ReadOnly = true;
            gridView1.Columns["BaseUOMName"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["BaseUOMName"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["BaseUOMName"].OptionsColumn.ReadOnly = true;
            gridView1.Columns["TotalPrice"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["TotalPrice"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["TotalPrice"].OptionsColumn.ReadOnly = true;
            gridView1.Columns["ProductMainGroupName"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["ProductMainGroupName"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["ProductMainGroupName"].OptionsColumn.ReadOnly = true;
            gridView1.Columns["ProductSubGroupName"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["ProductSubGroupName"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["ProductSubGroupName"].OptionsColumn.ReadOnly = true;
        }

        #endregion

        #region  Event

        /// <summary>
        /// Runs each time the warehouse dropdown inside the grid opens. PopulateColumns rebuilds
        /// the dropdown columns from the current data source, so the hiding and captions must be
        /// reapplied every time. The count check skips all of this when there is no data, which
        /// would otherwise fail on the named indexers. Unlike the header warehouse lookup, this one
        /// also hides the address and description.
        /// </summary>
        private void repositoryItemLookUpEdit_AnbarName_QueryPopUp(object sender, CancelEventArgs e)
        {
            LookUpEdit ActiveLookUpEdit = sender as LookUpEdit;
            if (ActiveLookUpEdit != null)
            {
                ActiveLookUpEdit.Properties.PopulateColumns();
                if (ActiveLookUpEdit.Properties.Columns.Count > 0)
                {
                    ActiveLookUpEdit.Properties.Columns["AnbarId"].Visible = false;
                    ActiveLookUpEdit.Properties.Columns["AnbarAddress"].Visible = false;
                    ActiveLookUpEdit.Properties.Columns["Description"].Visible = false;
                    ActiveLookUpEdit.Properties.Columns["AnbarName"].Caption = "نام انبار";
                }
            }
        }
        /// <summary>
        /// Same rebuild-then-hide pattern for the main group dropdown: only the code and the name
        /// remain visible.
        /// </summary>
        private void lookUpEdit_MainGroup_QueryPopUp(object sender, CancelEventArgs e)
        {
            LookUpEdit ActiveLookUpEdit = sender as LookUpEdit;
            if (ActiveLookUpEdit != null)
            {
                ActiveLookUpEdit.Properties.PopulateColumns();
                if (ActiveLookUpEdit.Properties.Columns.Count > 0)
                {
                    ActiveLookUpEdit.Properties.Columns["ProductMainGroupId"].Visible = false;
                    ActiveLookUpEdit.Properties.Columns["ProductMainGroupCode"].Caption = "کد گروه";
                    ActiveLookUpEdit.Properties.Columns["ProductMainGroupName"].Caption = "نام گروه";
                }
            }
        }
        /// <summary>
        /// The header warehouse dropdown hides only the id, so every other field the data source
        /// returns stays visible beside the name.
        /// </summary>
        private void lookUpEdit_Anbar_QueryPopUp(object sender, CancelEventArgs e)
        {
            LookUpEdit ActiveLookUpEdit = sender as LookUpEdit;
            if (ActiveLookUpEdit != null)
            {
                ActiveLookUpEdit.Properties.PopulateColumns();
                if (ActiveLookUpEdit.Properties.Columns.Count > 0)
                {
                    ActiveLookUpEdit.Properties.Columns["AnbarId"].Visible = false;
                    ActiveLookUpEdit.Properties.Columns["AnbarName"].Caption = "نام انبار";
                }
            }
        }
        /// <summary>
        /// The sub group dropdown shows code and name, with the same captions as the main group
        /// dropdown.
        /// </summary>
        private void lookUpEdit_SubGroup_QueryPopUp(object sender, CancelEventArgs e)
        {
            LookUpEdit ActiveLookUpEdit = sender as LookUpEdit;
            if (ActiveLookUpEdit != null)
            {
                ActiveLookUpEdit.Properties.PopulateColumns();
                if (ActiveLookUpEdit.Properties.Columns.Count > 0)
                {
                    ActiveLookUpEdit.Properties.Columns["ProductSubGroupId"].Visible = false;
                    ActiveLookUpEdit.Properties.Columns["ProductSubGroupCode"].Caption = "کد گروه";
                    ActiveLookUpEdit.Properties.Columns["ProductSubGroupName"].Caption = "نام گروه";
                }
            }
        }
        /// <summary>
        /// The product list comes from the product-in-warehouse table, so it carries AnbarId as
        /// well as ProductId. Both are hidden, leaving the code and name.
        /// </summary>
        private void lookUpEdit_Product_QueryPopUp(object sender, CancelEventArgs e)
        {
            LookUpEdit ActiveLookUpEdit = sender as LookUpEdit;
            if (ActiveLookUpEdit != null)
            {
                ActiveLookUpEdit.Properties.PopulateColumns();
                if (ActiveLookUpEdit.Properties.Columns.Count > 0)
                {
                    ActiveLookUpEdit.Properties.Columns["AnbarId"].Visible = false;
                    ActiveLookUpEdit.Properties.Columns["ProductId"].Visible = false;
                    ActiveLookUpEdit.Properties.Columns["ProductCode"].Caption = "کد کالا";
                    ActiveLookUpEdit.Properties.Columns["ProductName"].Caption = "نام کالا";
                }
            }
        }
        /// <summary>
        /// Lets through digits, backspace (8) and the dot (46), and suppresses every other key.
        /// char.IsNumber also accepts non-Latin Unicode digits such as Persian ones.
        /// </summary>
        private void textEdit_TedadTolidi_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != 46)//غیر از کلید دات
            {
                if (!char.IsNumber(e.KeyChar) && e.KeyChar != 8)//اگر عدد نیست و کلید بک اسپیس [پاک] هم ندارد
                {
                    e.Handled = true;//هندل صورت می گیرد که از تایپ جلوگیری کند
                }
            }
        }
        /// <summary>
        /// Products are loaded only when both a warehouse and a sub group are selected; otherwise
        /// the product is cleared. The first product found is preselected, or none if the list is
        /// empty.
        /// </summary>
        private void lookUpEdit_Anbar_EditValueChanged(object sender, EventArgs e)
        {
            if (lookUpEdit_Anbar.EditValue != null && lookUpEdit_SubGroup.EditValue != null)
            {
                DataSet ds_Pro_Anbar = new DataSet();
                // The returned DataSet is expected to hold a table named "Product_Anbar". The
                // lookup binds to that table, with ProductId as the value and ProductName as the
                // text.
                ds_Pro_Anbar = m_Product_AnbarDA.FindAllProductInAnbar(Convert.ToInt32(lookUpEdit_Anbar.EditValue), Convert.ToInt32(lookUpEdit_SubGroup.EditValue));
                lookUpEdit_Product.Properties.DataSource = ds_Pro_Anbar.Tables["Product_Anbar"];
                lookUpEdit_Product.Properties.DisplayMember = "ProductName";
                lookUpEdit_Product.Properties.ValueMember = "ProductId";
                if (ds_Pro_Anbar.Tables["Product_Anbar"].Rows.Count > 0)
                {
                    lookUpEdit_Product.EditValue = ds_Pro_Anbar.Tables["Product_Anbar"].Rows[0]["ProductId"];
                }
                else
                {
                    lookUpEdit_Product.EditValue = null;
                }
                // The product handler is called directly so the unit, stock and price boxes
                // refresh even when the selected product id is the same as before. An unchanged
                // value would not raise a change event.
                lookUpEdit_Product_EditValueChanged(lookUpEdit_Product, EventArgs.Empty);
                ds_Pro_Anbar = null;
            }
            else
            {
                lookUpEdit_Product.EditValue = null;
            }
        }
        /// <summary>
        /// A main group change rebuilds the sub group list for that group and selects its first
        /// entry, or clears the sub group when the group has none. With no main group selected, the
        /// sub group is cleared.
        /// </summary>
        private void lookUpEdit_MainGroup_EditValueChanged(object sender, EventArgs e)
        {
            if (lookUpEdit_MainGroup.EditValue != null)
            {
                List<ProductSubGroupDTO> ds_Sub = m_SubDA.FindAllSubByDapper(Convert.ToInt32(lookUpEdit_MainGroup.EditValue));
                lookUpEdit_SubGroup.Properties.DataSource = ds_Sub;
                lookUpEdit_SubGroup.Properties.DisplayMember = "ProductSubGroupName";
                lookUpEdit_SubGroup.Properties.ValueMember = "ProductSubGroupId";
                if (ds_Sub.Count > 0)
                {
                    lookUpEdit_SubGroup.EditValue = ds_Sub[0].ProductSubGroupId;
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
        /// Mirrors the warehouse handler with the same two preconditions, but leaves the detail
        /// boxes to the product lookup's own change handling.
        /// </summary>
        private void lookUpEdit_SubGroup_EditValueChanged(object sender, EventArgs e)
        {
            if (lookUpEdit_Anbar.EditValue != null && lookUpEdit_SubGroup.EditValue != null)
            {
                DataSet ds_Pro_Anbar = new DataSet();
                ds_Pro_Anbar = m_Product_AnbarDA.FindAllProductInAnbar(Convert.ToInt32(lookUpEdit_Anbar.EditValue), Convert.ToInt32(lookUpEdit_SubGroup.EditValue));
                lookUpEdit_Product.Properties.DataSource = ds_Pro_Anbar.Tables["Product_Anbar"];
                lookUpEdit_Product.Properties.DisplayMember = "ProductName";
                lookUpEdit_Product.Properties.ValueMember = "ProductId";
                if (ds_Pro_Anbar.Tables["Product_Anbar"].Rows.Count > 0)
                {
                    lookUpEdit_Product.EditValue = ds_Pro_Anbar.Tables["Product_Anbar"].Rows[0]["ProductId"];
                }
                else
                {
                    lookUpEdit_Product.EditValue = null;
                }
                ds_Pro_Anbar = null;
            }
            else
            {
                lookUpEdit_Product.EditValue = null;
            }
        }
        /// <summary>
        /// Reads the selected product from the sender, so the direct call from the warehouse
        /// handler must pass lookUpEdit_Product. A null product value converts to 0, so the lookup
        /// is then made with product id 0.
        /// </summary>
        private void lookUpEdit_Product_EditValueChanged(object sender, EventArgs e)
        {
            LookUpEdit _Product_LookUp = sender as LookUpEdit;
            if ((lookUpEdit_Anbar.EditValue != null) && (_Product_LookUp != null))
            {
                // Fetches the record for this warehouse and product pair. ProAnbarData_Current
                // keeps it for the rest of the form, and it is reset to null whenever no pair can
                // be resolved.
                ProAnbarData_Current = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(Convert.ToInt32(lookUpEdit_Anbar.EditValue), Convert.ToInt32(_Product_LookUp.EditValue));
                if (ProAnbarData_Current != null)
                {
                    textEdit_UOMName.EditValue = ProAnbarData_Current.TheProduct.theUOM.UOMName;
                    // Stock and purchase price are turned into text with the invariant culture, so
                    // the decimal separator is always '.', whatever the system culture, before
                    // FixedMyNumber formats them.
                    textEdit_Exist.EditValue = m_CommonDA.FixedMyNumber(ProAnbarData_Current.Exist.ToString(CultureInfo.InvariantCulture));
                    textEdit_PurchasePrice.EditValue = m_CommonDA.FixedMyNumber(ProAnbarData_Current.TheProduct.PurchasePrice.ToString(CultureInfo.InvariantCulture));
                }
                else
                {
                    // Either failure path leaves the same cleared state: an empty unit name, zero
                    // stock and zero purchase price.
                    ProAnbarData_Current = null;
                    textEdit_UOMName.EditValue = "";
                    textEdit_Exist.EditValue = 0;
                    textEdit_PurchasePrice.EditValue = 0;
                }
            }
            else
            {
                ProAnbarData_Current = null;
                textEdit_UOMName.EditValue = "";
                textEdit_Exist.EditValue = 0;
                textEdit_PurchasePrice.EditValue = 0;
            }
        }
        /// <summary>
        /// Enter passes through untouched. Any other key is swallowed and opens the warehouse
        /// picker instead, so the lookup text cannot be typed into directly.
        /// </summary>
        private void lookUpEdit_Anbar_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                return;
            }
            else
            {
                e.Handled = true;
                AnbarButtonClick();
            }
        }
        /// <summary>
        /// The button does nothing while the lookup is disabled, so a locked header cannot be
        /// changed this way.
        /// </summary>
        private void simpleButton_Anbar_Click(object sender, EventArgs e)
        {
            if (lookUpEdit_Anbar.Enabled)
            {
                AnbarButtonClick();
            }
        }
        /// <summary>
        /// Opens the warehouse list dialog and afterwards reloads all warehouses in either outcome,
        /// so the lookup shows the current table. On OK, the dialog's chosen AnbarId is selected.
        /// On cancel, the first warehouse is selected, or none, rather than the previous choice.
        /// </summary>
        private void AnbarButtonClick()
        {
            AnbarList CustomerLoad = new AnbarList(true);
            if (CustomerLoad.ShowDialog() == DialogResult.OK)
            {
                DataSet ds_Anbar2 = new DataSet();
                ds_Anbar2 = m_AnbarDA.FindAllAnbar();
                lookUpEdit_Anbar.Properties.DataSource = ds_Anbar2.Tables["Anbar"];
                lookUpEdit_Anbar.Properties.DisplayMember = "AnbarName";
                lookUpEdit_Anbar.Properties.ValueMember = "AnbarId";
                ds_Anbar2 = null;
                // Anbar_Data is read only on OK. It is assumed to be set by the dialog whenever it
                // returns OK.
                lookUpEdit_Anbar.EditValue = CustomerLoad.Anbar_Data.AnbarId;
            }
            else
            {
                DataSet ds_Anbar2 = new DataSet();
                ds_Anbar2 = m_AnbarDA.FindAllAnbar();
                lookUpEdit_Anbar.Properties.DataSource = ds_Anbar2.Tables["Anbar"];
                lookUpEdit_Anbar.Properties.DisplayMember = "AnbarName";
                lookUpEdit_Anbar.Properties.ValueMember = "AnbarId";
                if (ds_Anbar2.Tables["Anbar"].Rows.Count > 0)
                {
                    lookUpEdit_Anbar.EditValue = ds_Anbar2.Tables["Anbar"].Rows[0]["AnbarId"];
                }
                else
                {
                    lookUpEdit_Anbar.EditValue = null;
                }
                ds_Anbar2 = null;
            }
            // The dialog is shown with ShowDialog, so closing it does not dispose it; it is
            // disposed here once its result has been read.
            CustomerLoad.Dispose();
        }
        /// <summary>
        /// Same Enter-passes and other-keys-open-picker rule as the warehouse lookup, applied to
        /// the main group.
        /// </summary>
        private void lookUpEdit_MainGroup_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                return;
            }
            else
            {
                e.Handled = true;
                MainGroupButtonClick();
            }
        }
        /// <summary>
        /// The main group button is ignored while its lookup is disabled.
        /// </summary>
        private void simpleButton_MainGroup_Click(object sender, EventArgs e)
        {
            if (lookUpEdit_MainGroup.Enabled)
            {
                MainGroupButtonClick();
            }
        }
        /// <summary>
        /// On OK, the group to select comes from the dialog's TheProductMainGroupList if that is
        /// set, otherwise from the first reloaded row. A non-null but empty list would fail at
        /// index 0. On cancel, the first row is selected, or null when there are no groups.
        /// </summary>
        private void MainGroupButtonClick()
        {
            ProductMainGroupList MainGroupLoad = new ProductMainGroupList(true);
            if (MainGroupLoad.ShowDialog() == DialogResult.OK)
            {
                DataSet ds_group = new DataSet();
                ds_group = m_MainDA.FindAllMain();
                lookUpEdit_MainGroup.Properties.DataSource = ds_group.Tables["ProductMainGroup"];
                lookUpEdit_MainGroup.Properties.DisplayMember = "ProductMainGroupName";
                lookUpEdit_MainGroup.Properties.ValueMember = "ProductMainGroupId";
                if (MainGroupLoad.TheProductMainGroupList != null)
                {
                    // Setting the main group here starts the chain that reloads sub groups and
                    // then products.
                    lookUpEdit_MainGroup.EditValue = MainGroupLoad.TheProductMainGroupList[0].ProductMainGroupId;
                }
                else if (ds_group.Tables["ProductMainGroup"].Rows.Count > 0)
                {
                    lookUpEdit_MainGroup.EditValue = ds_group.Tables["ProductMainGroup"].Rows[0]["ProductMainGroupId"];
                }
                else
                {
                    lookUpEdit_MainGroup.EditValue = null;
                }
                ds_group = null;
            }
            else
            {
                DataSet ds_group = new DataSet();
                ds_group = m_MainDA.FindAllMain();
                lookUpEdit_MainGroup.Properties.DataSource = ds_group.Tables["ProductMainGroup"];
                lookUpEdit_MainGroup.Properties.DisplayMember = "ProductMainGroupName";
                lookUpEdit_MainGroup.Properties.ValueMember = "ProductMainGroupId";
                if (ds_group.Tables["ProductMainGroup"].Rows.Count > 0)
                {
                    lookUpEdit_MainGroup.EditValue = ds_group.Tables["ProductMainGroup"].Rows[0]["ProductMainGroupId"];
                }
                else
                {
                    lookUpEdit_MainGroup.EditValue = null;
                }
                ds_group = null;
            }
            MainGroupLoad.Dispose();
        }
        /// <summary>
        /// Same key rule as the other header lookups, this time opening the sub group picker.
        /// </summary>
        private void lookUpEdit_SubGroup_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                return;
            }
            else
            {
                e.Handled = true;
                SubGroupButtonClick();
            }
        }
        /// <summary>
        /// The sub group button is ignored while its lookup is disabled.
        /// </summary>
        private void simpleButton_SubGroup_Click(object sender, EventArgs e)
        {
            if (lookUpEdit_SubGroup.Enabled)
            {
                SubGroupButtonClick();
            }
        }
        /// <summary>
        /// Works only once a main group is chosen; with none, it returns without opening anything.
        /// The dialog receives the main group record fetched by its id. Sub groups are reloaded for
        /// that group whatever the dialog returns.
        /// </summary>
        private void SubGroupButtonClick()
        {
            if (lookUpEdit_MainGroup.EditValue != null)
            {
                ProductSubGroupList SubGroupLoad = new ProductSubGroupList(m_MainDA.GetByIdByDapper(Convert.ToInt32(lookUpEdit_MainGroup.EditValue)), true);
                if (SubGroupLoad.ShowDialog() == DialogResult.OK)
                {
                    List<ProductSubGroupDTO> ds_SubGroup = m_SubDA.FindAllSubByDapper(Convert.ToInt32(lookUpEdit_MainGroup.EditValue));
                    lookUpEdit_SubGroup.Properties.DataSource = ds_SubGroup;
                    lookUpEdit_SubGroup.Properties.DisplayMember = "ProductSubGroupName";
                    lookUpEdit_SubGroup.Properties.ValueMember = "ProductSubGroupId";
                    if (SubGroupLoad.TheProductSubGroupList != null)
                    {
                        // The dialog's chosen sub group takes priority. Its list must have at
                        // least one item when it is not null.
                        lookUpEdit_SubGroup.EditValue = SubGroupLoad.TheProductSubGroupList[0].ProductSubGroupId;
                    }
                    else if (ds_SubGroup.Count > 0)
                    {
                        lookUpEdit_SubGroup.EditValue = ds_SubGroup[0].ProductSubGroupId;
                    }
                    else
                    {
                        lookUpEdit_SubGroup.EditValue = null;
                    }
                }
                else
                {
                    List<ProductSubGroupDTO> ds_SubGroup = m_SubDA.FindAllSubByDapper(Convert.ToInt32(lookUpEdit_MainGroup.EditValue));
                    lookUpEdit_SubGroup.Properties.DataSource = ds_SubGroup;
                    lookUpEdit_SubGroup.Properties.DisplayMember = "ProductSubGroupName";
                    lookUpEdit_SubGroup.Properties.ValueMember = "ProductSubGroupId";
                    if (ds_SubGroup.Count > 0)
                    {
                        lookUpEdit_SubGroup.EditValue = ds_SubGroup[0].ProductSubGroupId;
                    }
                    else
                    {
                        lookUpEdit_SubGroup.EditValue = null;
                    }
                }
                // The dialog is disposed only inside the main-group check, which is also the only
                // place it is created.
                SubGroupLoad.Dispose();
            }
        }
        /// <summary>
        /// Enter passes through; any other key is swallowed and ProductButtonClick is called
        /// instead of typing.
        /// </summary>
        private void lookUpEdit_Product_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                return;
            }
            else
            {
                e.Handled = true;
                ProductButtonClick();
            }
        }
        /// <summary>
        /// ProductButtonClick runs only while the product lookup is enabled.
        /// </summary>
        private void simpleButton_Product_Click(object sender, EventArgs e)
        {
            if (lookUpEdit_Product.Enabled)
            {
                ProductButtonClick();
            }
        }

        #endregion
    }
}
