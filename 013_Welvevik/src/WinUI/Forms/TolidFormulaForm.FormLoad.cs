/*
 * Sets up TolidFormulaForm on load and drives its lookups and item grid. Loading restores the
 * saved window, dock and grid layouts, applies per-user menu rules and column rules, and then puts
 * focus on the grid's new-item row. The Anbar, main-group and sub-group lookups cascade. Choosing
 * a main group reloads the sub-groups and selects the first one. That reloads the products for the
 * current Anbar and sub-group and selects the first product, which in NewMode fills
 * ProAnbarData_Current and the unit and Exist boxes. Pressing Enter in the ProductFanniCode grid
 * cell resolves a product from the typed code, adds it to the grid and puts focus back on the
 * entry row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DapperDTO;

namespace Welvevik.WinUI.Forms
{
    public partial class TolidFormulaForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Fills the lookup editor used by the grid's Product_AnbarId column for an existing
        /// formula. The first clause keeps active products, drops the marker model, and drops the
        /// AnbarAmaniId_InvoiceTahvil Anbar when the kit string contains InvoiceTahvil. The second
        /// clause limits joined TolidFormulaItem rows to the given formula id. Both clauses go to
        /// the DA as raw SQL text. The editor stores Product_AnbarId and shows ProductName, so a
        /// grid cell shows a name only when its id is in the returned list.
        /// </summary>
        private void RefreshEditModeProductListInRepositoryProductId(int tolidFormulaId)
        {
            string Where = " where  (Product.IsActive=1)  ";
            Where += " AND (Model <> '#*Not_Article*#') ";
            if (SplashForm._Kit.IndexOf("InvoiceTahvil") > 0)
            {
                Where += " AND (dbo.Product_Anbar.AnbarId <> " + AnbarAmaniId_InvoiceTahvil + ") ";
            }
            string JoinToStr = " WHERE (dbo.TolidFormulaItem.TolidFormulaId = " + tolidFormulaId + ")";
            List<ProductSearchInTolidFormulaDapperDTO> lstProductData = m_ProductDA.FindProductSearchInTolidFormulaDTOByDapper(Where, JoinToStr);
            repositoryItemGridLookUpEdit_Product_AnbarId.DataSource = lstProductData;
            repositoryItemGridLookUpEdit_Product_AnbarId.ValueMember = "Product_AnbarId";
            repositoryItemGridLookUpEdit_Product_AnbarId.DisplayMember = "ProductName";
            // PopulateViewColumns rebuilds the popup's columns from the properties of the list
            // just assigned, so columns added to the DTO appear without designer changes.
            repositoryItemGridLookUpEdit_Product_AnbarId.PopulateViewColumns();
        }
        /// <summary>
        /// The order of steps matters. The saved grid layout is restored first, and
        /// SetGridInvoiceForm runs after it, so its column rules win over anything in the saved
        /// file. SelectActiveRowAndColumn runs last, so focus is placed only after every column has
        /// its final visibility.
        /// </summary>
        private void TolidFormulaForm_Load(object sender, EventArgs e)
        {
            barStaticItem_TitleText.Caption = this.Text;
            int FormLeft = 0;
            int FormTop = 0;
            int FormHeight = 0;
            int FormWidth = 0;
            // ReadFromXML returns the stored bounds through out parameters. A zero height or width
            // counts as "nothing saved", and the designer size is kept.
            ReadFromXML(mListLayout, out FormLeft, out FormTop, out FormHeight, out FormWidth);
            if (FormHeight > 0 && FormWidth > 0)
            {
                // Negative coordinates are clamped to zero, so a saved Left of -8 opens at 0
                // rather than partly off the left edge.
                this.Left = FormLeft < 0 ? 0 : FormLeft;
                this.Top = FormTop < 0 ? 0 : FormTop;
                this.Height = FormHeight;
                this.Width = FormWidth;
            }
            if (File.Exists(myDockLayout))
            {
                dockManager1.RestoreLayoutFromXml(myDockLayout);
            }
            if (File.Exists(SavedGridViewLayoutFileName))
            {
                gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
            }
            else
            {
                // These defaults apply only when no saved grid layout exists. VisibleIndex -1
                // hides a column while keeping it in the grid, and the visible ones are placed in
                // order 1 to 5.
                this.gridView1.Columns["ProductMainGroupName"].VisibleIndex = -1;
                this.gridView1.Columns["ProductSubGroupName"].VisibleIndex = -1;
                this.gridView1.Columns["ProductFanniCode"].VisibleIndex = -1;
                this.gridView1.Columns["FewInUOM"].VisibleIndex = -1;
                this.gridView1.Columns["UOMId"].VisibleIndex = -1;
                this.gridView1.Columns["AnbarId"].VisibleIndex = -1;
                this.gridView1.Columns["ProductCode"].VisibleIndex = 1;
                this.gridView1.Columns["Product_AnbarId"].VisibleIndex = 2;
                this.gridView1.Columns["Few"].VisibleIndex = 3;
                this.gridView1.Columns["BaseUOMName"].VisibleIndex = 4;
                this.gridView1.Columns["Description"].VisibleIndex = 5;
            }
            // Grouping, sorting and the group-panel menu are switched off after the restore, so a
            // saved layout that allowed them cannot turn them back on.
            this.gridView1.OptionsCustomization.AllowGroup = false;
            this.gridView1.OptionsCustomization.AllowSort = false;
            this.gridView1.OptionsMenu.EnableGroupPanelMenu = false;
            GetMySetting();

            UserPermissionInMenuItem();
            SetGridInvoiceForm();
            SetMenuByWelvevikCode();

            SelectActiveRowAndColumn();

            // The form stays above other windows only when the kit string contains the TopMost
            // token.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0) this.TopMost = true;
        }
        /// <summary>
        /// Hides and disables the barcode-list print button when TAG_CODE is 10, 11, 12, 20, 21 or
        /// 22. Any other value, including null, reaches the default branch and leaves the button as
        /// designed.
        /// </summary>
        private void SetMenuByWelvevikCode()
        {
            string Welvevik_Code = HomePageForm.TAG_CODE;
            switch (Welvevik_Code)
            {
                case "10":
                case "11":
                case "12":
                case "20":
                case "21":
                case "22":
                    barButtonItem_PrintBarcodeListi.Visibility = BarItemVisibility.Never;
                    barButtonItem_PrintBarcodeListi.Enabled = false;
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Supervisors skip every check below. For other users, each missing permission flag
        /// removes its menu item.
        /// </summary>
        private void UserPermissionInMenuItem()
        {
            if (!HomePageForm.CurrentUser_Data.SuperVisor)
            {
                if (!HomePageForm.CurrentUser_Data.SoftwareSetting)
                {
                    // The SoftwareSetting and ChangeSpecificationOfProduct items are only hidden
                    // here, while the Estelam items below are also disabled.
                    barButtonItem_SoftwareSetting.Visibility = BarItemVisibility.Never;
                }
                if (!HomePageForm.CurrentUser_Data.EditProduct)
                {
                    barButtonItem_ChangeSpecificationOfProduct.Visibility = BarItemVisibility.Never;
                }
                if (!HomePageForm.CurrentUser_Data.EstelamPriceF)
                {
                    barButtonItem_EstelamPriceF.Visibility = BarItemVisibility.Never;
                    barButtonItem_EstelamPriceF.Enabled = false;
                }
                if (!HomePageForm.CurrentUser_Data.EstelamPriceK)
                {
                    barButtonItem_EstelamPriceK.Visibility = BarItemVisibility.Never;
                    barButtonItem_EstelamPriceK.Enabled = false;
                }

                // The Estelam submenu disappears only when all four flags are false. For example,
                // a user holding only EstelamPriceFCustomer loses the F and K items but keeps the
                // submenu.
                if (!HomePageForm.CurrentUser_Data.EstelamPriceF && !HomePageForm.CurrentUser_Data.EstelamPriceK && !HomePageForm.CurrentUser_Data.EstelamPriceFCustomer && !HomePageForm.CurrentUser_Data.EstelamPriceKCustomer)
                {
                    barSubItem_EstelamPrice.Visibility = BarItemVisibility.Never;
                    barSubItem_EstelamPrice.Enabled = false;
                }
            }
        }
        /// <summary>
        /// Moves the grid to the row and cell where the next entry should go, and opens an editor
        /// there so typing goes straight into the cell. It is called after load and after each
        /// barcode insert.
        /// </summary>
        private void SelectActiveRowAndColumn()
        {
            GridView myOrderedGridView = this.gridView1;
            // RefreshData runs before focusing so rows just added to the bound list are counted
            // and can be reached.
            myOrderedGridView.RefreshData();
            myOrderedGridView.GridControl.Focus();
            myOrderedGridView.FocusedRowHandle = GridControl.NewItemRowHandle;
            myOrderedGridView.SelectRow(myOrderedGridView.FocusedRowHandle);
            // When FewOneAtInvoice is false and the grid has rows, MovePrev steps from the
            // new-item row to the last data row and focuses Few, so the quantity of the row just
            // added can be typed at once. If Few is hidden, focus stays on the new-item row
            // instead.
            if (!FewOneAtInvoice)
            {
                // The bound source is read as TolidFormulaItemGrid_DapperDATA items, and its count
                // decides whether a previous row exists to move back to.
                if ((myOrderedGridView.GridControl.DataSource as IEnumerable<TolidFormulaItemGrid_DapperDATA>).ToList().Count > 0)
                {
                    if (myOrderedGridView.Columns["Few"].Visible)
                    {
                        myOrderedGridView.MovePrev();
                        myOrderedGridView.FocusedColumn = myOrderedGridView.Columns["Few"];
                    }
                    else
                    {
                        myOrderedGridView.FocusedRowHandle = GridControl.NewItemRowHandle;
                        // The VisibleColumns count guard avoids indexing an empty collection when
                        // a layout hides every column.
                        if (myOrderedGridView.VisibleColumns.Count > 0) myOrderedGridView.FocusedColumn = myOrderedGridView.VisibleColumns[0];
                    }
                }
                else
                {
                    myOrderedGridView.FocusedRowHandle = GridControl.NewItemRowHandle;
                    if (myOrderedGridView.VisibleColumns.Count > 0) myOrderedGridView.FocusedColumn = myOrderedGridView.VisibleColumns[0];
                }
            }
            else
            {
                // When FewOneAtInvoice is set, focus stays on the new-item row at its first
                // visible column, ready for the next product.
                if (myOrderedGridView.VisibleColumns.Count > 0) myOrderedGridView.FocusedColumn = myOrderedGridView.VisibleColumns[0];
            }

            // HideEditor closes any editor left open on the old cell, and ShowEditor then opens
            // one on the newly focused cell.
            myOrderedGridView.HideEditor();
            myOrderedGridView.ShowEditor();

        }
        /// <summary>
        /// Applies fixed column rules after any layout restore. Key and name columns are hidden,
        /// and AllowShowHide and AllowFilter are cleared, so users cannot bring them back from the
        /// column chooser or filter on them.
        /// </summary>
        private void SetGridInvoiceForm()
        {
            this.gridView1.Columns["TolidFormulaItemId"].Visible = false;
            this.gridView1.Columns["TolidFormulaItemId"].OptionsColumn.AllowShowHide = false;
            this.gridView1.Columns["TolidFormulaItemId"].OptionsFilter.AllowFilter = false;
            this.gridView1.Columns["ProductName"].Visible = false;
            this.gridView1.Columns["ProductName"].OptionsColumn.AllowShowHide = false;
            this.gridView1.Columns["ProductName"].OptionsFilter.AllowFilter = false;
            this.gridView1.Columns["ProductId"].Visible = false;
            this.gridView1.Columns["ProductId"].OptionsColumn.AllowShowHide = false;
            this.gridView1.Columns["ProductId"].OptionsFilter.AllowFilter = false;
            this.gridView1.Columns["BaseUOMId"].Visible = false;
            this.gridView1.Columns["BaseUOMId"].OptionsColumn.AllowShowHide = false;
            this.gridView1.Columns["BaseUOMId"].OptionsFilter.AllowFilter = false;
            // The Few caption changes only when the RenameFewInvoice setting is true. A blank or
            // whitespace FewInvoiceText falls back to the built-in default caption.
            if (m_SoftwareSettingDA.GetBoolByName("RenameFewInvoice"))
            {
                string NewTextFew = m_SoftwareSettingDA.GetStringByName("FewInvoiceText");
                if (NewTextFew.Trim() == "") NewTextFew = "تعداد";
                this.gridView1.Columns["Few"].Caption = NewTextFew;
            }
            // IndexOf returning a negative value means the kit string lacks the ProductFanniCode
            // token, so the code column is hidden and locked.
            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
            {
                this.gridView1.Columns["ProductFanniCode"].Visible = false;
                this.gridView1.Columns["ProductFanniCode"].OptionsColumn.AllowShowHide = false;
                this.gridView1.Columns["ProductFanniCode"].OptionsFilter.AllowFilter = false;
            }

            // Read-only columns are also made unfocusable, so Tab and arrow navigation skip them
            // and only editable cells receive focus.
            this.gridView1.Columns["FewInUOM"].OptionsColumn.AllowEdit = false;
            this.gridView1.Columns["FewInUOM"].OptionsColumn.AllowFocus = false;
            this.gridView1.Columns["FewInUOM"].OptionsColumn.ReadOnly = true;
            this.gridView1.Columns["BaseUOMName"].OptionsColumn.AllowEdit = false;
            this.gridView1.Columns["BaseUOMName"].OptionsColumn.AllowFocus = false;
            this.gridView1.Columns["BaseUOMName"].OptionsColumn.ReadOnly = true;
            this.gridView1.Columns["ProductMainGroupName"].OptionsColumn.AllowEdit = false;
            this.gridView1.Columns["ProductMainGroupName"].OptionsColumn.AllowFocus = false;
            this.gridView1.Columns["ProductMainGroupName"].OptionsColumn.ReadOnly = true;
            this.gridView1.Columns["ProductSubGroupName"].OptionsColumn.AllowEdit = false;
            this.gridView1.Columns["ProductSubGroupName"].OptionsColumn.AllowFocus = false;
            this.gridView1.Columns["ProductSubGroupName"].OptionsColumn.ReadOnly = true;
        }

        #region LookUpEdit
        /// <summary>
        /// Reloads the sub-groups for the selected main group. A null main group clears the
        /// sub-group value instead of querying.
        /// </summary>
        private void lookUpEdit_MainGroup_EditValueChanged(object sender, EventArgs e)
        {
            if (this.lookUpEdit_MainGroup.EditValue != null)
            {
                List<ProductSubGroupDTO> lstProductSubGroup = m_ProductSubGroupDA.FindAllSubByDapper(Convert.ToInt32(this.lookUpEdit_MainGroup.EditValue));
                this.lookUpEdit_SubGroup.Properties.DataSource = lstProductSubGroup;
                this.lookUpEdit_SubGroup.Properties.DisplayMember = "ProductSubGroupName";
                this.lookUpEdit_SubGroup.Properties.ValueMember = "ProductSubGroupId";
                // Setting EditValue here fires lookUpEdit_SubGroup_EditValueChanged, which
                // continues the cascade into the product list. When the value becomes null, that
                // handler returns early and the product list keeps its previous contents.
                if (lstProductSubGroup.Count > 0)
                {
                    this.lookUpEdit_SubGroup.EditValue = lstProductSubGroup[0].ProductSubGroupId;
                }
                else
                {
                    this.lookUpEdit_SubGroup.EditValue = null;
                }
            }
            else
                this.lookUpEdit_SubGroup.EditValue = null;
        }
        /// <summary>
        /// Reloads the products for the current Anbar and sub-group, then selects the first one.
        /// Convert.ToInt32 turns a null Anbar value into 0, so with no Anbar chosen the filter asks
        /// for AnbarId 0.
        /// </summary>
        private void lookUpEdit_SubGroup_EditValueChanged(object sender, EventArgs e)
        {
            if (this.lookUpEdit_SubGroup.EditValue != null)
            {
                DataSet ds = new DataSet();
                ds = m_ProductDA.FindAllProductKolli(" Where dbo.Product_Anbar.AnbarId=" + Convert.ToInt32(this.lookUpEdit_Anbar.EditValue) + " AND ProductSubGroupId=" + Convert.ToInt32(lookUpEdit_SubGroup.EditValue)
                    + " AND (dbo.Product.Model <> '#*Not_Article*#') ");
                this.lookUpEdit_Product.Properties.DataSource = ds.Tables["Product"];
                this.lookUpEdit_Product.Properties.DisplayMember = "ProductName";
                this.lookUpEdit_Product.Properties.ValueMember = "ProductId";
                if (ds.Tables["Product"].Rows.Count > 0)
                {
                    // Choosing the first row fires lookUpEdit_Product_EditValueChanged, which
                    // updates the Hazineha caption.
                    this.lookUpEdit_Product.EditValue = ds.Tables["Product"].Rows[0]["ProductId"];
                }
                else
                {
                    this.lookUpEdit_Product.EditValue = null;
                }
                ds = null;
                // In NewMode the Product_Anbar record for the chosen Anbar and product is loaded
                // here too. The unit name and Exist box are filled from it, and Exist is formatted
                // through FixedMyNumber.
                if (NewMode)
                {
                    if (this.lookUpEdit_Product.EditValue != null)
                    {
                        ProAnbarData_Current = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(Convert.ToInt32(this.lookUpEdit_Anbar.EditValue), Convert.ToInt32(this.lookUpEdit_Product.EditValue));
                        this.textEdit_BaseUOMName.Text = ProAnbarData_Current.TheProduct.theUOM.UOMName;
                        this.textEdit_Exist.Text = m_CommonDA.FixedMyNumber(ProAnbarData_Current.Exist.ToString());
                    }
                    else
                    {
                        // With no product, the current record is cleared and the boxes show empty
                        // text and zero.
                        ProAnbarData_Current = null;
                        this.textEdit_BaseUOMName.Text = "";
                        this.textEdit_Exist.Text = "0";
                    }
                }
            }
        }
        /// <summary>
        /// Each popup open calls PopulateColumns, which regenerates the columns from the data
        /// source. Because of that, hidden columns and captions must be reapplied every time. The
        /// Count check skips this when no source produced any columns.
        /// </summary>
        private void lookUpEdit_Anbar_QueryPopUp(object sender, CancelEventArgs e)
        {
            LookUpEdit lu = sender as LookUpEdit;
            if (lu != null)
            {
                lu.Properties.PopulateColumns();
                if (lu.Properties.Columns.Count > 0)
                {
                    lu.Properties.Columns["AnbarId"].Visible = false;
                    lu.Properties.Columns["AnbarName"].Caption = "نام انبار";
                }
            }
        }
        private void lookUpEdit_MainGroup_QueryPopUp(object sender, CancelEventArgs e)
        {
            LookUpEdit lu = sender as LookUpEdit;
            if (lu != null)
            {
                lu.Properties.PopulateColumns();
                if (lu.Properties.Columns.Count > 0)
                {
                    lu.Properties.Columns["ProductMainGroupId"].Visible = false;
                    lu.Properties.Columns["ProductMainGroupCode"].Caption = "کد گروه";
                    lu.Properties.Columns["ProductMainGroupName"].Caption = "نام گروه";
                }
            }
        }
        private void lookUpEdit_SubGroup_QueryPopUp(object sender, CancelEventArgs e)
        {
            LookUpEdit lu = sender as LookUpEdit;
            if (lu != null)
            {
                lu.Properties.PopulateColumns();
                if (lu.Properties.Columns.Count > 0)
                {
                    lu.Properties.Columns["ProductSubGroupId"].Visible = false;
                    lu.Properties.Columns["ProductSubGroupCode"].Caption = "کد گروه";
                    lu.Properties.Columns["ProductSubGroupName"].Caption = "نام گروه";
                }
            }
        }
        private void lookUpEdit_Product_QueryPopUp(object sender, CancelEventArgs e)
        {
            LookUpEdit lu = sender as LookUpEdit;
            if (lu != null)
            {
                lu.Properties.PopulateColumns();
                if (lu.Properties.Columns.Count > 0)
                {
                    lu.Properties.Columns["AnbarId"].Visible = false;
                    lu.Properties.Columns["ProductId"].Visible = false;
                    lu.Properties.Columns["ProductSubGroupId"].Visible = false;
                    lu.Properties.Columns["Product_AnbarID"].Visible = false;
                    lu.Properties.Columns["ProductCode"].Caption = "کد کالا";
                    lu.Properties.Columns["ProductName"].Caption = "نام کالا";
                }
            }
        }
        #endregion
        #region Control  Event
        private void lookUpEdit_Anbar_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// The button does nothing while the Anbar lookup is disabled, so it cannot change a locked
        /// Anbar.
        /// </summary>
        private void simpleButton_Anbar_Click(object sender, EventArgs e)
        {
            if (lookUpEdit_Anbar.Enabled)
            {
                AnbarButtonClick();
            }
        }
        /// <summary>
        /// Opens the AnbarList dialog, where the list may be edited, and then reloads all Anbar
        /// rows from the database in either outcome. On OK it selects the AnbarId the dialog
        /// returned, or null when that id is not positive. On any other result it selects the first
        /// row. Each assignment fires lookUpEdit_Anbar_EditValueChanged, which reloads the product
        /// list.
        /// </summary>
        private void AnbarButtonClick()
        {
            Welvevik.WinUI.List.AnbarList AnbarList_Form = new Welvevik.WinUI.List.AnbarList(true);
            if (AnbarList_Form.ShowDialog() == DialogResult.OK)
            {
                DataSet ds = m_AnbarDA.FindAllAnbar();
                this.lookUpEdit_Anbar.Properties.DataSource = ds.Tables["Anbar"];
                this.lookUpEdit_Anbar.Properties.DisplayMember = "AnbarName";
                this.lookUpEdit_Anbar.Properties.ValueMember = "AnbarId";
                if (ds.Tables["Anbar"].Rows.Count > 0)
                {
                    if (AnbarList_Form.Anbar_Data.AnbarId > 0)
                    {
                        this.lookUpEdit_Anbar.EditValue = AnbarList_Form.Anbar_Data.AnbarId;
                    }
                    else
                    {
                        this.lookUpEdit_Anbar.EditValue = null;
                    }
                }
                else
                {
                    this.lookUpEdit_Anbar.EditValue = null;
                }
                ds = null;
            }
            else
            {
                DataSet ds = m_AnbarDA.FindAllAnbar();
                this.lookUpEdit_Anbar.Properties.DataSource = ds.Tables["Anbar"];
                this.lookUpEdit_Anbar.Properties.DisplayMember = "AnbarName";
                this.lookUpEdit_Anbar.Properties.ValueMember = "AnbarId";
                if (ds.Tables["Anbar"].Rows.Count > 0)
                {
                    this.lookUpEdit_Anbar.EditValue = ds.Tables["Anbar"].Rows[0]["AnbarId"];
                }
                else
                {
                    this.lookUpEdit_Anbar.EditValue = null;
                }
                ds = null;
            }
        }
        private void lookUpEdit_Product_EditValueChanged(object sender, EventArgs e)
        {
            // In NewMode the record is fetched only when both Anbar and product have values, and
            // missing values reset the boxes and caption. Outside NewMode nothing is fetched, and
            // the boxes are filled from ProAnbarData_Current as already held.
            if (NewMode)
            {
                if (this.lookUpEdit_Anbar.EditValue != null && this.lookUpEdit_Product.EditValue != null)
                {
                    ProAnbarData_Current = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(Convert.ToInt32(this.lookUpEdit_Anbar.EditValue), Convert.ToInt32(this.lookUpEdit_Product.EditValue));
                    this.textEdit_BaseUOMName.Text = ProAnbarData_Current.TheProduct.theUOM.UOMName;
                    this.textEdit_Exist.Text = m_CommonDA.FixedMyNumber(ProAnbarData_Current.Exist.ToString());
                    // The Hazineha grid caption is a fixed prefix followed by the chosen product's
                    // name.
                    this.gridView_Hazineha.ViewCaption = "لیست هزینه های فرمول تولید کالای : " + ProAnbarData_Current.TheProduct.ProductName;
                }
                else
                {
                    ProAnbarData_Current = null;
                    this.textEdit_BaseUOMName.Text = "";
                    this.textEdit_Exist.Text = "0";
                    this.gridView_Hazineha.ViewCaption = "";
                }
            }
            else
            {
                this.textEdit_BaseUOMName.Text = ProAnbarData_Current.TheProduct.theUOM.UOMName;
                this.textEdit_Exist.Text = m_CommonDA.FixedMyNumber(ProAnbarData_Current.Exist.ToString());
                this.gridView_Hazineha.ViewCaption = "لیست هزینه های فرمول تولید کالای : " + ProAnbarData_Current.TheProduct.ProductName;
            }
        }
        /// <summary>
        /// Reloads the product list for the new Anbar, but only when a sub-group is already
        /// selected. The caption is taken directly from the first returned row's ProductName.
        /// </summary>
        private void lookUpEdit_Anbar_EditValueChanged(object sender, EventArgs e)
        {
            if (this.lookUpEdit_SubGroup.EditValue != null)
            {
                DataSet ds = new DataSet();
                ds = m_ProductDA.FindAllProductKolli(" Where dbo.Product_Anbar.AnbarId=" + Convert.ToInt32(this.lookUpEdit_Anbar.EditValue) + " AND ProductSubGroupId=" + Convert.ToInt32(lookUpEdit_SubGroup.EditValue)
                    + " AND (dbo.Product.Model <> '#*Not_Article*#') ");
                this.lookUpEdit_Product.Properties.DataSource = ds.Tables["Product"];
                this.lookUpEdit_Product.Properties.DisplayMember = "ProductName";
                this.lookUpEdit_Product.Properties.ValueMember = "ProductId";
                if (ds.Tables["Product"].Rows.Count > 0)
                {
                    this.lookUpEdit_Product.EditValue = ds.Tables["Product"].Rows[0]["ProductId"];
                    this.gridView_Hazineha.ViewCaption = "لیست هزینه های فرمول تولید کالای : " + ds.Tables["Product"].Rows[0]["ProductName"];
                }
                else
                {
                    this.lookUpEdit_Product.EditValue = null;
                    this.gridView_Hazineha.ViewCaption = "";
                }
                ds = null;
            }
        }
        #endregion
        // In Barcode
        private void repositoryItemTextEdit_ProductFanniCode_KeyDown(object sender, KeyEventArgs e)
        {
            // Delete is swallowed so the cell text cannot be cleared with that key, and F5 opens
            // ChangeSpecification. Both keys then fall through to the Enter check below, which
            // ignores them.
            switch (e.KeyCode)
            {
                case Keys.Delete:
                    e.Handled = true;
                    break;
                case Keys.F5:
                    ChangeSpecification();
                    break;
                default:
                    break;
            }
            #region "خواندن بارکد"
            TextEdit ProductFanniCode_TextEdit = sender as TextEdit;
            if (ProductFanniCode_TextEdit == null)
            {
                return;
            }
            // Only Enter resolves a code. Any other key is left to the editor for normal typing.
            if (e.KeyCode == Keys.Enter)
            {
                #region کد فانی
                // An empty cell on Enter does nothing.
                if (Convert.ToString(ProductFanniCode_TextEdit.EditValue) == String.Empty)
                {
                    return;
                }
                TolidFormulaItemGrid_DapperDATA RecordView = this.gridView1.GetRow(this.gridView1.FocusedRowHandle) as TolidFormulaItemGrid_DapperDATA;
                if (RecordView != null)
                {
                    // A focused row that already holds a product is left untouched, so a typed
                    // code only fills an empty or new row.
                    if (RecordView.ProductId > 0)
                    {
                        return;
                    }
                }
                // The direct lookup runs only when DontShowSearchProduct is set. Otherwise Enter
                // is not handled here.
                if (this.DontShowSearchProduct)
                {
                    e.Handled = true;
                    // The code is passed through SafeFarsiStr before both lookups, so the same
                    // form of the text is searched in each table.
                    string FanniCode = SafeFarsiStr(Convert.ToString(ProductFanniCode_TextEdit.EditValue));

                    Product_AnbarDATA ProAnbarData = new Product_AnbarDATA();
                    // The code is matched against products first and then against the product-code
                    // table. A missing record, or one with ProductId 0, counts as not found and
                    // shows a warning. The Anbar used for the Product_Anbar fetch comes from
                    // whichever record matched.
                    ProductData ProData = m_ProductDA.GetSimpleByFanniCode(FanniCode);
                    if (ProData == null)
                    {
                        ProductCodeDATA ProductCodeData = this.m_ProductCodeDA.GetByCode(FanniCode);
                        if (ProductCodeData == null || ProductCodeData.ProductId == 0)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            return;
                        }
                        else
                        {
                            ProAnbarData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(ProductCodeData.AnbarId, ProductCodeData.ProductId);
                        }
                    }
                    else
                    {
                        ProAnbarData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(ProData.AnbarId, ProData.ProductId);
                    }
                    // A found record is added to the grid with its product code, and focus then
                    // moves back to the entry row for the next scan.
                    if (ProAnbarData != null)
                    {
                        // Add product in GRID
                        insertProductIntoGridview(ProAnbarData, ProAnbarData.TheProduct.ProductCode);
                        SelectActiveRowAndColumn();
                    }
                }
                #endregion
            }
            #endregion
        }
    }
}
