/*
 * Code for the production formula edit form that lets the user pick products for the formula item
 * grid (gridView1) from two popups and loads an existing formula for editing. One popup is a grid
 * inside a PopupContainerEdit, and the other is a GridLookUpEdit over a product search list. Both
 * close handlers do the same checks: they remember the chosen Product_AnbarId in
 * Last_Product_AnbarId_Selected, reload the Product_AnbarDATA, warn and stop if it is missing or
 * inactive, and otherwise call insertProductIntoGridview and then SelectActiveRowAndColumn. Each
 * popup grid keeps its column layout in a per-user XML file, whose name the constructor builds.
 * QueryPopUp restores that layout and then applies the permission-based column hiding.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Net;
using System.Runtime.Remoting;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout.Utils;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using Welvevik.WinUI;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DapperDTO;

namespace Welvevik.WinUI.Forms
{
    public partial class TolidFormulaForm : MySimpleBasedSizableForm
    {
        #region ‌‌‌‌ پاپ آپ ...

        /// <summary>
        /// Only a Normal close with AcceptValue set adds a product, so closing with Escape or
        /// clicking outside the popup leaves the main grid unchanged.
        /// </summary>
        private void RepositoryItemPopupContainerEdit_ProductCode_CloseUp(object sender, CloseUpEventArgs e)
        {
            if (e.CloseMode == PopupCloseMode.Normal && e.AcceptValue)
            {
                int rowHandle = gridView_PopupContainerEdit_ProductCode.FocusedRowHandle;
                // The invalid handle means no row is focused, and the auto-filter handle is the
                // filter row. Neither holds a product, so reading cells from them would yield
                // nothing usable.
                if (rowHandle != GridControl.InvalidRowHandle && rowHandle != GridControl.AutoFilterRowHandle)
                {
                    // IsDataRow also rejects group rows, which lack the Product_AnbarId and
                    // ProductCode cells read below.
                    if (gridView_PopupContainerEdit_ProductCode.IsDataRow(rowHandle))
                    {
                        int product_AnbarId = Convert.ToInt32(gridView_PopupContainerEdit_ProductCode.GetRowCellValue(rowHandle, "Product_AnbarId"));
                        string productCode = Convert.ToString(gridView_PopupContainerEdit_ProductCode.GetRowCellValue(rowHandle, "ProductCode"));
                        // The id is stored before the lookup, so QueryPopUp can later preselect it
                        // on the new-item row even if this product then fails the not-found or
                        // inactive check.
                        Last_Product_AnbarId_Selected = product_AnbarId;
                        // The row is looked up by its Product_AnbarId and reloaded from the
                        // database, so a product deleted since the popup list was filled is caught
                        // here.
                        Welvevik.MODEL.DATA.Product_AnbarDATA proAnbarData = m_Product_AnbarDA.GetByIdByDapper(product_AnbarId);
                        if (proAnbarData == null)
                        {
                            // Whether to beep is a per-machine setting, keyed by the local host
                            // name trimmed and lower-cased. For example, a host "PC-01 " is looked
                            // up as "pc-01".
                            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SystemBeep"))
                            {
                                try
                                {
                                    // The sound file is expected next to the executable. Any
                                    // failure to load or play it is swallowed, so the warning
                                    // message below is still shown.
                                    Player.SoundLocation = System.Windows.Forms.Application.StartupPath + @"\urgent.wav";
                                    Player.Play();
                                }
                                catch (Exception)
                                {
                                }
                            }
                            XtraMessageBox.Show(this, "کالای وارد شده یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            return;
                        }
                        // An inactive product is not inserted. The warning appends the product
                        // name on a new line so the user sees which item was refused.
                        if (proAnbarData.TheProduct.IsActive == false)
                        {
                            XtraMessageBox.Show(this, "کالای وارد شده غیر فعال می باشد" + "\n" + proAnbarData.TheProduct.ProductName, "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            return;
                        }
                        // The code is taken from the popup row that was picked, not from the
                        // product record. A product that has several codes keeps the one the user
                        // chose.
                        insertProductIntoGridview(proAnbarData, productCode);

                        SelectActiveRowAndColumn();
                        // In this handler the popup grid's layout is saved only after a product
                        // has been inserted. A cancelled, rejected or failed pick does not persist
                        // column changes.
                        try { gridView_PopupContainerEdit_ProductCode.SaveLayoutToXml(SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName); }
                        catch (Exception ex) { XtraMessageBox.Show(this, ex.Message); }
                    }
                }
            }
        }

        #endregion ‌‌‌‌ پاپ آپ ...

        /// <summary>
        /// This handler reacts only to the '+' key, which opens a dialog for changing the quantity
        /// (Few) of the focused row in the main formula grid.
        /// </summary>
        void RepositoryItemPopupContainerEdit_ProductCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (sender is PopupContainerEdit)
            {
                // The row handle comes from gridView1, the main grid, not from the popup grid,
                // because the quantity change applies to the formula item being edited.
                int rowHandle = gridView1.FocusedRowHandle;
                if (rowHandle == GridControl.InvalidRowHandle || rowHandle == GridControl.AutoFilterRowHandle)
                {
                    return;
                }
                if (e.KeyChar == '+')
                {
                    // The key is marked handled before the row check, so '+' is never typed into
                    // the editor, even when no dialog opens.
                    e.Handled = true;
                    // Only real formula item rows can be edited. For example, the new-item row has
                    // no TolidFormulaItemGrid_DapperDATA behind it yet, so the handler stops
                    // there.
                    if (!(gridView1.GetRow(rowHandle) is TolidFormulaItemGrid_DapperDATA))
                    {
                        return;
                    }
                    ChangeRowFewInvoiceForm frmChangeRowFewInvoiceForm = new ChangeRowFewInvoiceForm();
                    if (frmChangeRowFewInvoiceForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {

                        // The new quantity is written through the view with SetRowCellValue, so
                        // the view's usual cell-change handling runs just as if the user had typed
                        // the value.
                        gridView1.SetRowCellValue(rowHandle, "Few", frmChangeRowFewInvoiceForm.myNewFew);

                        GridView grdv = gridView1;
                        grdv.GridControl.Focus();
                        // After the change, focus moves to the new-item row so the user can go
                        // straight on to entering the next product.
                        grdv.FocusedRowHandle = GridControl.NewItemRowHandle;
                        grdv.SelectRow(GridControl.NewItemRowHandle);

                    }
                    // A form shown with ShowDialog is not disposed when it closes, so it is
                    // disposed here whatever the dialog result was.
                    frmChangeRowFewInvoiceForm.Dispose();
                    return;
                }
            }
        }

        #region ‌‌‌‌ جستجوی کد فنی - شماره کالا  ...

        /// <summary>
        /// While the lookup is still empty, the first key typed opens the popup so the search
        /// starts at once. BeginInvoke defers the opening until the current key has finished
        /// processing.
        /// </summary>
        private void RepositoryItemGridLookUpEdit_Product_AnbarId_QueryProcessKey(object sender, QueryProcessKeyEventArgs e)
        {
            var gridlookUpEdit = sender as DevExpress.XtraEditors.GridLookUpEdit;
            if (gridlookUpEdit == null)
                return;
            if (gridlookUpEdit.EditValue == null)
            {
                BeginInvoke(new Action(() =>
                {
                    gridlookUpEdit.ShowPopup();
                }));
            }
        }

        /// <summary>
        /// The popup opens every time the lookup editor gains focus. It is deferred with
        /// BeginInvoke so the editor has finished activating first.
        /// </summary>
        private void RepositoryItemGridLookUpEdit_Product_AnbarId_Enter(object sender, System.EventArgs e)
        {
            var gridlookUpEdit = sender as DevExpress.XtraEditors.GridLookUpEdit;
            if (gridlookUpEdit == null)
                return;
            BeginInvoke(new Action(delegate
            {
                gridlookUpEdit.ShowPopup();
            }));
        }

        #endregion ‌‌‌‌ جستجوی کد فنی - شماره کالا  ...

        /// <summary>
        /// The purchase price, sale price and stock (Exist) columns of the popup list are shown
        /// through FixedMyNumber. The shared number format then matches the Exist text box that the
        /// constructor fills. Other columns keep their default text.
        /// </summary>
        private void PopupViewProduct_AnbarId_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.ListSourceRowIndex != GridControl.InvalidRowHandle)
            {
                string fieldName = e.Column.FieldName;
                if (fieldName == "PurchasePrice" ||
                    fieldName == "SalePrice" ||
                    fieldName == "Exist")
                {
                    e.DisplayText = m_CommonDA.FixedMyNumber(e.Value.ToString());
                }
            }
        }

        #region ‌‌پاپ آپ ...

        /// <summary>
        /// The popup view's layout is saved first, on every close, including cancelled ones. Column
        /// moves or resizes are therefore kept even when nothing is picked.
        /// </summary>
        private void RepositoryItemGridLookUpEdit_Product_AnbarId_CloseUp(object sender, CloseUpEventArgs e)
        {
            var gridLookUpEdit = sender as DevExpress.XtraEditors.GridLookUpEdit;
            if (gridLookUpEdit == null)
                return;
            try { gridLookUpEdit.Properties.PopupView.SaveLayoutToXml(SavedGridLookUpEdit_Product_AnbarIdGridViewLayoutFileName); }
            catch (Exception ex) { XtraMessageBox.Show(this, ex.Message); }

            if (e.Value != null)
            {
                if (e.CloseMode == PopupCloseMode.Normal && e.AcceptValue)
                {
                    // GetRowByKeyValue maps the chosen Product_AnbarId value back to its
                    // ProductSearchInTolidFormulaDapperDTO in the data source. No match, or an
                    // object of another type, ends the handler.
                    object dr_Kala = gridLookUpEdit.Properties.GetRowByKeyValue(e.Value);
                    if (dr_Kala == null)
                        return;
                    if (!(dr_Kala is ProductSearchInTolidFormulaDapperDTO productSearchInTolidFormulaDapperDTO))
                        return;
                    // If the focused formula row already holds the same Product_AnbarId, nothing
                    // happens. Reopening and closing the popup on an existing row then does not
                    // insert that product a second time.
                    if (gridView1.GetRow(gridView1.FocusedRowHandle) is TolidFormulaItemGrid_DapperDATA tolidFormulaItemGrid_DapperDATA && tolidFormulaItemGrid_DapperDATA.Product_AnbarId == productSearchInTolidFormulaDapperDTO.Product_AnbarId)
                        return;

                    Last_Product_AnbarId_Selected = Convert.ToInt32(e.Value);
                    // Unlike the other popup, the record is fetched by the warehouse (AnbarId) and
                    // product pair from the search row, not by the Product_AnbarId key.
                    Welvevik.MODEL.DATA.Product_AnbarDATA proAnbarData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(productSearchInTolidFormulaDapperDTO.AnbarId, productSearchInTolidFormulaDapperDTO.ProductId);
                    if (proAnbarData == null)
                    {
                        if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SystemBeep"))
                        {
                            try
                            {
                                Player.SoundLocation = System.Windows.Forms.Application.StartupPath + @"\urgent.wav";
                                Player.Play();
                            }
                            catch (Exception)
                            {
                            }
                        }
                        XtraMessageBox.Show(this, "کالای وارد شده یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        return;
                    }
                    if (proAnbarData.TheProduct.IsActive == false)
                    {
                        XtraMessageBox.Show(this, "کالای وارد شده غیر فعال می باشد" + "\n" + proAnbarData.TheProduct.ProductName, "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        return;
                    }
                    // The product's own ProductCode is passed here, because this list picks a
                    // product, not one of its codes.
                    insertProductIntoGridview(proAnbarData, proAnbarData.TheProduct.ProductCode);
                    SelectActiveRowAndColumn();
                }
            }
        }

        #endregion ‌‌پاپ آپ ...

        #region ‌‌جستجوی کد فنی - شماره کالا  ...

        /// <summary>
        /// QueryPopUp runs before every opening of the lookup popup. It rebuilds the columns,
        /// reapplies the user's saved layout, and then hides the key columns and the columns the
        /// user may not see.
        /// </summary>
        private void RepositoryItemGridLookUpEdit_Product_AnbarId_QueryPopUp(object sender, CancelEventArgs e)
        {
            var gridLookUpEdit = sender as DevExpress.XtraEditors.GridLookUpEdit;
            if (gridLookUpEdit == null)
                return;


            gridLookUpEdit.Properties.PopupView.OptionsBehavior.ParmidaSearchArabicSupport = false;


            // On the new-item row, the last accepted product is put back into the editor, so the
            // popup opens positioned on it. A Backspace keystroke is then queued through SendKeys.
            if (gridView1.FocusedRowHandle == GridControl.NewItemRowHandle && Last_Product_AnbarId_Selected > 0)
            {
                gridLookUpEdit.EditValue = Last_Product_AnbarId_Selected;
                System.Windows.Forms.SendKeys.Send("{BACKSPACE}");
            }

            // PopulateViewColumns recreates the columns from the data source's properties, so
            // hidden flags set on an earlier opening are lost. The hiding below has to be applied
            // again each time.
            gridLookUpEdit.Properties.PopulateViewColumns();
            // Restored after the rebuild and before the columns are set below, so the
            // permission-based hiding always overrides a saved per-user layout that showed those
            // columns.
            if (File.Exists(SavedGridLookUpEdit_Product_AnbarIdGridViewLayoutFileName))
            {
                gridLookUpEdit.Properties.PopupView
                    .RestoreLayoutFromXml(SavedGridLookUpEdit_Product_AnbarIdGridViewLayoutFileName);
            }

            // The column setup is skipped when the view has no columns, for example when the data
            // source is empty or unset.
            if (gridLookUpEdit.Properties.PopupView.Columns.Count > 0)
            {
                // The key columns Product_AnbarId, AnbarId and ProductId are hidden. They are also
                // removed from the customization list and from filtering, so the user cannot bring
                // them back.
                gridLookUpEdit.Properties.PopupView.Columns["Product_AnbarId"].Visible = false;
                gridLookUpEdit.Properties.PopupView.Columns["Product_AnbarId"].OptionsColumn.AllowShowHide = false;
                gridLookUpEdit.Properties.PopupView.Columns["Product_AnbarId"].OptionsFilter.AllowFilter = false;

                gridLookUpEdit.Properties.PopupView.Columns["AnbarId"].Visible = false;
                gridLookUpEdit.Properties.PopupView.Columns["AnbarId"].OptionsColumn.AllowShowHide = false;
                gridLookUpEdit.Properties.PopupView.Columns["AnbarId"].OptionsFilter.AllowFilter = false;
                gridLookUpEdit.Properties.PopupView.Columns["ProductId"].Visible = false;
                gridLookUpEdit.Properties.PopupView.Columns["ProductId"].OptionsColumn.AllowShowHide = false;
                gridLookUpEdit.Properties.PopupView.Columns["ProductId"].OptionsFilter.AllowFilter = false;

                // The technical-code column is shown only when the _Kit string contains
                // "ProductFanniCode". When IndexOf returns -1, the column is hidden and locked.
                if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
                {
                    gridLookUpEdit.Properties.PopupView.Columns["ProductFanniCode"].Visible = false;
                    gridLookUpEdit.Properties.PopupView.Columns["ProductFanniCode"].OptionsColumn.AllowShowHide = false;
                    gridLookUpEdit.Properties.PopupView.Columns["ProductFanniCode"].OptionsFilter.AllowFilter = false;
                }

                // A supervisor sees every column. For any other user, the purchase price and stock
                // columns are hidden one by one, according to the ViewPhiKharid and ViewExist
                // flags.
                if (HomePageForm.CurrentUser_Data.SuperVisor == false)
                {
                    if (HomePageForm.CurrentUser_Data.ViewPhiKharid == false)
                    {
                        gridLookUpEdit.Properties.PopupView.Columns["PurchasePrice"].Visible = false;
                        gridLookUpEdit.Properties.PopupView.Columns["PurchasePrice"].OptionsColumn.AllowShowHide = false;
                        gridLookUpEdit.Properties.PopupView.Columns["PurchasePrice"].OptionsFilter.AllowFilter = false;
                    }

                    if (HomePageForm.CurrentUser_Data.ViewExist == false)
                    {
                        gridLookUpEdit.Properties.PopupView.Columns["Exist"].Visible = false;
                        gridLookUpEdit.Properties.PopupView.Columns["Exist"].OptionsColumn.AllowShowHide = false;
                        gridLookUpEdit.Properties.PopupView.Columns["Exist"].OptionsFilter.AllowFilter = false;
                    }
                }
            }
        }

        #endregion ‌‌جستجوی کد فنی - شماره کالا  ...

        #region ‌‌‌معرفی فرم  ...

        /// <summary>
        /// The constructor always opens the form in edit mode for the given formula. NewMode is
        /// false, the header lookups are filled from the formula's product and then disabled, and
        /// the restore-from-old-formula button is hidden.
        /// </summary>
        public TolidFormulaForm(Welvevik.MODEL.DATA.TolidFormulaDATA myInvoiceTolid)
        {
            focusedColumnInpopupContainerControl = "";
            Player = new System.Media.SoundPlayer();

            // Each layout file name ends with the current user's id, so each user keeps a separate
            // layout. For example, user 7 gets "TolidFormulaFormGridView7.xml" in the layout
            // folder.
            SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\" + "TolidFormulaFormGridView" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
            myDockLayout = SplashForm.mySaveLayoutPath + "\\" + "dokManagerInTolidFormulaForm" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
            mListLayout = SplashForm.mySaveLayoutPath + "\\" + "TolidFormulaFormLayout" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
            SavedGridLookUpEdit_Product_AnbarIdGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\" + "TolidFormulaFormGridLookUpEdit_Product_AnbarIdGridView" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
            SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\" + "TolidFormulaFormGridLookUpEdit_ProductCodeInPopupGridView" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
            InitializeComponent();

            m_TolidFormulaDA = new Welvevik.MODEL.DA.TolidFormulaDA();
            m_TolidFormulaItemDA = new Welvevik.MODEL.DA.TolidFormulaItemDA();
            m_AnbarDA = new Welvevik.MODEL.DA.AnbarDA();
            m_ProductMainGroupDA = new Welvevik.MODEL.DA.ProductMainGroupDA();
            m_ProductSubGroupDA = new Welvevik.MODEL.DA.ProductSubGroupDA();
            m_ProductDA = new Welvevik.MODEL.DA.ProductDA();
            m_Product_AnbarDA = new Welvevik.MODEL.DA.Product_AnbarDA();
            m_ProductCodeDA = new Welvevik.MODEL.DA.ProductCodeDA();
            m_CommonDA = new Welvevik.MODEL.DA.CommonDA();
            m_ProUOMDA = new Welvevik.MODEL.DA.Pro_UOMDA();
            m_SoftwareSettingDA = new Welvevik.MODEL.DA.SoftwareSettingDA();
            ProAnbarData_Current = new Welvevik.MODEL.DATA.Product_AnbarDATA();

            my_TolidFormulaDATA = new Welvevik.MODEL.DATA.TolidFormulaDATA();
            m_SetupNetDA = new Welvevik.MODEL.DA.SetupNetDA();
            m_MyPcDefaultDA = new Welvevik.MODEL.DA.MyPcDefaultDA();
            m_TolidFormula_HazinehSarfaslDA = new Welvevik.MODEL.DA.TolidFormula_HazinehSarfaslDA();
            m_SarfaslDA = new Welvevik.MODEL.DA.SarfaslDA();
            m_UOMDA = new Welvevik.MODEL.DA.UOMDA();
            m_InvoiceDA = new Welvevik.MODEL.DA.InvoiceDA();
            m_Invoice_TolidDA = new Welvevik.MODEL.DA.Invoice_TolidDA();
            m_Pro_UOMDA = new Welvevik.MODEL.DA.Pro_UOMDA();
            m_StiUserReportDA = new Welvevik.MODEL.DA.StiUserReportDA();
            m_InvoicePrintSettingDA = new Welvevik.MODEL.DA.InvoicePrintSettingDA();

            this.NewMode = false;
            this.Text = "اصلاح فرمول";

            // ProAnbarData_Current is the produced product, found by the formula's AnbarId and
            // ProductId. The warehouse, group, product, unit and stock fields below are all read
            // from it.
            ProAnbarData_Current = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(myInvoiceTolid.AnbarId, myInvoiceTolid.ProductId);
            this.my_TolidFormulaDATA = myInvoiceTolid;
            _TypeLine = this.my_TolidFormulaDATA.TypeLine;


            DataSet anbarDS = new DataSet();
            anbarDS = m_AnbarDA.FindAllAnbar();
            lookUpEdit_Anbar.Properties.DataSource = anbarDS.Tables["Anbar"];
            lookUpEdit_Anbar.Properties.DisplayMember = "AnbarName";
            lookUpEdit_Anbar.Properties.ValueMember = "AnbarId";

            // The warehouse value is set only when the warehouse table has rows. Otherwise the
            // editor is cleared.
            if (anbarDS.Tables["Anbar"].Rows.Count > 0)
            {
                lookUpEdit_Anbar.EditValue = this.ProAnbarData_Current.AnbarId;
            }
            else
            {
                lookUpEdit_Anbar.EditValue = null;
            }
            anbarDS = null;


            DataSet productMainGroupDS = m_ProductMainGroupDA.FindAllMain();
            lookUpEdit_MainGroup.Properties.DataSource = productMainGroupDS.Tables["ProductMainGroup"];
            lookUpEdit_MainGroup.Properties.DisplayMember = "ProductMainGroupName";
            lookUpEdit_MainGroup.Properties.ValueMember = "ProductMainGroupId";
            if (productMainGroupDS.Tables["ProductMainGroup"].Rows.Count > 0)
            {
                // The main group, subgroup and product values come from the same record, so the
                // header always names the formula's own product. The stock is shown through
                // FixedMyNumber.
                lookUpEdit_MainGroup.EditValue = this.ProAnbarData_Current.TheProduct.theProductSubGroup.ProductMainGroupId;
                lookUpEdit_SubGroup.EditValue = this.ProAnbarData_Current.TheProduct.theProductSubGroup.ProductSubGroupId;
                lookUpEdit_Product.EditValue = this.ProAnbarData_Current.ProductId;
                textEdit_BaseUOMName.Text = this.ProAnbarData_Current.TheProduct.theUOM.UOMName;
                textEdit_Exist.Text = m_CommonDA.FixedMyNumber(this.ProAnbarData_Current.Exist.ToString());
            }
            else
            {
                lookUpEdit_MainGroup.EditValue = null;
                lookUpEdit_SubGroup.EditValue = null;
            }
            productMainGroupDS = null;

            textEdit_Description.EditValue = myInvoiceTolid.Comment;

            lookUpEdit_Anbar.Enabled = false;
            lookUpEdit_MainGroup.Enabled = false;
            lookUpEdit_SubGroup.Enabled = false;
            lookUpEdit_Product.Enabled = false;
            simpleButton_RestoreFromOldFormul.Visible = false;

            // The grid is bound to an array copy of the item list, not to the list itself. Items
            // added to the list later are not shown unless the grid is bound again.
            gridControl1.DataSource = my_TolidFormulaDATA.TheTolidFormulaItemGrid_Dapper.ToArray();
            gridControl1.ForceInitialize();

            this.DefinerepositoryItems();


            RefreshEditModeProductListInRepositoryProductId(my_TolidFormulaDATA.TolidFormulaId);
            List<Welvevik.MODEL.DapperDTO.UOMDTO> myUOMList_DTO = m_UOMDA.FindDTOByDapper("");
            repositoryItemLookUpEdit_UOMName.DataSource = myUOMList_DTO;
            repositoryItemLookUpEdit_UOMName.ValueMember = "UOMId";
            repositoryItemLookUpEdit_UOMName.DisplayMember = "UOMName";
            // The dropdown is one row taller than the list. For example, 5 units give 6 visible
            // rows, so every unit is visible without scrolling.
            repositoryItemLookUpEdit_UOMName.DropDownRows = myUOMList_DTO.Count + 1;

            // "(1=1)" keeps the WHERE clause valid when no filter is added. When IndexOf finds
            // "InvoiceTahvil" in _Kit at a position greater than zero, the
            // AnbarAmaniId_InvoiceTahvil warehouse is excluded from the list.
            string whereClause = " Where (1=1)";
            if (SplashForm._Kit.IndexOf("InvoiceTahvil") > 0)
            {
                whereClause = " Where (AnbarId<>" + AnbarAmaniId_InvoiceTahvil + ")";
            }
            List<Welvevik.MODEL.DapperDTO.AnbarDTO> myAnbarList_DTO = m_AnbarDA.FindDTOByDapper(whereClause);
            repositoryItemLookUpEdit_AnbarName.DataSource = myAnbarList_DTO;
            repositoryItemLookUpEdit_AnbarName.ValueMember = "AnbarId";
            repositoryItemLookUpEdit_AnbarName.DisplayMember = "AnbarName";
            repositoryItemLookUpEdit_AnbarName.DropDownRows = myAnbarList_DTO.Count + 1;

            myTolidFormula_HazinehSarfaslList = new List<Welvevik.MODEL.DTO.TolidFormula_HazinehSarfaslDTO>();
            // Only the cost headings (Hazineh) that belong to this formula's TolidFormulaId are
            // loaded into the cost grid.
            myTolidFormula_HazinehSarfaslList = m_TolidFormula_HazinehSarfaslDA.FindDTO(" WHERE (dbo.TolidFormula_HazinehSarfasl.TolidFormulaId = " + my_TolidFormulaDATA.TolidFormulaId + ") ");
            gridControl_Hazineha.DataSource = myTolidFormula_HazinehSarfaslList.ToArray();

            // The four id columns of the cost grid are hidden. They are also kept out of the
            // customization list and out of filtering.
            gridView_Hazineha.Columns["RowIndex"].Visible = false;
            gridView_Hazineha.Columns["TolidFormula_HazinehSarfaslId"].Visible = false;
            gridView_Hazineha.Columns["TolidFormulaId"].Visible = false;
            gridView_Hazineha.Columns["HazinehSarfaslId"].Visible = false;

            gridView_Hazineha.Columns["RowIndex"].OptionsColumn.AllowShowHide = false;
            gridView_Hazineha.Columns["TolidFormula_HazinehSarfaslId"].OptionsColumn.AllowShowHide = false;
            gridView_Hazineha.Columns["TolidFormulaId"].OptionsColumn.AllowShowHide = false;
            gridView_Hazineha.Columns["HazinehSarfaslId"].OptionsColumn.AllowShowHide = false;
            gridView_Hazineha.Columns["RowIndex"].OptionsFilter.AllowFilter = false;
            gridView_Hazineha.Columns["TolidFormula_HazinehSarfaslId"].OptionsFilter.AllowFilter = false;
            gridView_Hazineha.Columns["TolidFormulaId"].OptionsFilter.AllowFilter = false;
            gridView_Hazineha.Columns["HazinehSarfaslId"].OptionsFilter.AllowFilter = false;

            gridView_Hazineha.Columns["HazinehSarfaslCode"].Caption = "کد سرفصل هزینه";
            gridView_Hazineha.Columns["HazinehSarfaslName"].Caption = "نام سرفصل هزینه";
            gridView_Hazineha.Columns["HazinehValue"].Caption = "مبلغ هزینه";

            // The three visible cost columns cannot take focus, and the loop below makes every
            // column read-only. The cost grid is view-only on this form.
            gridView_Hazineha.Columns["HazinehSarfaslCode"].OptionsColumn.AllowFocus = false;
            gridView_Hazineha.Columns["HazinehSarfaslName"].OptionsColumn.AllowFocus = false;
            gridView_Hazineha.Columns["HazinehValue"].OptionsColumn.AllowFocus = false;

            for (int i = 0; i < gridView_Hazineha.Columns.Count; i++)
            {
                gridView_Hazineha.Columns[i].OptionsColumn.ReadOnly = true;
                gridView_Hazineha.Columns[i].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            }
            gridControl_Hazineha.ForceInitialize();

            groupControl_Mahsool.Text = "   محصول تولیدی   ";
            gridView1.ViewCaption = "ورود لیست محصولات اولیه مصرفی به ازای یک واحد از محصول تولیدی ";
        }

        #endregion ‌‌‌معرفی فرم  ...

        /// <summary>
        /// Fills the product lookup with active products, leaving out rows whose Model equals the
        /// marker text. Under the same _Kit condition as the constructor, it also leaves out the
        /// AnbarAmaniId_InvoiceTahvil warehouse. The empty sort clause keeps the order in which the
        /// query returns rows.
        /// </summary>
        private void RefreshNewModeProductListInRepositoryProductId()
        {
            string whereClause = " where " + " (" + "Product.IsActive=1" + ")  ";
            whereClause += " AND (Model <> '#*Not_Article*#') ";

            if (SplashForm._Kit.IndexOf("InvoiceTahvil") > 0)
            {
                whereClause += " AND (dbo.Product_Anbar.AnbarId <> " + AnbarAmaniId_InvoiceTahvil + ") ";
            }
            string sortClause = "";
            List<ProductSearchInTolidFormulaDapperDTO> myProductSearchInTolidFormulaDapperDTOList = m_ProductDA.FindProductSearchInTolidFormulaDTOByDapper(whereClause, sortClause);


            // The lookup's value is Product_AnbarId, which the close handler maps back to a row
            // with GetRowByKeyValue. Its display text is ProductName. PopulateViewColumns then
            // rebuilds the popup columns for the new list.
            repositoryItemGridLookUpEdit_Product_AnbarId.DataSource = myProductSearchInTolidFormulaDapperDTOList;
            repositoryItemGridLookUpEdit_Product_AnbarId.ValueMember = "Product_AnbarId";
            repositoryItemGridLookUpEdit_Product_AnbarId.DisplayMember = "ProductName";
            repositoryItemGridLookUpEdit_Product_AnbarId.PopulateViewColumns();
        }
    }
}
