/*
 * Manages the production-formula form's grid columns, its cascading warehouse, group and product
 * lookups, and the key handling inside the grid's code cells. Menu items are hidden according to
 * the current user's permission flags. Choosing a main group refills the sub groups and picks the
 * first one; that change refills the products, and a product change loads its warehouse record
 * into ProAnbarData_Current. When DontShowSearchProduct is set, pressing Enter in a code cell
 * resolves the typed code to a warehouse product, adds it to the grid and refocuses the new-item
 * row. The '+' key opens a dialog that sets the focused row's quantity.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using Welvevik.WinUI.List;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class TajziyehFormulaForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Hides menu items the current user may not use; a supervisor skips every check and sees
        /// them all.
        /// </summary>
        private void UserPermissionInMenuItem()
        {
            if (!HomePageForm.CurrentUser_Data.SuperVisor)
            {
                if (HomePageForm.CurrentUser_Data.SoftwareSetting == false)
                {
                    barButtonItem_SoftwareSetting.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                }
                if (HomePageForm.CurrentUser_Data.EditProduct == false)
                {
                    barButtonItem_ChangeSpecificationOfProduct.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                }
                // The two price items that can be hidden one by one are also disabled, so their
                // shortcuts cannot reach a hidden command.
                if (HomePageForm.CurrentUser_Data.EstelamPriceF == false)
                {
                    barButtonItem_EstelamPriceF.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    barButtonItem_EstelamPriceF.Enabled = false;
                }
                if (HomePageForm.CurrentUser_Data.EstelamPriceK == false)
                {
                    barButtonItem_EstelamPriceK.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    barButtonItem_EstelamPriceK.Enabled = false;
                }
                // The price submenu goes only when all four price flags are false, the customer
                // variants included. With just the customer flags granted, the submenu stays
                // visible even though both of its own items are hidden.
                if (HomePageForm.CurrentUser_Data.EstelamPriceK == false && HomePageForm.CurrentUser_Data.EstelamPriceF == false &&
                    HomePageForm.CurrentUser_Data.EstelamPriceKCustomer == false && HomePageForm.CurrentUser_Data.EstelamPriceFCustomer == false)
                {
                    barSubItem_EstelamPrice.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    barSubItem_EstelamPrice.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Puts keyboard focus back into the grid after a change. It refreshes the data, focuses
        /// the new-item row (DevExpress uses handle int.MinValue + 1 for it) and picks a column. It
        /// then reopens the in-place editor so the user can type at once.
        /// </summary>
        private void SelectActiveRowAndColumn()
        {
            var grid1 = gridView1;
            gridView1.RefreshData();
            gridView1.GridControl.Focus();
            gridView1.FocusedRowHandle = int.MinValue + 1;
            gridView1.SelectRow(gridView1.FocusedRowHandle);
            // If FewOneAtInvoice is false and the grid already has rows with the Few column
            // visible, focus goes to the Few cell of the row reached by MovePrev. That lets the
            // quantity of the product just inserted be typed next. In every other case the first
            // visible column of the new-item row gets focus.
            if (FewOneAtInvoice == false)
            {
                // The data source is expected to be a sequence of TolidFormulaItemGrid_DapperDATA
                // rows; the count decides whether there is a row to step back to.
                IEnumerable<TolidFormulaItemGrid_DapperDATA> lstDat = gridView1.GridControl.DataSource as IEnumerable<TolidFormulaItemGrid_DapperDATA>;

                if (lstDat.ToList().Count > 0)
                {
                    if (gridView1.Columns["Few"].Visible)
                    {
                        gridView1.MovePrev();
                        gridView1.FocusedColumn = gridView1.Columns["Few"];
                    }
                    else
                    {

                        gridView1.FocusedRowHandle = int.MinValue + 1;
                        if (gridView1.VisibleColumns.Count > 0)
                        {
                            gridView1.FocusedColumn = gridView1.VisibleColumns[0];
                        }
                    }
                }
                else
                {

                    gridView1.FocusedRowHandle = int.MinValue + 1;
                    if (gridView1.VisibleColumns.Count > 0)
                    {
                        gridView1.FocusedColumn = gridView1.VisibleColumns[0];
                    }
                }
            }
            else
            {
                if (gridView1.VisibleColumns.Count > 0)
                {
                    gridView1.FocusedColumn = gridView1.VisibleColumns[0];
                }
            }

            // HideEditor then ShowEditor closes any editor still open on the old cell and opens
            // one on the newly focused cell.
            grid1.HideEditor();
            grid1.ShowEditor();


        }


        /// <summary>
        /// Sets the grid's columns. Identifier columns are hidden and locked out of the column
        /// chooser and filter. The Few caption may be renamed from settings, and the technical-code
        /// column depends on the licensed kit. The derived columns become read-only and
        /// unfocusable, so Tab moves past them.
        /// </summary>
        private void SetGridInvoiceForm()
        {
            gridView1.Columns["TolidFormulaItemId"].Visible = false;
            gridView1.Columns["TolidFormulaItemId"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["TolidFormulaItemId"].OptionsFilter.AllowFilter = false;

            gridView1.Columns["ProductName"].Visible = false;
            gridView1.Columns["ProductName"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["ProductName"].OptionsFilter.AllowFilter = false;

            gridView1.Columns["ProductId"].Visible = false;
            gridView1.Columns["ProductId"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["ProductId"].OptionsFilter.AllowFilter = false;

            gridView1.Columns["BaseUOMId"].Visible = false;
            gridView1.Columns["BaseUOMId"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["BaseUOMId"].OptionsFilter.AllowFilter = false;

            // When renaming is on but the FewInvoiceText setting is blank or only spaces, a
            // built-in caption is used so the header never ends up empty.
            if (m_SoftwareSettingDA.GetBoolByName("RenameFewInvoice"))
            {
                string TextFewColumn = m_SoftwareSettingDA.GetStringByName("FewInvoiceText");
                if (TextFewColumn.Trim() == "") { TextFewColumn = "تعداد"; }
                gridView1.Columns["Few"].Caption = TextFewColumn;
            }

            // The ProductFanniCode column stays only when the _Kit string contains that token
            // anywhere (IndexOf is a plain substring search). Otherwise it is hidden and cannot be
            // shown or filtered.
            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
            {
                gridView1.Columns["ProductFanniCode"].Visible = false;
                gridView1.Columns["ProductFanniCode"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["ProductFanniCode"].OptionsFilter.AllowFilter = false;
            }

            gridView1.Columns["FewInUOM"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["FewInUOM"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["FewInUOM"].OptionsColumn.ReadOnly = true;

            gridView1.Columns["BaseUOMName"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["BaseUOMName"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["BaseUOMName"].OptionsColumn.ReadOnly = true;

            gridView1.Columns["ProductMainGroupName"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["ProductMainGroupName"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["ProductMainGroupName"].OptionsColumn.ReadOnly = true;

            gridView1.Columns["ProductSubGroupName"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["ProductSubGroupName"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["ProductSubGroupName"].OptionsColumn.ReadOnly = true;


        }



        /// <summary>
        /// Refills the sub-group lookup for the chosen main group and selects its first entry.
        /// Setting EditValue to a different value raises lookUpEdit_SubGroup_EditValueChanged,
        /// which carries the cascade on to the product list. A null main group or an empty result
        /// clears the sub group.
        /// </summary>
        private void lookUpEdit_MainGroup_EditValueChanged(object sender, EventArgs e)
        {
            if (lookUpEdit_MainGroup.EditValue != null)
            {
                List<Welvevik.MODEL.DapperDTO.ProductSubGroupDTO> dt1 = m_ProductSubGroupDA.FindAllSubByDapper(Convert.ToInt32(lookUpEdit_MainGroup.EditValue));
                lookUpEdit_SubGroup.Properties.DataSource = dt1;
                lookUpEdit_SubGroup.Properties.DisplayMember = "ProductSubGroupName";
                lookUpEdit_SubGroup.Properties.ValueMember = "ProductSubGroupId";

                if (dt1.Count > 0)
                {
                    lookUpEdit_SubGroup.EditValue = dt1[0].ProductSubGroupId;
                }
                else
                    lookUpEdit_SubGroup.EditValue = null;
            }
            else
                lookUpEdit_SubGroup.EditValue = null;

        }


        /// <summary>
        /// Reloads the product lookup for the chosen warehouse and sub group, leaving out products
        /// whose Model is the not-an-article marker, and selects the first product. In NewMode it
        /// also loads that product's warehouse record to show its unit name and stock. A cleared
        /// sub group leaves the product list as it was.
        /// </summary>
        private void lookUpEdit_SubGroup_EditValueChanged(object sender, EventArgs e)
        {

            if (lookUpEdit_SubGroup.EditValue != null)
            {
                DataSet ds = new DataSet();

                // Convert.ToInt32 turns a null warehouse into 0, so with no warehouse chosen the
                // filter reads AnbarId=0.
                ds = m_ProductDA.FindAllProductKolli(" Where dbo.Product_Anbar.AnbarId=" + Convert.ToInt32(lookUpEdit_Anbar.EditValue) + " AND ProductSubGroupId=" + Convert.ToInt32(lookUpEdit_SubGroup.EditValue) + " AND (dbo.Product.Model <> '#*Not_Article*#') ");
                lookUpEdit_Product.Properties.DataSource = ds.Tables["Product"];
                lookUpEdit_Product.Properties.DisplayMember = "ProductName";
                lookUpEdit_Product.Properties.ValueMember = "ProductId";
                if (ds.Tables["Product"].Rows.Count > 0)
                {
                    lookUpEdit_Product.EditValue = ds.Tables["Product"].Rows[0]["ProductId"];
                }
                else
                    lookUpEdit_Product.EditValue = null;

                ds = null;
                // The Product_Anbar record is loaded only in NewMode. In edit mode
                // ProAnbarData_Current keeps the record of the item being edited.
                if (this.NewMode)
                {
                    if (lookUpEdit_Product.EditValue != null)
                    {
                        ProAnbarData_Current = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(Convert.ToInt32(lookUpEdit_Anbar.EditValue), Convert.ToInt32(lookUpEdit_Product.EditValue));
                        textEdit_BaseUOMName.Text = ProAnbarData_Current.TheProduct.theUOM.UOMName;
                        // FixedMyNumber formats the stock value before it is shown. When no
                        // product matches, the fields are reset to an empty unit and "0" stock.
                        textEdit_Exist.Text = m_CommonDA.FixedMyNumber(ProAnbarData_Current.Exist.ToString());
                    }
                    else
                    {
                        ProAnbarData_Current = null;
                        textEdit_BaseUOMName.Text = "";
                        textEdit_Exist.Text = "0";
                    }
                }
            }
        }

        /// <summary>
        /// Builds the warehouse popup columns each time it opens, because PopulateColumns
        /// regenerates them from the current data source. The id column is hidden and the name gets
        /// a Persian caption; with no columns generated there is nothing to rename.
        /// </summary>
        private void lookUpEdit_Anbar_QueryPopUp(object sender, CancelEventArgs e)
        {
            LookUpEdit lookUpEdit = sender as LookUpEdit;

            if (lookUpEdit != null)
            {
                lookUpEdit.Properties.PopulateColumns();

                if (lookUpEdit.Properties.Columns.Count > 0)
                {
                    lookUpEdit.Properties.Columns["AnbarId"].Visible = false;
                    lookUpEdit.Properties.Columns["AnbarName"].Caption = "نام انبار";

                }
            }
        }

        /// <summary>
        /// Same popup setup for main groups: the id is hidden and the code and name columns get
        /// captions.
        /// </summary>
        private void lookUpEdit_MainGroup_QueryPopUp(object sender, CancelEventArgs e)
        {
            LookUpEdit lookUpEdit = sender as LookUpEdit;

            if (lookUpEdit != null)
            {
                lookUpEdit.Properties.PopulateColumns();

                if (lookUpEdit.Properties.Columns.Count > 0)
                {
                    lookUpEdit.Properties.Columns["ProductMainGroupId"].Visible = false;
                    lookUpEdit.Properties.Columns["ProductMainGroupCode"].Caption = "کد گروه";
                    lookUpEdit.Properties.Columns["ProductMainGroupName"].Caption = "نام گروه";

                }
            }
        }

        /// <summary>
        /// Same popup setup for sub groups; the code and name captions match the main-group popup.
        /// </summary>
        private void lookUpEdit_SubGroup_QueryPopUp(object sender, CancelEventArgs e)
        {
            LookUpEdit lookUpEdit = sender as LookUpEdit;

            if (lookUpEdit != null)
            {
                lookUpEdit.Properties.PopulateColumns();

                if (lookUpEdit.Properties.Columns.Count > 0)
                {
                    lookUpEdit.Properties.Columns["ProductSubGroupId"].Visible = false;
                    lookUpEdit.Properties.Columns["ProductSubGroupCode"].Caption = "کد گروه";
                    lookUpEdit.Properties.Columns["ProductSubGroupName"].Caption = "نام گروه";
                }
            }
        }

        /// <summary>
        /// The product popup hides the warehouse, product, sub-group and link ids and shows only
        /// the captioned code and name, plus any other columns the query returns.
        /// </summary>
        private void lookUpEdit_Product_QueryPopUp(object sender, CancelEventArgs e)
        {
            LookUpEdit lookUpEdit = sender as LookUpEdit;

            if (lookUpEdit != null)
            {
                lookUpEdit.Properties.PopulateColumns();

                if (lookUpEdit.Properties.Columns.Count > 0)
                {
                    lookUpEdit.Properties.Columns["AnbarId"].Visible = false;
                    lookUpEdit.Properties.Columns["ProductId"].Visible = false;
                    lookUpEdit.Properties.Columns["ProductSubGroupId"].Visible = false;
                    lookUpEdit.Properties.Columns["Product_AnbarID"].Visible = false;

                    lookUpEdit.Properties.Columns["ProductCode"].Caption = "کد کالا";
                    lookUpEdit.Properties.Columns["ProductName"].Caption = "نام کالا";
                }
            }
        }


        private void lookUpEdit_Anbar_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        /// <summary>
        /// The button works only while the warehouse lookup is enabled, so a warehouse locked on
        /// the form cannot be changed through the list.
        /// </summary>
        private void simpleButton_Anbar_Click(object sender, EventArgs e)
        {
            if (lookUpEdit_Anbar.Enabled == true)
            {
                AnbarButtonClick();
            }
        }
        /// <summary>
        /// Opens the warehouse list in admin mode, then reloads all warehouses whatever the result,
        /// since the list may have changed in the dialog. With OK and a positive AnbarId from the
        /// dialog, that warehouse is selected; OK with no usable id leaves the lookup empty. Cancel
        /// selects the first warehouse, or null when there are none.
        /// </summary>
        private void AnbarButtonClick()
        {
            AnbarList frmList = new AnbarList(admincall: true);
            DataSet ds;

            if (frmList.ShowDialog() == DialogResult.OK)
            {
                ds = m_AnbarDA.FindAllAnbar();
                lookUpEdit_Anbar.Properties.DataSource = ds.Tables["Anbar"];
                lookUpEdit_Anbar.Properties.DisplayMember = "AnbarName";
                lookUpEdit_Anbar.Properties.ValueMember = "AnbarId";
                if (ds.Tables["Anbar"].Rows.Count > 0 && frmList.Anbar_Data.AnbarId > 0)
                {
                    lookUpEdit_Anbar.EditValue = frmList.Anbar_Data.AnbarId;
                }
                else
                    lookUpEdit_Anbar.EditValue = null;

                ds = null;
            }
            else
            {
                ds = m_AnbarDA.FindAllAnbar();
                lookUpEdit_Anbar.Properties.DataSource = ds.Tables["Anbar"];
                lookUpEdit_Anbar.Properties.DisplayMember = "AnbarName";
                lookUpEdit_Anbar.Properties.ValueMember = "AnbarId";
                if (ds.Tables["Anbar"].Rows.Count > 0)
                {
                    lookUpEdit_Anbar.EditValue = ds.Tables["Anbar"].Rows[0]["AnbarId"];
                }
                else
                    lookUpEdit_Anbar.EditValue = null;

                ds = null;
            }
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here
            // after its Anbar_Data has been read.
            frmList.Dispose();
        }


        /// <summary>
        /// Refreshes the unit and stock fields for the selected product. In NewMode the warehouse
        /// record is fetched fresh when both warehouse and product are set, and cleared otherwise.
        /// Outside NewMode the fields are filled from the ProAnbarData_Current already held,
        /// without a query.
        /// </summary>
        private void lookUpEdit_Product_EditValueChanged(object sender, EventArgs e)
        {
            if (this.NewMode)
            {
                if (lookUpEdit_Anbar.EditValue != null && lookUpEdit_Product.EditValue != null)
                {
                    ProAnbarData_Current = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(Convert.ToInt32(lookUpEdit_Anbar.EditValue), Convert.ToInt32(lookUpEdit_Product.EditValue));
                    textEdit_BaseUOMName.Text = ProAnbarData_Current.TheProduct.theUOM.UOMName;
                    textEdit_Exist.Text = m_CommonDA.FixedMyNumber(ProAnbarData_Current.Exist.ToString());
                }
                else
                {
                    ProAnbarData_Current = null;
                    textEdit_BaseUOMName.Text = "";
                    textEdit_Exist.Text = "0";
                }
            }
            else
            {
                textEdit_BaseUOMName.Text = ProAnbarData_Current.TheProduct.theUOM.UOMName;
                textEdit_Exist.Text = m_CommonDA.FixedMyNumber(ProAnbarData_Current.Exist.ToString());

            }
        }

        /// <summary>
        /// A warehouse change reloads products only once a sub group is chosen, using the same
        /// filter as the sub-group handler. The unit and stock fields change only through the
        /// product handler, which runs when the first product's id differs from the previous one.
        /// </summary>
        private void lookUpEdit_Anbar_EditValueChanged(object sender, EventArgs e)
        {

            if (lookUpEdit_SubGroup.EditValue != null)
            {
                DataSet ds = new DataSet();

                ds = m_ProductDA.FindAllProductKolli(" Where dbo.Product_Anbar.AnbarId=" + Convert.ToInt32(lookUpEdit_Anbar.EditValue) + " AND ProductSubGroupId=" + Convert.ToInt32(lookUpEdit_SubGroup.EditValue) + " AND (dbo.Product.Model <> '#*Not_Article*#') ");
                lookUpEdit_Product.Properties.DataSource = ds.Tables["Product"];
                lookUpEdit_Product.Properties.DisplayMember = "ProductName";
                lookUpEdit_Product.Properties.ValueMember = "ProductId";
                if (ds.Tables["Product"].Rows.Count > 0)
                {
                    lookUpEdit_Product.EditValue = ds.Tables["Product"].Rows[0]["ProductId"];
                }
                else
                    lookUpEdit_Product.EditValue = null;

                ds = null;
            }

        }

        /// <summary>
        /// Key handling for the technical-code cell. Delete is swallowed and F5 opens the
        /// specification change. Enter with a typed code on a row without a product resolves the
        /// code and inserts the product, but only when DontShowSearchProduct is set; otherwise
        /// Enter is left unhandled here.
        /// </summary>
        private void repositoryItemTextEdit_ProductFanniCode_KeyDown(object sender, KeyEventArgs e)
        {
            Keys ff = e.KeyCode;
            if (e.KeyCode == Keys.Delete)
            {
                e.Handled = true;
            }
            if (e.KeyCode == Keys.F5)
            {
                ChangeSpecification();
            }
            // Delete and F5 are handled before this check, so they act whatever kind of editor
            // raised the event.
            if (!(sender is TextEdit)) return;

            TextEdit tE = sender as TextEdit;

            if (e.KeyCode == Keys.Return)
            {
                if (Convert.ToString(tE.EditValue) == "") return;
                TolidFormulaItemGrid_DapperDATA myRow = gridView1.GetRow(gridView1.FocusedRowHandle) as TolidFormulaItemGrid_DapperDATA;
                if (myRow != null)
                {
                    // A row that already holds a product (ProductId > 0) is never replaced by
                    // pressing Enter on it; the new-item row or an empty row has no product and
                    // passes.
                    if (myRow.ProductId > 0) return;
                }

                if (DontShowSearchProduct)
                {
                    //اگر تظیم های کاربر اجازه جستجوها رو نداده باشه
                    e.Handled = true;
                    // The typed code passes through SafeFarsiStr before any lookup.
                    string code = SafeFarsiStr(Convert.ToString(tE.EditValue));

                    Product_AnbarDATA theProductAnbarData = new Product_AnbarDATA();

                    // Resolution order: first a product whose technical code matches, then the
                    // product-code table. That second hit must carry a non-zero ProductId;
                    // otherwise a warning is shown and nothing is inserted. Either hit supplies
                    // the warehouse and product ids for the Product_Anbar record.
                    ProductData theSimpleProduct = m_ProductDA.GetSimpleByFanniCode(code);
                    if (theSimpleProduct == null)
                    {
                        ProductCodeDATA theProductCodeData = m_ProductCodeDA.GetByCode(code);
                        if (theProductCodeData == null || theProductCodeData.ProductId == 0)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            return;
                        }
                        theProductAnbarData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(theProductCodeData.AnbarId, theProductCodeData.ProductId);
                    }
                    else
                    {
                        theProductAnbarData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(theSimpleProduct.AnbarId, theSimpleProduct.ProductId);
                    }

                    if (theProductAnbarData != null)
                    {
                        // The grid row receives the product's own ProductCode, not the technical
                        // code typed. SelectActiveRowAndColumn then moves focus back into the grid
                        // for the next entry.
                        insertProductIntoGridview(theProductAnbarData, theProductAnbarData.TheProduct.ProductCode);
                        SelectActiveRowAndColumn();
                    }
                }
            }


        }

        /// <summary>
        /// Character handling for the technical-code cell, ignored on an invalid handle
        /// (int.MinValue) and on the auto-filter row (int.MinValue + 2). The '+' character (code
        /// 43) is swallowed and opens a dialog for the focused row's quantity. With
        /// DontShowSearchProduct set, typing on a row that already holds a product asks whether to
        /// go to the new-item row.
        /// </summary>
        private void repositoryItemTextEdit_ProductFanniCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(sender is TextEdit)) return;
            int ActiveRowIndex = gridView1.FocusedRowHandle;
            if (ActiveRowIndex == int.MinValue || ActiveRowIndex == int.MinValue + 2) return;
            if (e.KeyChar == 43)
            {
                //اضافه کردن تعداد 
                e.Handled = true;
                TolidFormulaItemGrid_DapperDATA myRow = gridView1.GetRow(ActiveRowIndex) as TolidFormulaItemGrid_DapperDATA;
                if (myRow == null) return;

                // On OK the new quantity goes into the row's Few cell, and focus moves to the
                // new-item row for the next product. The dialog is disposed whatever the result.
                ChangeRowFewInvoiceForm frm = new ChangeRowFewInvoiceForm();
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    gridView1.SetRowCellValue(ActiveRowIndex, "Few", frm.myNewFew);
                    var grid1 = gridView1;
                    grid1.GridControl.Focus();
                    grid1.FocusedRowHandle = int.MinValue + 1;
                    grid1.SelectRow(int.MinValue + 1);

                }
                frm.Dispose();
            }
            else if (DontShowSearchProduct)
            {
                #region
                //اگر اجازه جستجوی کالا داده نشده
                object ProuctId = gridView1.GetFocusedRowCellValue("ProductId");

                if (ProuctId != null && Convert.ToString(ProuctId) != "")
                {
                    // Yes moves focus to the new-item row; No or closing the box keeps the row and
                    // drops the key.
                    if (XtraMessageBox.Show(this, "کاربر گرامی : \n\n" +
                        "در سطر جاری کالا درج شده است ، لطفا به سطر خالی بروید و کد فنی کالا را وارد نمایید \n\n" +
                        "آیا ادامه می دهید؟", " ", MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        gridView1.FocusedRowHandle = int.MinValue + 1;
                    else
                        e.Handled = true;
                }
                #endregion
            }
        }


        /// <summary>
        /// Same Enter handling as the technical-code cell, but the typed text is matched as the
        /// product code first, with the product-code table as fallback. The typed code itself is
        /// written into the inserted row.
        /// </summary>
        private void repositoryItemTextEdit_ProductCode_KeyDown(object sender, KeyEventArgs e)
        {
            Keys ff = e.KeyCode;
            if (e.KeyCode == Keys.Delete)
            {
                e.Handled = true;
            }
            if (e.KeyCode == Keys.F5)
            {
                ChangeSpecification();
            }
            if (!(sender is TextEdit)) return;

            TextEdit tE = sender as TextEdit;

            if (e.KeyCode == Keys.Return)
            {
                if (Convert.ToString(tE.EditValue) == "") return;
                TolidFormulaItemGrid_DapperDATA myRow = gridView1.GetRow(gridView1.FocusedRowHandle) as TolidFormulaItemGrid_DapperDATA;
                if (myRow != null)
                {
                    if (myRow.ProductId > 0) return;
                }

                if (DontShowSearchProduct)
                {
                    //اگر تظیم های کاربر اجازه جستجوها رو نداده باشه
                    e.Handled = true;
                    string code = SafeFarsiStr(Convert.ToString(tE.EditValue));

                    Product_AnbarDATA theProductAnbarData = new Product_AnbarDATA();

                    ProductData theSimpleProduct = m_ProductDA.GetSimpleByCode(code);
                    if (theSimpleProduct == null)
                    {
                        ProductCodeDATA theProductCodeData = m_ProductCodeDA.GetByCode(code);
                        if (theProductCodeData == null || theProductCodeData.ProductId == 0)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            return;
                        }
                        theProductAnbarData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(theProductCodeData.AnbarId, theProductCodeData.ProductId);
                    }
                    else
                    {
                        theProductAnbarData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(theSimpleProduct.AnbarId, theSimpleProduct.ProductId);
                    }

                    if (theProductAnbarData != null)
                    {
                        // Unlike the technical-code handler, the normalized text as typed is
                        // passed to insertProductIntoGridview, not the product's stored code.
                        insertProductIntoGridview(theProductAnbarData, code);
                        SelectActiveRowAndColumn();
                    }

                }
            }
        }
    }
}
