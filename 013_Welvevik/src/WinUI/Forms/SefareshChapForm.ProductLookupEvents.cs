/*
 * Event handlers and setup for the product-entry grid gridView1, where rows are added by looking
 * up a product-in-warehouse record (Product_AnbarDATA) and quantities are changed in place. There
 * are two lookup paths, and both end the same way. In the popup-container path, Enter on a typed
 * code opens a popup grid filled asynchronously by code or by the other code field. In the
 * grid-lookup path, the lookup opens on focus or on a keystroke while empty. Both resolve the
 * chosen row, warn on a missing or inactive product, otherwise call insertProductIntoGridview and
 * SelectActiveRowAndColumn. Last_Product_AnbarId_Selected is shared so the lookup popup can be
 * preset to the last pick, and each popup grid's layout is saved to and restored from an XML file.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Media;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Views.Base;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DATA;

namespace Welvevik.WinUI.Forms
{
    public partial class SefareshChapForm : MyNavigatedBasedForm
    {
        #region "DefinerepositoryWithFormulItems"

        /// <summary>
        /// Builds the in-grid editors for the NewFew, AnbarId and UOMId columns and registers them
        /// with gridControl1. The three columns must already exist in gridView1, since each
        /// ColumnEdit is set through the column indexer. Only the editors are made here; the
        /// lookups' data sources are not set in this method.
        /// </summary>
        private void DefinerepositoryWithFormulItems()
        {
            // Clears the control's repository first, so calling this method again replaces the
            // editors instead of adding more copies.
            gridControl1.RepositoryItems.Clear();

            #region NewFew

            // A numeric text editor whose edit format is N3, so a value of 2.5 shows as 2.500
            // while it is being edited.
            repositoryItemTextEdit_NewFew = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            (repositoryItemTextEdit_NewFew).AutoHeight = false;
            
            (repositoryItemTextEdit_NewFew).EditFormat.FormatString = "N3";
            (repositoryItemTextEdit_NewFew).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            
            (gridView1.Columns["NewFew"]).ColumnEdit = repositoryItemTextEdit_NewFew;

            repositoryItemTextEdit_NewFew.Name = "repositoryItemTextEdit_NewFew";

            gridControl1.RepositoryItems.Add(repositoryItemTextEdit_NewFew);

            #endregion

            #region AnbarName

            // Warehouse lookup for the AnbarId column, with a Tahoma 8.25pt font on both the
            // editor and its dropdown.
            repositoryItemLookUpEdit_AnbarName = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            (repositoryItemLookUpEdit_AnbarName).Appearance.Font = new System.Drawing.Font(
                "Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte) (0)));
            (repositoryItemLookUpEdit_AnbarName).Appearance.Options.UseFont = true;
            (repositoryItemLookUpEdit_AnbarName).AppearanceDropDown.Font =
                new System.Drawing.Font(
                    "Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                    ((byte) (0)));
            (repositoryItemLookUpEdit_AnbarName).AppearanceDropDown.Options.UseFont =
                true;
            (repositoryItemLookUpEdit_AnbarName).AutoHeight = false;
            repositoryItemLookUpEdit_AnbarName.Name = "repositoryItemLookUpEdit_AnbarName";

            (gridView1.Columns["AnbarId"]).ColumnEdit = repositoryItemLookUpEdit_AnbarName;
            (repositoryItemLookUpEdit_AnbarName).BestFitMode =
                DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            (repositoryItemLookUpEdit_AnbarName).DropDownItemHeight = 25;
            // AutoComplete search with AutoSearchColumnIndex 1 matches typed text against the
            // dropdown's second column (index 1), not the first.
            repositoryItemLookUpEdit_AnbarName.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            repositoryItemLookUpEdit_AnbarName.AutoSearchColumnIndex = 1;

            gridControl1.RepositoryItems.Add(repositoryItemLookUpEdit_AnbarName);

            #endregion

            #region UOM

            // Unit-of-measure lookup for the UOMId column, built the same way as the warehouse
            // lookup above.
            repositoryItemLookUpEdit_UOMName = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            (repositoryItemLookUpEdit_UOMName).Appearance.Font = new System.Drawing.Font(
                "Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte) (0)));
            (repositoryItemLookUpEdit_UOMName).Appearance.Options.UseFont = true;
            (repositoryItemLookUpEdit_UOMName).AppearanceDropDown.Font =
                new System.Drawing.Font(
                    "Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                    ((byte) (0)));
            (repositoryItemLookUpEdit_UOMName).AppearanceDropDown.Options.UseFont =
                true;
            (repositoryItemLookUpEdit_UOMName).AutoHeight = false;
            repositoryItemLookUpEdit_UOMName.Name = "repositoryItemLookUpEdit_UOMName";

            (gridView1.Columns["UOMId"]).ColumnEdit = repositoryItemLookUpEdit_UOMName;
            (repositoryItemLookUpEdit_UOMName).BestFitMode =
                DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            repositoryItemLookUpEdit_UOMName.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            repositoryItemLookUpEdit_UOMName.AutoSearchColumnIndex = 1;
            repositoryItemLookUpEdit_UOMName.DropDownItemHeight = 25;

            gridControl1.RepositoryItems.Add(repositoryItemLookUpEdit_UOMName);

            #endregion
        }

        #endregion
        #region Product

        #region popupcontainer


        /// <summary>
        /// Records which grid column opened the code popup and sets the search label to match.
        /// RefreshpopupGrid later switches on focusedColumnInpopupContainerControl to pick the
        /// query.
        /// </summary>
        private void RepositoryItemPopupContainerEdit_ProductCode_Popup(object sender, EventArgs e)
        {
            if (!(sender is PopupContainerEdit))
            {
                return;
            }

            // Any column other than the two code columns blanks the label, and RefreshpopupGrid
            // then runs no query.
            focusedColumnInpopupContainerControl = gridView1.FocusedColumn.FieldName;
            switch (focusedColumnInpopupContainerControl)
            {
                case "ProductCode":
                    labelControl_ProductCodeInpopupContainerControlProductCode.Text = "قسمتی از کد کالا :";
                    break;
                case "ProductFanniCode":
                    labelControl_ProductCodeInpopupContainerControlProductCode.Text = "قسمتی از کد فنی کالا :";
                    break;
                default:
                    labelControl_ProductCodeInpopupContainerControlProductCode.Text = "";
                    break;
            }
        }

        /// <summary>
        /// On Enter, copies the typed code into the popup's search box, opens the popup and loads
        /// matching products.
        /// </summary>
        private void RepositoryItemPopupContainerEdit_ProductCode_KeyDown(object sender, KeyEventArgs e)
        {
            var popupContainerEdit = sender as PopupContainerEdit;
            if (popupContainerEdit == null)
            {
                return;
            }

            if (e.KeyCode == Keys.Return)
            {
                // A focused row that already holds an Invoice_TolidItemGrid_DapperDATA item is
                // left alone, so Enter only searches on a row that has no item yet.
                if (gridView1.GetRow(gridView1.FocusedRowHandle) is Invoice_TolidItemGrid_DapperDATA)
                {
                    return;
                }
                var myproductcode = Convert.ToString(popupContainerEdit.EditValue);

                //اگر رشته خالی باشد در بهنگام سازی خطا می دهد
                if (myproductcode == "")
                {
                    return;
                }

                

                // The popup is shown before RefreshpopupGrid runs, so the Popup handler can record
                // the focused column that the refresh switches on.
                textEdit_ProductCodeInpopupContainerControlProductCode.EditValue = myproductcode;
                popupContainerEdit.ShowPopup();

                RefreshpopupGrid(myproductcode);

            }
        }

        /// <summary>
        /// Query by product code, run on a worker thread from RefreshpopupGrid.
        /// </summary>
        private List<ProductSearchInInvoiceFPopupContainerDapperDTO> GetproductByCode(string myProductCode)
        {
            return m_ProductDA.FindProductSearchByProductCodeInInvoiceFDTOByDapper(myProductCode);
        }

        /// <summary>
        /// Query by the other code field (ProductFanniCode), also run on a worker thread.
        /// </summary>
        private List<ProductSearchInInvoiceFPopupContainerDapperDTO> GetproductByFanniCode(string myProductCode)
        {
            return m_ProductDA.FindProductSearchByProductFanniCodeInInvoiceFDTOByDapper(myProductCode);
        }

        /// <summary>
        /// Fills the popup grid with products matching myProductCode. The database call runs on a
        /// worker thread while a loading panel is shown. After the await, execution resumes on the
        /// UI thread, where the grid is bound, its columns are rebuilt, and they are hidden
        /// according to the kit and the user's rights.
        /// </summary>
        private async void RefreshpopupGrid(string myProductCode)
        {
            gridView_PopupContainerEdit_ProductCode.ShowLoadingPanel();
            List<ProductSearchInInvoiceFPopupContainerDapperDTO> products =
                new List<ProductSearchInInvoiceFPopupContainerDapperDTO>();

            // With an unrecognised column the list stays empty, so the grid is bound to zero rows
            // rather than left showing old results.
            switch (focusedColumnInpopupContainerControl)
            {
                case "ProductCode":
                    products = await Task.Run(() => GetproductByCode(myProductCode));
                    break;
                case "ProductFanniCode":
                    products = await Task.Run(() => GetproductByFanniCode(myProductCode));
                    break;
            }

            gridControl_PopupContainerEdit_ProductCode.DataSource = products;
            gridControl_PopupContainerEdit_ProductCode.ForceInitialize();
            // PopulateColumns rebuilds the columns from the new data source, so the hiding below
            // has to be redone on every refresh.
            gridView_PopupContainerEdit_ProductCode.PopulateColumns(gridControl_PopupContainerEdit_ProductCode
                .DataSource);
            gridView_PopupContainerEdit_ProductCode.HideLoadingPanel();

            // The three id columns are kept for lookups in CloseUp (Product_AnbarId is read there)
            // but are hidden from the user.
            gridView_PopupContainerEdit_ProductCode.Columns["Product_AnbarId"].Visible = false;
            gridView_PopupContainerEdit_ProductCode.Columns["Product_AnbarId"].OptionsColumn.AllowShowHide
                = false;
            gridView_PopupContainerEdit_ProductCode.Columns["Product_AnbarId"].OptionsFilter.AllowFilter
                = false;

            gridView_PopupContainerEdit_ProductCode.Columns["AnbarId"].Visible = false;
            gridView_PopupContainerEdit_ProductCode.Columns["AnbarId"].OptionsColumn.AllowShowHide
                = false;
            gridView_PopupContainerEdit_ProductCode.Columns["AnbarId"].OptionsFilter.AllowFilter
                = false;

            gridView_PopupContainerEdit_ProductCode.Columns["ProductId"].Visible = false;
            gridView_PopupContainerEdit_ProductCode.Columns["ProductId"].OptionsColumn.AllowShowHide
                = false;
            gridView_PopupContainerEdit_ProductCode.Columns["ProductId"].OptionsFilter.AllowFilter
                = false;

            // The saved layout is applied after the id columns are hidden, so a saved layout can
            // change them. The kit and permission checks below run after it, so the layout cannot
            // show those columns again.
            if (File.Exists(SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName))
            {
                gridView_PopupContainerEdit_ProductCode.RestoreLayoutFromXml(
                    SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName);
            }


            // The ProductFanniCode column is hidden unless SplashForm._Kit contains the text
            // "ProductFanniCode".
            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
            {
                gridView_PopupContainerEdit_ProductCode.Columns["ProductFanniCode"].Visible = false;
                gridView_PopupContainerEdit_ProductCode.Columns["ProductFanniCode"].OptionsColumn.AllowShowHide
                    = false;
                gridView_PopupContainerEdit_ProductCode.Columns["ProductFanniCode"].OptionsFilter.AllowFilter
                    = false;
            }

            // Supervisors see every column. Other users lose PurchasePrice without ViewPhiKharid
            // and lose Exist without ViewExist.
            if (!HomePageForm.CurrentUser_Data.SuperVisor)
            {
                if (!HomePageForm.CurrentUser_Data.ViewPhiKharid)
                {
                    gridView_PopupContainerEdit_ProductCode.Columns["PurchasePrice"].Visible = false;
                    gridView_PopupContainerEdit_ProductCode.Columns["PurchasePrice"].OptionsColumn
                        .AllowShowHide = false;
                    gridView_PopupContainerEdit_ProductCode.Columns["PurchasePrice"].OptionsFilter
                        .AllowFilter = false;
                }
                if (!HomePageForm.CurrentUser_Data.ViewExist)
                {
                    gridView_PopupContainerEdit_ProductCode.Columns["Exist"].Visible = false;
                    gridView_PopupContainerEdit_ProductCode.Columns["Exist"].OptionsColumn.AllowShowHide
                        = false;
                    gridView_PopupContainerEdit_ProductCode.Columns["Exist"].OptionsFilter.AllowFilter
                        = false;
                }
            }
        }

        /// <summary>
        /// When a popup row is accepted, loads its Product_AnbarDATA by Product_AnbarId and inserts
        /// it into gridView1. It returns early on any close other than a normal accepted close, and
        /// on handles that are not data rows.
        /// </summary>
        private void RepositoryItemPopupContainerEdit_ProductCode_CloseUp(object sender, DevExpress.XtraEditors.Controls.CloseUpEventArgs e)
        {
            if (e.CloseMode != PopupCloseMode.Normal)
            {
                return;
            }

            if (!e.AcceptValue)
            {
                return;
            }

            int index = gridView_PopupContainerEdit_ProductCode.FocusedRowHandle;
            if (index == Int32.MinValue)
            {
                return;
            }

            if (index == -2147483646)
            {
                return;
            }
            if (!gridView_PopupContainerEdit_ProductCode.IsDataRow(index))
            {
                return;
            }

            // Both values come from the popup grid's focused row. The code read here, not the
            // product's stored code, is what gets passed to insertProductIntoGridview.
            int product_anbarId = Convert.ToInt32(
                gridView_PopupContainerEdit_ProductCode.GetRowCellValue(index, "Product_AnbarId"));

            string _ProductCode = Convert.ToString(
                gridView_PopupContainerEdit_ProductCode.GetRowCellValue(index, "ProductCode"));


            // Stored before the database lookup, so it is kept even if that lookup finds nothing.
            // The grid-lookup's QueryPopUp reads this value to preset its editor.
            Last_Product_AnbarId_Selected = product_anbarId;

            Product_AnbarDATA _Product_AnbarDATA = m_Product_AnbarDA.GetByIdByDapper(product_anbarId);
            if (_Product_AnbarDATA == null)
            {
                // The beep depends on a per-machine setting keyed by the lower-cased host name. A
                // missing or unplayable sound file is ignored so that the warning below still
                // appears.
                if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SystemBeep"))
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
                XtraMessageBox.Show(this, "کالای وارد شده یافت نشد", "اخطار", MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            }
            else
            {
                // An inactive product is not inserted, and the warning adds the product name on a
                // new line.
                if (!_Product_AnbarDATA.TheProduct.IsActive)
                {
                    XtraMessageBox.Show(this, "کالای وارد شده غیر فعال می باشد\n" + _Product_AnbarDATA.TheProduct.ProductName,
                        "اخطار", MessageBoxButtons.OK,
                        MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                }
                else
                {
                    // The unit passed is the product's own UOMId.
                    insertProductIntoGridview(_Product_AnbarDATA,
                        _Product_AnbarDATA.TheProduct.UOMId, 1, _ProductCode, true,false,0,false,0,false,0);

                    SelectActiveRowAndColumn();

                    try
                    {
                        // The popup layout is saved only after a successful insert; a failure to
                        // save is shown to the user and does not undo the insert.
                        gridView_PopupContainerEdit_ProductCode.SaveLayoutToXml(
                            SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName);
                    }
                    catch (System.Exception exp)
                    {
                        XtraMessageBox.Show(this, exp.Message);

                    }
                }
            }
        }

        #endregion
        #endregion

        #region repositoryItemTextEdit_NewFew_KeyPress

        /// <summary>
        /// Pressing '+' in the code editor opens a dialog for a new quantity of the focused row,
        /// then applies it through CallFewChanged.
        /// </summary>
        private void RepositoryItemPopupContainerEdit_ProductCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(sender is PopupContainerEdit))
            {
                return;
            }

            // Returns on the handle values Int32.MinValue and -2147483646 before any key is looked
            // at.
            int index = gridView1.FocusedRowHandle;
            if (index == Int32.MinValue)
            {
                return;
            }

            if (index == -2147483646)
            {
                return;
            }

            #region NewFew

            if (e.KeyChar == '+')
            {
                // Handled is set before the row check, so '+' is never typed into the editor, even
                // when no dialog follows.
                e.Handled = true;

                // Only rows that already hold an Invoice_TolidItemGrid_DapperDATA item can have
                // their quantity changed.
                if (!(gridView1.GetRow(index) is Invoice_TolidItemGrid_DapperDATA))
                {
                    return;
                }

                ChangeRowFewInvoiceForm frmChange = new ChangeRowFewInvoiceForm();

                if (frmChange.ShowDialog() == DialogResult.OK)
                {
                    // The index captured before the dialog opened is used, so the change goes to
                    // the row that was focused when '+' was pressed.
                    CallFewChanged(index, frmChange.myNewFew);

                    var _GridView = gridView1;
                    // After a change, focus returns to the grid and moves to row handle
                    // -2147483647.
                    _GridView.GridControl.Focus();
                    _GridView.FocusedRowHandle = -2147483647;
                    _GridView.SelectRow(-2147483647);
                }

                return;
            }

            #endregion
        }


        #endregion

        #region Product_AnbarId

        /// <summary>
        /// When a key arrives while the lookup has no value, the popup is opened. BeginInvoke
        /// defers ShowPopup until the current key event has finished.
        /// </summary>
        private void RepositoryItemGridLookUpEdit_Product_AnbarId_QueryProcessKey(object sender,
            DevExpress.XtraEditors.Controls.QueryProcessKeyEventArgs e)
        {
            var gridlookUpEdit = sender as DevExpress.XtraEditors.GridLookUpEdit;
            if (gridlookUpEdit == null)
            {
                return;
            }

            if (gridlookUpEdit.EditValue == null)
            {
                BeginInvoke(new Action(() =>
                {
                    gridlookUpEdit.ShowPopup();
                }));
            }
        }

        /// <summary>
        /// Always opens the lookup popup on entry, deferred with BeginInvoke so the editor finishes
        /// taking focus first.
        /// </summary>
        private void RepositoryItemGridLookUpEdit_Product_AnbarId_Enter(object sender, EventArgs e)
        {
           
            var gridlookUpEdit = sender as DevExpress.XtraEditors.GridLookUpEdit;
            if (gridlookUpEdit == null)
            {
                return;
            }

            BeginInvoke(new Action(() =>
            {
                gridlookUpEdit.ShowPopup();
            }));
        }

        /// <summary>
        /// Formats PurchasePrice, SalePrice and Exist in the lookup's popup grid through
        /// m_CommonDA.FixedMyNumber, working on the value's string form. Rows with
        /// ListSourceRowIndex Int32.MinValue keep their default text.
        /// </summary>
        private void PopupViewProduct_AnbarId_CustomColumnDisplayText(object sender,
            DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.ListSourceRowIndex != Int32.MinValue)
            {
                string fieldname = e.Column.FieldName;
                switch (fieldname)
                {
                    case "PurchasePrice":
                    case "SalePrice":
                    case "Exist":
                        e.DisplayText = m_CommonDA.FixedMyNumber(e.Value.ToString());
                        break;
                }
            }
        }

        /// <summary>
        /// Saves the popup layout on every close, then, for an accepted normal close with a value,
        /// inserts the chosen product into gridView1.
        /// </summary>
        private void RepositoryItemGridLookUpEdit_Product_AnbarId_CloseUp(object sender,
            DevExpress.XtraEditors.Controls.CloseUpEventArgs e)
        {
            var gridlookUpEdit = sender as DevExpress.XtraEditors.GridLookUpEdit;
            if (gridlookUpEdit == null)
            {
                return;
            }

            try
            {
                // Runs before the close-mode checks, so column changes are kept even when the
                // popup is cancelled.
                gridlookUpEdit.Properties.PopupView.SaveLayoutToXml(
                    SavedGridLookUpEdit_Product_AnbarIdGridViewLayoutFileName);
            }
            catch (System.Exception exp)
            {
                XtraMessageBox.Show(this, exp.Message);
            }


            if (e.Value == null)
            {
                return;
            }

            if (e.CloseMode != PopupCloseMode.Normal)
            {
                return;
            }

            if (!e.AcceptValue)
            {
                return;
            }

            // The key value is mapped back to its source row. Only
            // ProductSearchInInvoiceTolidNoFormulDapperDTO rows are handled.
            object row = gridlookUpEdit.Properties.GetRowByKeyValue(e.Value);
            if (row == null)
            {
                return;
            }

            var rowInfo = row as ProductSearchInInvoiceTolidNoFormulDapperDTO;
            if (rowInfo == null)
            {
                return;
            }

            var focusrow = gridView1.GetRow(gridView1.FocusedRowHandle) as Invoice_TolidItemGrid_DapperDATA;
            if (focusrow != null)
            {
                // Picking the same Product_AnbarId the focused row already holds does nothing, so
                // reopening and closing the popup does not insert the product a second time.
                if (focusrow.Product_AnbarId == rowInfo.Product_AnbarId)
                {
                    return;
                }
            }

            // Stored before the lookup succeeds, as in the popup-container path.
            Last_Product_AnbarId_Selected = Convert.ToInt32(e.Value);

            // The record is found by the pair AnbarId and ProductId from the chosen row, not by
            // its Product_AnbarId key.
            Product_AnbarDATA _Product_AnbarDATA =
                m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(rowInfo.AnbarId, rowInfo.ProductId);

            if (_Product_AnbarDATA == null)
            {
                if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SystemBeep"))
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
                XtraMessageBox.Show(this, "کالای وارد شده یافت نشد", "اخطار", MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            }
            else
            {
                if (!_Product_AnbarDATA.TheProduct.IsActive)
                {
                    XtraMessageBox.Show(this, "کالای وارد شده غیر فعال می باشد\n" + _Product_AnbarDATA.TheProduct.ProductName,
                        "اخطار", MessageBoxButtons.OK,
                        MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                }
                else
                {
                    // The product's stored ProductCode is passed here, whereas the popup-container
                    // path passes the code read from its grid row.
                    insertProductIntoGridview(_Product_AnbarDATA,
                        _Product_AnbarDATA.TheProduct.UOMId, 1, _Product_AnbarDATA.TheProduct.ProductCode, true,false,0,false,0,false,0);

                    SelectActiveRowAndColumn();
                }
            }
        }

        /// <summary>
        /// Prepares the lookup just before its popup opens. It presets the value to the last pick
        /// when focus is on row handle -2147483647, then rebuilds the columns, applies the saved
        /// layout and hides columns as RefreshpopupGrid does.
        /// </summary>
        private void RepositoryItemGridLookUpEdit_Product_AnbarId_QueryPopUp(object sender, CancelEventArgs e)
        {
            var gridlookUpEdit = sender as DevExpress.XtraEditors.GridLookUpEdit;
            if (gridlookUpEdit == null)
            {
                return;
            }


            gridlookUpEdit.Properties.PopupView.OptionsBehavior.ParmidaSearchArabicSupport = false;


            if (gridView1.FocusedRowHandle == -2147483647)
            {
                // Only a positive id counts as a previous pick.
                if (Last_Product_AnbarId_Selected > 0)
                {
                    gridlookUpEdit.EditValue = Last_Product_AnbarId_Selected;
                    SendKeys.Send("{BACKSPACE}");
                }
            }


            
            // Columns are rebuilt on each open, so all the hiding below has to be applied again
            // every time.
            gridlookUpEdit.Properties.PopulateViewColumns();
            if (File.Exists(SavedGridLookUpEdit_Product_AnbarIdGridViewLayoutFileName))
            {
                gridlookUpEdit.Properties.PopupView.RestoreLayoutFromXml(
                    SavedGridLookUpEdit_Product_AnbarIdGridViewLayoutFileName);
            }
            // With no columns populated, the column indexer lookups below are skipped.
            if (gridlookUpEdit.Properties.PopupView.Columns.Count > 0)
            {
                gridlookUpEdit.Properties.PopupView.Columns["Product_AnbarId"].Visible = false;
                gridlookUpEdit.Properties.PopupView.Columns["Product_AnbarId"].OptionsColumn.AllowShowHide
                    = false;
                gridlookUpEdit.Properties.PopupView.Columns["Product_AnbarId"].OptionsFilter.AllowFilter
                    = false;

                gridlookUpEdit.Properties.PopupView.Columns["AnbarId"].Visible = false;
                gridlookUpEdit.Properties.PopupView.Columns["AnbarId"].OptionsColumn.AllowShowHide
                    = false;
                gridlookUpEdit.Properties.PopupView.Columns["AnbarId"].OptionsFilter.AllowFilter
                    = false;

                gridlookUpEdit.Properties.PopupView.Columns["ProductId"].Visible = false;
                gridlookUpEdit.Properties.PopupView.Columns["ProductId"].OptionsColumn.AllowShowHide
                    = false;
                gridlookUpEdit.Properties.PopupView.Columns["ProductId"].OptionsFilter.AllowFilter
                    = false;

                // Same kit and permission rules as in RefreshpopupGrid, again applied after the
                // saved layout is restored.
                if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
                {
                    gridlookUpEdit.Properties.PopupView.Columns["ProductFanniCode"].Visible = false;
                    gridlookUpEdit.Properties.PopupView.Columns["ProductFanniCode"].OptionsColumn.AllowShowHide
                        = false;
                    gridlookUpEdit.Properties.PopupView.Columns["ProductFanniCode"].OptionsFilter.AllowFilter
                        = false;
                }


                if (!HomePageForm.CurrentUser_Data.SuperVisor)
                {
                    if (!HomePageForm.CurrentUser_Data.ViewPhiKharid)
                    {
                        gridlookUpEdit.Properties.PopupView.Columns["PurchasePrice"].Visible = false;
                        gridlookUpEdit.Properties.PopupView.Columns["PurchasePrice"].OptionsColumn
                            .AllowShowHide = false;
                        gridlookUpEdit.Properties.PopupView.Columns["PurchasePrice"].OptionsFilter
                            .AllowFilter = false;
                    }
                    if (!HomePageForm.CurrentUser_Data.ViewExist)
                    {
                        gridlookUpEdit.Properties.PopupView.Columns["Exist"].Visible = false;
                        gridlookUpEdit.Properties.PopupView.Columns["Exist"].OptionsColumn
                            .AllowShowHide = false;
                        gridlookUpEdit.Properties.PopupView.Columns["Exist"].OptionsFilter
                            .AllowFilter = false;
                    }
                }
            }
        }

        #endregion

        #region FewChanged

        /// <summary>
        /// Sets the quantity of the row at rowHandle to myvalue and recomputes its TotalPrice. When
        /// the MaxFewInvoiceCheck setting is on and the value exceeds MaxFewInvoice, the user must
        /// confirm first.
        /// </summary>
        private void CallFewChanged(int rowHandle, decimal myvalue)
        {
            decimal _Few = myvalue;

            // The limit check runs before the row is fetched, so the prompt can appear even when
            // the handle turns out not to be an item row.
            if (m_SoftwareSettingDA.GetBoolByName("MaxFewInvoiceCheck"))
            {
                decimal _MyMax = m_SoftwareSettingDA.GetDecimalByName("MaxFewInvoice");
                if (_Few > _MyMax)
                {
                    // The warning is asked once. Answering No refuses the quantity and leaves the
                    // row as it was.
                    if (XtraMessageBox.Show(this, "کاربر گرامی : \n\n تعداد کالا را بیشتر از حد مجاز وارد نموده اید.  \n\nآیا ادامه می دهید؟",
                                 " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) !=
                             DialogResult.Yes)
                        return;
                }
            }

            // Rows that are not Invoice_TolidItemGrid_DapperDATA are left unchanged.
            Invoice_TolidItemGrid_DapperDATA row = gridView1.GetRow(rowHandle) as Invoice_TolidItemGrid_DapperDATA;
            if (row == null)
            {
                return;
            }

            // Each value is written both to the bound object and through SetRowCellValue, so the
            // grid shows the change.
            row.Few = _Few;
            gridView1.SetRowCellValue(rowHandle, "Few", row.Few);

            // TotalPrice is Few times Price. For example, Few 3 and Price 2500 give 7500. Price
            // itself is not changed.
            row.TotalPrice = row.Few * row.Price;
            gridView1.SetRowCellValue(rowHandle, "TotalPrice", row.TotalPrice);
        }

        #endregion
    }
}
