/*
 * Builds the form for editing an existing formula, and adds product rows to its item grid
 * (gridView1) from two pickers. The popup-container grid looks its product up by Product_AnbarId;
 * the grid lookup looks it up by the chosen AnbarId and ProductId. Both pickers refuse missing or
 * inactive products and otherwise call insertProductIntoGridview and then
 * SelectActiveRowAndColumn. Last_Product_AnbarId_Selected is shared state: both CloseUp handlers
 * write it, and QueryPopUp reads it to preload the lookup when no grid row is focused. Per-user
 * layout files named in the constructor are saved when a picker closes and restored in QueryPopUp
 * and Load.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.SyvoRia;
using DevExpress.SyvoRia.Export;
using DevExpress.SyvoRia.Services;
using DevExpress.SyvoRia.Services.Implementation;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DATA;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Media;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class TajziyehFormulaForm : MySimpleBasedSizableForm
    {
        #region Methods

        #region Event

        /// <summary>
        /// با کلیک روی کالای مورد نظر آن را به فاکتور اضافه می کند
        /// </summary>
        private void RepositoryItemPopupContainerEdit_ProductCode_CloseUp(object sender, DevExpress.XtraEditors.Controls.CloseUpEventArgs e)
        {
            // Only a normal close with an accepted value goes on; a cancelled close leaves the
            // grid unchanged.
            if (e.CloseMode == DevExpress.XtraEditors.PopupCloseMode.Normal && e.AcceptValue)
            {
                int _FocusedRowHandle = gridView_PopupContainerEdit_ProductCode.FocusedRowHandle;
                // The focused popup row must be a real data row; the invalid handle
                // (int.MinValue), the auto-filter row and non-data rows such as group rows are
                // skipped without a message.
                if (_FocusedRowHandle != int.MinValue && _FocusedRowHandle != GridControl.AutoFilterRowHandle && gridView_PopupContainerEdit_ProductCode.IsDataRow(_FocusedRowHandle))
                {
                    // Convert.ToInt32 turns a null cell into 0, so such a row reaches the lookup
                    // below with id 0.
                    int _Product_AnbarId = Convert.ToInt32(gridView_PopupContainerEdit_ProductCode.GetRowCellValue(_FocusedRowHandle, "Product_AnbarId"));
                    // The code shown in the popup row is what gets inserted, unlike the
                    // grid-lookup path, which passes the product's own ProductCode.
                    string _ProductCode = Convert.ToString(gridView_PopupContainerEdit_ProductCode.GetRowCellValue(_FocusedRowHandle, "ProductCode"));
                    // This is stored before validation, so an id whose product is then refused
                    // still becomes the value QueryPopUp may preload.
                    Last_Product_AnbarId_Selected = _Product_AnbarId;
                    Product_AnbarDATA _Product_Anbar = m_Product_AnbarDA.GetByIdByDapper(_Product_AnbarId);
                    if (_Product_Anbar == null)
                    {
                        // The beep setting is read per machine, keyed by the trimmed lowercase
                        // host name; any sound failure is swallowed so the warning box still
                        // appears.
                        if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "SystemBeep"))
                            try
                            {
                                Player.SoundLocation = Application.StartupPath + @"\urgent.wav";
                                Player.Play();
                            }
                            catch (Exception)
                            {
                            }
                        XtraMessageBox.Show(this, "کالای وارد شده یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    else
                    {
                        // An inactive product is refused and its name is shown; nothing is
                        // inserted and the layout is not saved.
                        if (!_Product_Anbar.TheProduct.IsActive)
                        {
                            XtraMessageBox.Show(this,
                            "کالای وارد شده غیر فعال می باشد" + '\n' +
                            _Product_Anbar.TheProduct.ProductName
                            , "اخطار",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        // The row is inserted first so that SelectActiveRowAndColumn can move
                        // focus onto the grid state that results.
                        insertProductIntoGridview(_Product_Anbar, _ProductCode);
                        SelectActiveRowAndColumn();
                        try
                        {
                            // Saving here keeps any column changes the user made in the popup
                            // during this pick; a failure only shows the exception text and does
                            // not undo the insert.
                            gridView_PopupContainerEdit_ProductCode.SaveLayoutToXml(SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName);
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(this, ex.Message);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// با کلید + تعداد ردیف جاری را تغییر می دهد
        /// </summary>
        private void RepositoryItemPopupContainerEdit_ProductCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only keys typed into a PopupContainerEdit are handled; other senders get default key
            // handling.
            if (!(sender is PopupContainerEdit))
            {
                return;
            }

            // The row checked is the focused row of the main formula grid, not of the popup; with
            // no valid row the key is left unhandled and '+' is typed normally.
            int _FocusedRowHandle = gridView1.FocusedRowHandle;
            if (_FocusedRowHandle == int.MinValue || _FocusedRowHandle == GridControl.AutoFilterRowHandle)
            {
                return;
            }
            if (e.KeyChar == '+')
            {
                // Marking the key handled before the row checks keeps '+' out of the editor even
                // when the row is not a formula item.
                e.Handled = true;

                // Only rows bound to TolidFormulaItemGrid_DapperDATA can have their quantity
                // changed; any other row object ends the handler.
                var _INVGridRow = gridView1.GetRow(_FocusedRowHandle) as TolidFormulaItemGrid_DapperDATA;
                if (_INVGridRow == null)
                {
                    return;
                }
                Welvevik.WinUI.Forms.ChangeRowFewInvoiceForm _ChangeRowFewForm = new Welvevik.WinUI.Forms.ChangeRowFewInvoiceForm();
                // Few is written only when the dialog returns OK; cancelling leaves the quantity
                // as it was.
                if (_ChangeRowFewForm.ShowDialog() == DialogResult.OK)
                {
                    gridView1.SetRowCellValue(_FocusedRowHandle, "Few", _ChangeRowFewForm.myNewFew);
                    var view = gridView1;
                    view.GridControl.Focus();
                    // Moving focus to no row clears the current selection, and it is this state
                    // that lets QueryPopUp preload Last_Product_AnbarId_Selected on the next
                    // popup.
                    view.FocusedRowHandle = GridControl.InvalidRowHandle;
                    view.SelectRow(GridControl.InvalidRowHandle);
                }
                // The dialog is disposed whether it returned OK or not.
                _ChangeRowFewForm.Dispose();
                return;
            }
        }

        #region repositoryItemGridLookUpEdit_Product_AnbarId
        #region RepositoryItemGridLookUpEdit_Product_AnbarId_QueryProcessKey
        /// <summary>
        /// باز کردن لیست کشویی در حالتی که کدکالا خالی باشد
        /// و بخواهیم آن را تغییر دهیم
        /// </summary>
        private void RepositoryItemGridLookUpEdit_Product_AnbarId_QueryProcessKey(object sender, QueryProcessKeyEventArgs e)
        {
            DevExpress.XtraEditors.GridLookUpEdit grlookup
                = sender as DevExpress.XtraEditors.GridLookUpEdit;
            if (grlookup == null)
            {
                return;
            }
            // به شرطی که کدکالا خالی باشد
            // لیست کشویی را باز می کند
            if (grlookup.EditValue == null)
            {
                // BeginInvoke queues ShowPopup on the message loop so it runs after this key event
                // returns, not while the editor is still processing the key; the popup opens only
                // when the editor holds no value.
                this.BeginInvoke(new Action(() => { grlookup.ShowPopup(); }));
            }
        }
        #endregion RepositoryItemGridLookUpEdit_Product_AnbarId_QueryProcessKey

        #region RepositoryItemGridLookUpEdit_Product_AnbarId_Enter
        /// <summary>
        /// باز کردن لیست کشویی
        /// </summary>
        private void RepositoryItemGridLookUpEdit_Product_AnbarId_Enter(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.GridLookUpEdit grlookup
                = sender as DevExpress.XtraEditors.GridLookUpEdit;
            if (grlookup == null)
            {
                return;
            }

            // The popup opens each time the editor gains focus, whatever its value, and it is
            // deferred in the same way as in QueryProcessKey.
            this.BeginInvoke(new Action(() => grlookup.ShowPopup()));
        }
        #endregion RepositoryItemGridLookUpEdit_Product_AnbarId_Enter

        #region PopupViewProduct_AnbarId_CustomColumnDisplayText
        /// <summary>
        ///  قالب جداکننده هزارگان را
        ///  به ستون های قیمت و موجودی اعمال می کند
        /// </summary>
        private void PopupViewProduct_AnbarId_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Rows with the int.MinValue list index keep their default display text.
            if (e.ListSourceRowIndex == int.MinValue)
                return;

            string _fieldName = e.Column.FieldName;
            switch (_fieldName)
            {
                case "PurchasePrice":
                case "SalePrice":
                case "Exist":
                    // Only the price and stock columns are reformatted through FixedMyNumber;
                    // every other column keeps the grid's own text.
                    e.DisplayText = m_CommonDA.FixedMyNumber(e.Value.ToString());
                    break;
            }
        }
        #endregion PopupViewProduct_AnbarId_CustomColumnDisplayText

        #region RepositoryItemGridLookUpEdit_Product_AnbarId_CloseUp
        /// <summary>
        /// کالای انتخاب شده از لیست کشویی را به فرمول اضافه می کند
        /// </summary>
        private void RepositoryItemGridLookUpEdit_Product_AnbarId_CloseUp(object sender, CloseUpEventArgs e)
        {
            DevExpress.XtraEditors.GridLookUpEdit grlookup
                = sender as DevExpress.XtraEditors.GridLookUpEdit;
            if (grlookup == null)
            {
                return;
            }
            // ذخیره چیدمان لیست کشویی
            try
            {
                // The popup layout is saved on every close, cancelled ones included, before the
                // chosen value is even checked.
                grlookup.Properties.PopupView.SaveLayoutToXml(SavedGridLookUpEdit_Product_AnbarIdGridViewLayoutFileName);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }

            if (e.Value != null && e.CloseMode == PopupCloseMode.Normal && e.AcceptValue)
            {
                // GetRowByKeyValue maps the Product_AnbarId key back to its object in the lookup's
                // data source; a missing row, or one that is not the expected DTO, ends silently.
                object v = grlookup.Properties.GetRowByKeyValue(e.Value);
                if (v == null)
                {
                    return;
                }
                var _Kala = v as ProductSearchInTajziyehFormulaDapperDTO;
                if (_Kala == null)
                {
                    return;
                }

                // در حالتی که تکراری انتخاب می شود
                // فاکتور ریخته نشود
                var _TolidFormulaRow = gridView1.GetRow(gridView1.FocusedRowHandle) as TolidFormulaItemGrid_DapperDATA;
                // Only the focused row is compared, so choosing the product already on that row
                // does nothing, while the same product on another row is not checked here.
                if (_TolidFormulaRow != null && _TolidFormulaRow.Product_AnbarId == _Kala.Product_AnbarId)
                {
                    return;
                }

                // As in the popup path, the id is recorded before the product is validated.
                Last_Product_AnbarId_Selected = Convert.ToInt32(e.Value);
                // This path reloads the product by the DTO's AnbarId and ProductId instead of by
                // the Product_AnbarId key.
                var _Product_Anbar = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(_Kala.AnbarId, _Kala.ProductId);
                if (_Product_Anbar == null)
                {
                    if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "SystemBeep"))
                    {
                        try
                        {
                            Player.SoundLocation = Application.StartupPath + @"\urgent.wav";
                            Player.Play();
                        }
                        catch (Exception)
                        {
                        }
                    }
                    XtraMessageBox.Show(this, "کالای وارد شده یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                else
                {
                    if (!_Product_Anbar.TheProduct.IsActive)
                    {
                        XtraMessageBox.Show(this,
                        "کالای وارد شده غیر فعال می باشد" + '\n' +
                        _Product_Anbar.TheProduct.ProductName
                        , "اخطار",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    // The code passed here is the product's own ProductCode, because this picker
                    // supplies no typed code.
                    insertProductIntoGridview(_Product_Anbar, _Product_Anbar.TheProduct.ProductCode);
                    SelectActiveRowAndColumn();
                }
            }
        }
        #endregion RepositoryItemGridLookUpEdit_Product_AnbarId_CloseUp

        #region RepositoryItemGridLookUpEdit_Product_AnbarId_QueryPopUp
        /// <summary>
        ///  قبل از باز شدن لیست کشویی
        ///  چیدمان آن بازیابی و ستون های غیرمجاز مخفی می شوند
        /// </summary>
        private void RepositoryItemGridLookUpEdit_Product_AnbarId_QueryPopUp(object sender, CancelEventArgs e)
        {
            DevExpress.XtraEditors.GridLookUpEdit grlookup
                = sender as DevExpress.XtraEditors.GridLookUpEdit;
            if (grlookup == null)
            {
                return;
            }


            grlookup.Properties.PopupView.OptionsBehavior.ParmidaSearchArabicSupport = false;
            // When no grid row is focused (for example after a '+' quantity change) and an earlier
            // pick exists, that id is put into the editor and a Backspace keystroke is queued to
            // the active control.
            if (gridView1.FocusedRowHandle == GridControl.InvalidRowHandle &&
                Last_Product_AnbarId_Selected > 0)
            {
                grlookup.EditValue = Last_Product_AnbarId_Selected;
                SendKeys.Send("{BACKSPACE}");
            }

            // PopulateViewColumns builds the popup columns from the data source, so the column
            // names used below exist before the layout and the rules are applied.
            grlookup.Properties.PopulateViewColumns();
            // The saved layout is applied after the columns are populated and before permissions
            // are enforced below, so the permission rules always win over the stored file.
            if (File.Exists(SavedGridLookUpEdit_Product_AnbarIdGridViewLayoutFileName))
                grlookup.Properties.PopupView.RestoreLayoutFromXml(SavedGridLookUpEdit_Product_AnbarIdGridViewLayoutFileName);
            // The named columns below are used only when the view has columns at all.
            if (grlookup.Properties.PopupView.Columns.Count > 0)
            {
                // The key columns are hidden and also locked against show/hide and filtering, so
                // the user cannot bring them back through column customization.
                grlookup.Properties.PopupView.Columns["Product_AnbarId"].Visible = false;
                grlookup.Properties.PopupView.Columns["Product_AnbarId"].OptionsColumn.AllowShowHide = false;
                grlookup.Properties.PopupView.Columns["Product_AnbarId"].OptionsFilter.AllowFilter = false;

                grlookup.Properties.PopupView.Columns["AnbarId"].Visible = false;
                grlookup.Properties.PopupView.Columns["AnbarId"].OptionsColumn.AllowShowHide = false;
                grlookup.Properties.PopupView.Columns["AnbarId"].OptionsFilter.AllowFilter = false;
                grlookup.Properties.PopupView.Columns["ProductId"].Visible = false;
                grlookup.Properties.PopupView.Columns["ProductId"].OptionsColumn.AllowShowHide = false;
                grlookup.Properties.PopupView.Columns["ProductId"].OptionsFilter.AllowFilter = false;

                // اگر سطح دسترسی لازم را نداشت ستونی را نمایش نده
                if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
                {
                    grlookup.Properties.PopupView.Columns["ProductFanniCode"].Visible = false;
                    grlookup.Properties.PopupView.Columns["ProductFanniCode"].OptionsColumn.AllowShowHide = false;
                    grlookup.Properties.PopupView.Columns["ProductFanniCode"].OptionsFilter.AllowFilter = false;
                }

                // Supervisors see every column; other users need ViewPhiKharid to see purchase
                // price and ViewExist to see stock.
                if (!HomePageForm.CurrentUser_Data.SuperVisor)
                {
                    if (!HomePageForm.CurrentUser_Data.ViewPhiKharid)
                    {
                        grlookup.Properties.PopupView.Columns["PurchasePrice"].Visible = false;
                        grlookup.Properties.PopupView.Columns["PurchasePrice"].OptionsColumn.AllowShowHide = false;
                        grlookup.Properties.PopupView.Columns["PurchasePrice"].OptionsFilter.AllowFilter = false;
                    }
                    if (!HomePageForm.CurrentUser_Data.ViewExist)
                    {
                        grlookup.Properties.PopupView.Columns["Exist"].Visible = false;
                        grlookup.Properties.PopupView.Columns["Exist"].OptionsColumn.AllowShowHide = false;
                        grlookup.Properties.PopupView.Columns["Exist"].OptionsFilter.AllowFilter = false;
                    }
                }
            }

        }

        #endregion RepositoryItemGridLookUpEdit_Product_AnbarId_QueryPopUp

        #endregion repositoryItemGridLookUpEdit_Product_AnbarId
        #endregion Event

        #region Constructor
        /// <summary>
        /// اصلاح فرمول تجزیه کالا
        /// </summary>
        public TajziyehFormulaForm(TolidFormulaDATA myInvoiceTolid)
        {
            // The layout file paths include the current UserId, so each user keeps separate
            // window, grid and popup layouts; they are set before InitializeComponent.
            focusedColumnInpopupContainerControl = "";
            Player = new SoundPlayer();
            SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\TajziyehFormulaFormGridView" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
            mListLayout = SplashForm.mySaveLayoutPath + "\\TajziyehFormulaFormLayout" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
            SavedGridLookUpEdit_Product_AnbarIdGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\TajziyehFormulaFormGridLookUpEdit_Product_AnbarIdGridView" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
            SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\TajziyehFormulaFormGridLookUpEdit_ProductCodeInPopupGridView" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

            InitializeComponent();

            m_TolidFormulaDA = new TolidFormulaDA();
            m_TolidFormulaItemDA = new TolidFormulaItemDA();
            m_AnbarDA = new AnbarDA();
            m_ProductMainGroupDA = new ProductMainGroupDA();
            m_ProductSubGroupDA = new ProductSubGroupDA();
            m_ProductDA = new ProductDA();
            m_Product_AnbarDA = new Product_AnbarDA();
            m_ProductCodeDA = new ProductCodeDA();
            m_CommonDA = new CommonDA();
            m_ProUOMDA = new Pro_UOMDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            ProAnbarData_Current = new Product_AnbarDATA();
            my_TolidFormulaDATA = new TolidFormulaDATA();
            m_SetupNetDA = new SetupNetDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_TolidFormula_HazinehSarfaslDA = new TolidFormula_HazinehSarfaslDA();
            m_SarfaslDA = new SarfaslDA();
            m_UOMDA = new UOMDA();
            m_InvoiceDA = new InvoiceDA();
            m_Invoice_TolidDA = new Invoice_TolidDA();
            m_Pro_UOMDA = new Pro_UOMDA();
            m_StiUserReportDA = new StiUserReportDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();

            NewMode = false;
            this.Text = "اصلاح فرمول";
            // The header product is loaded by the formula's AnbarId and ProductId, and the header
            // fields below read their values from this object.
            ProAnbarData_Current = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(myInvoiceTolid.AnbarId, myInvoiceTolid.ProductId);
            my_TolidFormulaDATA = myInvoiceTolid;
            // _TypeLine is copied from the formula passed in, not taken from the loaded product.
            _TypeLine = my_TolidFormulaDATA.TypeLine;

            // انبارها
            DataSet _AnbarDataSet = new DataSet();
            _AnbarDataSet = m_AnbarDA.FindAllAnbar();
            lookUpEdit_Anbar.Properties.DataSource = _AnbarDataSet.Tables["Anbar"];
            lookUpEdit_Anbar.Properties.DisplayMember = "AnbarName";
            lookUpEdit_Anbar.Properties.ValueMember = "AnbarId";
            // The warehouse is preselected only when the Anbar table has rows; otherwise the
            // editor is cleared.
            if (_AnbarDataSet.Tables["Anbar"].Rows.Count > 0)
                lookUpEdit_Anbar.EditValue = ProAnbarData_Current.AnbarId;
            else
                lookUpEdit_Anbar.EditValue = null;
            _AnbarDataSet = null;

            // گروه های اصلی
            DataSet _MainGroupDataSet = m_ProductMainGroupDA.FindAllMain();
            lookUpEdit_MainGroup.Properties.DataSource = _MainGroupDataSet.Tables["ProductMainGroup"];
            lookUpEdit_MainGroup.Properties.DisplayMember = "ProductMainGroupName";
            lookUpEdit_MainGroup.Properties.ValueMember = "ProductMainGroupId";
            if (_MainGroupDataSet.Tables["ProductMainGroup"].Rows.Count > 0)
            {
                // Group, subgroup, product, base unit and stock are all filled from
                // ProAnbarData_Current, but only when the main-group table has rows.
                lookUpEdit_MainGroup.EditValue = ProAnbarData_Current.TheProduct.theProductSubGroup.ProductMainGroupId;
                lookUpEdit_SubGroup.EditValue = ProAnbarData_Current.TheProduct.theProductSubGroup.ProductSubGroupId;
                lookUpEdit_Product.EditValue = ProAnbarData_Current.ProductId;
                textEdit_BaseUOMName.Text = ProAnbarData_Current.TheProduct.theUOM.UOMName;
                textEdit_Exist.Text = m_CommonDA.FixedMyNumber(ProAnbarData_Current.Exist.ToString());
            }
            else
            {
                lookUpEdit_MainGroup.EditValue = null;
                lookUpEdit_SubGroup.EditValue = null;
            }
            _MainGroupDataSet = null;

            textEdit_Description.EditValue = myInvoiceTolid.Comment;
            // All four header pickers are disabled, so editing cannot change which product the
            // formula belongs to.
            lookUpEdit_Anbar.Enabled = false;
            lookUpEdit_MainGroup.Enabled = false;
            lookUpEdit_SubGroup.Enabled = false;
            lookUpEdit_Product.Enabled = false;

            // The grid is bound to an array copy of the item list, so later changes to
            // TheTolidFormulaItemGrid_Dapper are not seen by the grid.
            gridControl1.DataSource = my_TolidFormulaDATA.TheTolidFormulaItemGrid_Dapper.ToArray();
            // ForceInitialize creates the grid's columns now, before DefinerepositoryItems and the
            // lookup lists below are set up.
            gridControl1.ForceInitialize();
            DefinerepositoryItems();
            // The edit-mode list adds a filter on this formula's id, unlike the new-mode list,
            // which passes no formula filter.
            RefreshEditModeProductListInRepositoryProductId(my_TolidFormulaDATA.TolidFormulaId);

            // واحدها
            List<UOMDTO> _UOMList = m_UOMDA.FindDTOByDapper("");
            repositoryItemLookUpEdit_UOMName.DataSource = _UOMList;
            repositoryItemLookUpEdit_UOMName.ValueMember = "UOMId";
            repositoryItemLookUpEdit_UOMName.DisplayMember = "UOMName";
            // The drop-down is sized one row above the entry count; for example, 5 units give 6
            // rows.
            repositoryItemLookUpEdit_UOMName.DropDownRows = _UOMList.Count + 1;

            // انبارهای ردیف
            string _AnbarWhere = " Where (1=1)";
            // When IndexOf finds "InvoiceTahvil" at a position greater than zero, the row
            // warehouse list excludes AnbarAmaniId_InvoiceTahvil; otherwise every warehouse is
            // listed.
            if (SplashForm._Kit.IndexOf("InvoiceTahvil") > 0)
                _AnbarWhere = " Where (AnbarId<>" + AnbarAmaniId_InvoiceTahvil + ")";
            List<AnbarDTO> _AnbarList = m_AnbarDA.FindDTOByDapper(_AnbarWhere);
            repositoryItemLookUpEdit_AnbarName.DataSource = _AnbarList;
            repositoryItemLookUpEdit_AnbarName.ValueMember = "AnbarId";
            repositoryItemLookUpEdit_AnbarName.DisplayMember = "AnbarName";
            repositoryItemLookUpEdit_AnbarName.DropDownRows = _AnbarList.Count + 1;

            groupControl_Mahsool.Text = "   تجزیه کالا   ";
            gridView1.ViewCaption = "ورود لیست مواد اولیه تولیدی به ازای یک واحد از تجزیه کالا ";
        }
        #endregion Constructor

        #region RefreshProductListInRepositoryProductId
        /// <summary>
        /// لیست کالاهای فعال برای فرمول جدید
        /// </summary>
        private void RefreshNewModeProductListInRepositoryProductId()
        {
            // The product filter keeps active products and excludes the Model marker value, and
            // under the same _Kit test it also drops the AnbarAmaniId_InvoiceTahvil warehouse.
            string _ProductWhere = " where  (Product.IsActive=1)  ";
            _ProductWhere += " AND (Model <> '#*Not_Article*#') ";
            if (SplashForm._Kit.IndexOf("InvoiceTahvil") > 0)
                _ProductWhere = _ProductWhere + " AND (dbo.Product_Anbar.AnbarId <> " + AnbarAmaniId_InvoiceTahvil + ") ";
            string _FormulaWhere = "";
            List<ProductSearchInTajziyehFormulaDapperDTO> _ProductList = m_ProductDA.FindProductSearchInTajziyehFormulaDTOByDapper(_ProductWhere, _FormulaWhere);
            repositoryItemGridLookUpEdit_Product_AnbarId.DataSource = _ProductList;
            repositoryItemGridLookUpEdit_Product_AnbarId.ValueMember = "Product_AnbarId";
            repositoryItemGridLookUpEdit_Product_AnbarId.DisplayMember = "ProductName";
            // PopulateViewColumns rebuilds the popup columns for the new data source.
            repositoryItemGridLookUpEdit_Product_AnbarId.PopulateViewColumns();
        }

        /// <summary>
        /// لیست کالاهای فعال برای اصلاح فرمول
        /// </summary>
        private void RefreshEditModeProductListInRepositoryProductId(int tolidFormulaId)
        {
            string _ProductWhere = " where  (Product.IsActive=1)  ";
            _ProductWhere += " AND (Model <> '#*Not_Article*#') ";
            if (SplashForm._Kit.IndexOf("InvoiceTahvil") > 0)
                _ProductWhere = _ProductWhere + " AND (dbo.Product_Anbar.AnbarId <> " + AnbarAmaniId_InvoiceTahvil + ") ";
            // The formula filter narrows the second condition to this formula's items; for
            // example, id 42 gives " WHERE (dbo.TolidFormulaItem.TolidFormulaId = 42)".
            string _FormulaWhere = " WHERE (dbo.TolidFormulaItem.TolidFormulaId = " + tolidFormulaId + ")";
            List<ProductSearchInTajziyehFormulaDapperDTO> _ProductList = m_ProductDA.FindProductSearchInTajziyehFormulaDTOByDapper(_ProductWhere, _FormulaWhere);
            repositoryItemGridLookUpEdit_Product_AnbarId.DataSource = _ProductList;
            repositoryItemGridLookUpEdit_Product_AnbarId.ValueMember = "Product_AnbarId";
            repositoryItemGridLookUpEdit_Product_AnbarId.DisplayMember = "ProductName";
            // As in the new-mode list, the columns are rebuilt so that QueryPopUp can address them
            // by name.
            repositoryItemGridLookUpEdit_Product_AnbarId.PopulateViewColumns();
        }
        #endregion RefreshProductListInRepositoryProductId

        #region TajziyehFormulaForm_Load
        private void TajziyehFormulaForm_Load(object sender, EventArgs e)
        {
            barStaticItem_TitleText.Caption = this.Text;

            int _Left = 0;
            int _Top = 0;
            int _Height = 0;
            int _Width = 0;
            // The saved window bounds are applied only when both height and width are positive,
            // and negative left or top values are clamped to 0; for example, a saved position of
            // -8,-8 becomes 0,0.
            ReadFromXML(mListLayout, out _Left, out _Top, out _Height, out _Width);
            if (_Height > 0 && _Width > 0)
            {
                this.Left = _Left < 0 ? 0 : _Left;
                this.Top = _Top < 0 ? 0 : _Top;
                this.Height = _Height;
                this.Width = _Width;
            }

            // A saved grid layout replaces the default one entirely; without it, six columns are
            // hidden and five are placed in a fixed order.
            if (File.Exists(SavedGridViewLayoutFileName))
            {
                gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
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
                gridView1.Columns["Product_AnbarId"].VisibleIndex = 2;
                gridView1.Columns["Few"].VisibleIndex = 3;
                gridView1.Columns["BaseUOMName"].VisibleIndex = 4;
                gridView1.Columns["Description"].VisibleIndex = 5;
            }

            // Grouping and sorting are turned off after the layout restore, so a saved layout
            // cannot turn them back on.
            gridView1.OptionsCustomization.AllowGroup = false;
            gridView1.OptionsCustomization.AllowSort = false;
            gridView1.OptionsMenu.EnableGroupPanelMenu = false;

            // These setup calls run after both layouts are restored, so their settings are applied
            // on top of the restored state, and focus is placed last.
            GetMySetting();
            UserPermissionInMenuItem();
            SetGridInvoiceForm();
            SetMenuByWelvevikCode();
            SelectActiveRowAndColumn();

            // TopMost is set only when an ordinal search finds "TopMost" in _Kit at a position
            // greater than zero.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
                this.TopMost = true;
        }
        #endregion TajziyehFormulaForm_Load

        #region SetMenuByWelvevikCode
        /// <summary>
        /// در برخی نسخه ها چاپ بارکد لیستی مخفی می شود
        /// </summary>
        private void SetMenuByWelvevikCode()
        {
            // For the listed TAG_CODE values the list-barcode print item is hidden and disabled;
            // any other code leaves it as it is.
            switch (HomePageForm.TAG_CODE)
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
            }
        }
        #endregion SetMenuByWelvevikCode

        #endregion Methods
    }
}
