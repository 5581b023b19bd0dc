/*
 * Handles product entry in the order grid gridView1: keystrokes in the ProductCode and
 * ProductFanniCode cells, a popup search grid and a warehouse lookup each load a Product_AnbarDATA
 * record, pass it to insertProductIntoGridview and then call SelectActiveRowAndColumn. The popup
 * path runs in a fixed order. Enter in the popup editor shows the popup, and its Popup handler
 * stores the focused column in focusedColumnInpopupContainerControl. RefreshpopupGrid then queries
 * by code or fanni code off the UI thread, and accepting a row in CloseUp inserts it. Typing '+'
 * in a code cell opens ChangeRowFewInvoiceForm for the focused row. The file also formats display
 * text, fills per-row warehouse and unit lookups, and saves grid, window and dock layouts on
 * close.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Forms;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DA;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Welvevik.MODEL.DapperDATA;
using System.ComponentModel.DataAnnotations;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors.Repository;
using Welvevik.MODEL.DapperDTO;
using DevExpress.XtraBars;
using static Welvevik.WinUI.Forms.SplashForm;
using DATA = Welvevik.MODEL.DATA;
using DTO = Welvevik.MODEL.DapperDTO;

namespace Welvevik.WinUI.Forms
{
    public partial class BranchSefareshForm : MySimpleBasedSizableForm
    {
        void repositoryItemTextEdit_ProductCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextEdit t = sender as TextEdit;
            if (t == null)
                return;

            // Int32.MinValue is the grid's invalid row handle; together with the auto-filter row
            // it means there is no real row to act on, so the key is left to the editor.
            int RowHandle = gridView1.FocusedRowHandle;
            if (RowHandle == Int32.MinValue || RowHandle == GridControl.AutoFilterRowHandle)
                return;

            // '+' never reaches the cell text. Instead it edits the focused existing row: the
            // value returned by the dialog goes to CallFewChanged, and focus then moves back to
            // the new-item row (Int32.MinValue + 1) so the next product can be typed at once.
            if (e.KeyChar == '+')
            {
                e.Handled = true;

                // The new-item row has no BranchSefareshItemGrid_DapperDATA object behind it, so
                // '+' typed there is swallowed and nothing else happens.
                if (!(gridView1.GetRow(RowHandle) is BranchSefareshItemGrid_DapperDATA rw))
                    return;

                // The using statement covers the whole following if block, so the dialog is
                // disposed after myNewFew has been read.
                using (var f = new ChangeRowFewInvoiceForm())

                if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    CallFewChanged(RowHandle, f.myNewFew);

                    var q = gridView1;
                    q.GridControl.Focus();
                    q.FocusedRowHandle = Int32.MinValue + 1;
                    q.SelectRow(Int32.MinValue + 1);
                }

                return;
            }

            // Every key other than '+' that reaches this point sets the flag, including keys that
            // are then rejected by the prompt below.
            _KeyPressInInvoice = true;

            object currentProductId = gridView1.GetFocusedRowCellValue("ProductId");
            // Convert.ToString turns null and empty cell values into "", so only a row that
            // already holds a product triggers the prompt.
            if (currentProductId != null && Convert.ToString(currentProductId) != "")
            {
                // Yes moves focus to the new-item row; No keeps the row and drops the key. Either
                // way a code typed on a row that already has a product is never applied to that
                // row.
                if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nدر سطر جاری کالا درج شده است ، لطفا به سطر خالی بروید و کد کالا را وارد نمایید \n\nآیا ادامه می دهید؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    gridView1.FocusedRowHandle = Int32.MinValue + 1;
                else
                    e.Handled = true;
            }
        }

        void repositoryItemTextEdit_ProductFanniCode_KeyDown(object sender, KeyEventArgs e)
        {
            // Delete is marked handled so the editor does not act on it.
            if (e.KeyCode == Keys.Delete)
            {
                e.Handled = true;
            }

            if (e.KeyCode == Keys.F5)
            {
                // F5 is acted on before the sender is checked, so it runs even when the sender is
                // not a TextEdit.
                ChangeSpecification();
            }

            TextEdit t = sender as TextEdit;
            if (t == null)
                return;

            //Search Product By ProductFanniCode
            //By Enter
            if (e.KeyCode == Keys.Return)
            {
                // An empty cell or a row that already has a product (ProductId above 0) ignores
                // Enter, so Enter never replaces an existing product.
                if (Convert.ToString(t.EditValue) == "")
                    return;

                var theRow = gridView1.GetRow(gridView1.FocusedRowHandle) as BranchSefareshItemGrid_DapperDATA;
                if (theRow != null && theRow.ProductId > 0)
                    return;

                // Direct lookup on Enter happens only when DontShowSearchProduct is set; otherwise
                // Enter gets the editor's default handling.
                if (DontShowSearchProduct)
                {
                    //Search Product By Fanni Code
                    e.Handled = true;
                    string tmpStr = SafeFarsiStr(Convert.ToString(t.EditValue));

                    DATA.Product_AnbarDATA tmpRow = new DATA.Product_AnbarDATA();
                    // The fanni code is tried first. If it matches nothing, the same text is
                    // looked up in the product-code table, and a code row whose ProductId is 0
                    // counts as not found.
                    var p = m_ProductDA.GetSimpleByFanniCode(tmpStr);
                    if (p == null)
                    {
                        DATA.ProductCodeDATA c = m_ProductCodeDA.GetByCode(tmpStr);
                        if (c == null || c.ProductId == 0)
                        {
                            XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            return;
                        }
                        // Both branches resolve to the stock row for the pair of AnbarId and
                        // ProductId, so the inserted row is tied to a specific warehouse.
                        tmpRow = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(c.AnbarId, c.ProductId);
                    }
                    else
                    {
                        tmpRow = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(p.AnbarId, p.ProductId);
                    }

                    // A null stock row ends the handler silently, with no warning, unlike the
                    // not-found case above.
                    if (tmpRow != null)
                    {
                        // The product code passed in is taken from the loaded product, not from
                        // the typed fanni text, and the quantity argument is 1.
                        insertProductIntoGridview(tmpRow, tmpRow.TheProduct.UOMId, 1, tmpRow.TheProduct.ProductCode, false, false, 0, false, 0, false, 0);

                        SelectActiveRowAndColumn();
                    }
                }
            }
        }

        void repositoryItemTextEdit_ProductFanniCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextEdit t = sender as TextEdit;
            if (t == null)
                return;

            int RowHandle = gridView1.FocusedRowHandle;
            if (RowHandle == Int32.MinValue || RowHandle == GridControl.AutoFilterRowHandle)
                return;

            // The flag is set even when the search popup is in use, before the
            // DontShowSearchProduct check.
            _KeyPressInInvoice = true;
            if (DontShowSearchProduct)
            {
                object currentProductId = gridView1.GetFocusedRowCellValue("ProductId");
                if (currentProductId != null && Convert.ToString(currentProductId) != "")
                {
                    // As in the product-code handler, Yes moves focus to the new-item row and No
                    // keeps the row and drops the key. This check runs only when the search popup
                    // is turned off, because only then does Enter in this column insert a product
                    // directly.
                    if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nدر سطر جاری کالا درج شده است ، لطفا به سطر خالی بروید و کد کالا را وارد نمایید \n\nآیا ادامه می دهید؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        gridView1.FocusedRowHandle = Int32.MinValue + 1;
                    else
                        e.Handled = true;
                }
            }
        }

        void RepositoryItemPopupContainerEdit_ProductCode_CloseUp(object sender, CloseUpEventArgs e)
        {
            //If PopupContainerEdit with Search fanni code and ButtonEditGridControl
            if (e.CloseMode == PopupCloseMode.Normal && e.AcceptValue)
            {
                // Only a real data row in the popup grid is accepted; group rows, the filter row
                // and an empty selection are ignored.
                int rowHandle = gridView_PopupContainerEdit_ProductCode.FocusedRowHandle;
                if (rowHandle != Int32.MinValue && rowHandle != GridControl.AutoFilterRowHandle && gridView_PopupContainerEdit_ProductCode.IsDataRow(rowHandle))
                {
                    int Product_AnbarIdNew = Convert.ToInt32(gridView_PopupContainerEdit_ProductCode.GetRowCellValue(rowHandle, "Product_AnbarId"));
                    string ProductCodeNew = Convert.ToString(gridView_PopupContainerEdit_ProductCode.GetRowCellValue(rowHandle, "ProductCode"));

                    // The selection is recorded before the record is loaded, so it stays set even
                    // when the lookup below fails.
                    Last_Product_AnbarId_Selected = Product_AnbarIdNew;

                    DATA.Product_AnbarDATA theRowNew = m_Product_AnbarDA.GetByIdByDapper(Product_AnbarIdNew);
                    if (theRowNew == null)
                    {
                        // Per-PC settings are keyed by the lower-cased, trimmed host name. Any
                        // error while playing urgent.wav, such as a missing file, is swallowed so
                        // that the warning box still appears.
                        if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SystemBeep") == true)
                        {
                            try
                            {
                                Player.SoundLocation = Application.StartupPath + "\\urgent.wav";
                                Player.Play();
                            }
                            catch (System.Exception)
                            {
                            }
                        }

                        XtraMessageBox.Show(this, "کالای وارد شده یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        return;
                    }

                    // Inactive products are refused; the warning names the product so the user can
                    // tell which one.
                    if (theRowNew.TheProduct.IsActive == false)
                    {
                        XtraMessageBox.Show(this, "کالای وارد شده غیر فعال می باشد\n" + theRowNew.TheProduct.ProductName, "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        return;
                    }

                    // Unlike the fanni-code path, the code inserted is the one shown in the chosen
                    // popup row.
                    insertProductIntoGridview(theRowNew, theRowNew.TheProduct.UOMId, 1, ProductCodeNew, true, false, 0, false, 0, false, 0);

                    SelectActiveRowAndColumn();

                    try
                    {
                        // The popup layout is saved only after a successful insert, so column
                        // changes made during a cancelled or failed pick are kept only if a later
                        // pick succeeds.
                        gridView_PopupContainerEdit_ProductCode.SaveLayoutToXml(SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName);
                    }
                    catch (System.Exception ex)
                    {
                        XtraMessageBox.Show(this, ex.Message);
                    }
                }
            }
        }

        void RepositoryItemPopupContainerEdit_ProductCode_Popup(object sender, EventArgs e)
        {
            PopupContainerEdit p = sender as PopupContainerEdit;
            if (p == null)
                return;

            // The column is captured when the popup opens because RefreshpopupGrid relies on it to
            // choose between the code and fanni-code queries; any other column leaves the label
            // blank and yields an empty result.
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

        void BranchSefareshForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // All layout saving shares one try block, so a failure shows its message and skips the
            // saves that follow it, while the unsubscribe after the block still runs.
            try
            {
                //Save Layout if Not From Restore Form Default
                if (_RestoreFormClick == false)
                    gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);

                //Save List Column
                // A minimised window saves its restore bounds, not its minimised place and size.
                var bounds = this.WindowState == FormWindowState.Minimized ? this.RestoreBounds : this.Bounds;
                // Bounds are read through RestoreBounds when the window is minimised.
                CreateToXML(mListLayout, bounds.X, bounds.Y, bounds.Height, bounds.Width);

                //Save DockManager Layout
                dockManager1.SaveLayoutToXml(myDockLayout);

                // The product menu panel's visibility is stored per PC only when
                // UseMenuInRestInvoice is enabled for this host.
                if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "UseMenuInRestInvoice") == true)
                    m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "dockPanel_ProductMenuVisibility", dockPanel_ProductMenu.Visibility.ToString());
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
            // PagePainting is reached through the type, so it is a static event; removing the
            // handler stops a static event from keeping this closed form alive.
            Stimulsoft.Report.Components.StiPage.PagePainting -= StiPage_PagePainting;
        }

        private void RepositoryItemPopupContainerEdit_ProductCode_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            PopupContainerEdit t = sender as PopupContainerEdit;
            if (t == null)
                return;

            //Enter
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                // Any row backed by a BranchSefareshItemGrid_DapperDATA object, that is any
                // existing row, ignores Enter here, so searching only starts from the new-item
                // row.
                var theRow = gridView1.GetRow(gridView1.FocusedRowHandle);
                if (theRow as BranchSefareshItemGrid_DapperDATA != null)
                    return;

                string searchString = Convert.ToString(t.EditValue);
                if (searchString == "")
                    return;

                // The typed text is copied into the popup's search box so the user sees and can
                // refine the same search string.
                textEdit_ProductCodeInpopupContainerControlProductCode.EditValue = searchString;

                // ShowPopup must come before RefreshpopupGrid, because the Popup handler it raises
                // sets focusedColumnInpopupContainerControl, which selects the query.
                t.ShowPopup();

                RefreshpopupGrid(searchString);
            }
        }

        /// <summary>
        /// This wrapper and the next are thin calls that RefreshpopupGrid runs on a worker thread.
        /// </summary>
        List<DTO.ProductSearchInInvoiceFPopupContainerDapperDTO> GetproductByCode(string myProductCode)
        {
            return m_ProductDA.FindProductSearchByProductCodeInInvoiceFDTOByDapper(myProductCode);
        }

        List<DTO.ProductSearchInInvoiceFPopupContainerDapperDTO> GetproductByFanniCode(string myProductCode)
        {
            return m_ProductDA.FindProductSearchByProductFanniCodeInInvoiceFDTOByDapper(myProductCode);
        }

        /// <summary>
        /// The database query runs through Task.Run, and each await resumes on the UI thread, so
        /// the grid is only touched from the UI thread.
        /// </summary>
        async void RefreshpopupGrid(string myProductCode)
        {
            gridView_PopupContainerEdit_ProductCode.ShowLoadingPanel();

            // Starting from an empty list means a column other than the two codes binds the grid
            // to no rows instead of to null.
            List<DTO.ProductSearchInInvoiceFPopupContainerDapperDTO> myDataSource = new List<DTO.ProductSearchInInvoiceFPopupContainerDapperDTO>();

            switch (focusedColumnInpopupContainerControl)
            {
                case "ProductCode":
                    myDataSource = await Task.Run(() => { return GetproductByCode(myProductCode); });
                    break;

                case "ProductFanniCode":
                    myDataSource = await Task.Run(() => { return GetproductByFanniCode(myProductCode); });
                    break;
            }

            // Rebinding and PopulateColumns rebuild the columns from the data source on every
            // refresh, which is why all the visibility rules below are applied again each time.
            gridControl_PopupContainerEdit_ProductCode.DataSource = myDataSource;
            gridControl_PopupContainerEdit_ProductCode.ForceInitialize();
            this.gridView_PopupContainerEdit_ProductCode.PopulateColumns(this.gridControl_PopupContainerEdit_ProductCode.DataSource);

            gridView_PopupContainerEdit_ProductCode.HideLoadingPanel();

            // The id columns are needed by CloseUp to read Product_AnbarId, but they stay hidden
            // and cannot be shown or filtered by the user.
            gridView_PopupContainerEdit_ProductCode.Columns["Product_AnbarId"].Visible = false;
            gridView_PopupContainerEdit_ProductCode.Columns["Product_AnbarId"].OptionsColumn.AllowShowHide = false;
            gridView_PopupContainerEdit_ProductCode.Columns["Product_AnbarId"].OptionsFilter.AllowFilter = false;

            gridView_PopupContainerEdit_ProductCode.Columns["AnbarId"].Visible = false;
            gridView_PopupContainerEdit_ProductCode.Columns["AnbarId"].OptionsColumn.AllowShowHide = false;
            gridView_PopupContainerEdit_ProductCode.Columns["AnbarId"].OptionsFilter.AllowFilter = false;

            gridView_PopupContainerEdit_ProductCode.Columns["ProductId"].Visible = false;
            gridView_PopupContainerEdit_ProductCode.Columns["ProductId"].OptionsColumn.AllowShowHide = false;
            gridView_PopupContainerEdit_ProductCode.Columns["ProductId"].OptionsFilter.AllowFilter = false;

            // The saved layout is restored after the id columns are hidden and before the
            // permission rules, so a stored layout cannot bring back columns the current user may
            // not see.
            if (File.Exists(SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName))
            {
                gridView_PopupContainerEdit_ProductCode.RestoreLayoutFromXml(SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName);
            }

            //Hide Kit Column If User Do Not Have Permission
            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
            {
                gridView_PopupContainerEdit_ProductCode.Columns["ProductFanniCode"].Visible = false;
                gridView_PopupContainerEdit_ProductCode.Columns["ProductFanniCode"].OptionsColumn.AllowShowHide = false;
                gridView_PopupContainerEdit_ProductCode.Columns["ProductFanniCode"].OptionsFilter.AllowFilter = false;
            }

            //User
            if (!HomePageForm.CurrentUser_Data.SuperVisor)
            {
                //ViewPhiKharid
                if (!HomePageForm.CurrentUser_Data.ViewPhiKharid)
                {
                    gridView_PopupContainerEdit_ProductCode.Columns["PurchasePrice"].Visible = false;
                    gridView_PopupContainerEdit_ProductCode.Columns["PurchasePrice"].OptionsColumn.AllowShowHide = false;
                    gridView_PopupContainerEdit_ProductCode.Columns["PurchasePrice"].OptionsFilter.AllowFilter = false;
                }

                //ViewExist
                if (!HomePageForm.CurrentUser_Data.ViewExist)
                {
                    gridView_PopupContainerEdit_ProductCode.Columns["Exist"].Visible = false;
                    gridView_PopupContainerEdit_ProductCode.Columns["Exist"].OptionsColumn.AllowShowHide = false;
                    gridView_PopupContainerEdit_ProductCode.Columns["Exist"].OptionsFilter.AllowFilter = false;
                }
            }
        }

        private void gridView1_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Display text is changed only for rows that map to a data-source row.
            if (e.ListSourceRowIndex != DevExpress.XtraGrid.GridControl.InvalidRowHandle)
            {
                //فرمت گروهی مبالغ و عدد برای نمایش
                if (e.Column.ColumnType == typeof(decimal))
                {
                    e.DisplayText = m_CommonDA.FixedMyNumber(e.Value.ToString());
                }

                //اگر تاریخ مقدار حداقل داشته باشد خالی نمایش داده شود
                if (e.Column.ColumnType == typeof(DateTime) && Convert.ToString(e.Value) != "" && Convert.ToDateTime(e.Value) == DateTime.MinValue)
                {
                    e.DisplayText = "";
                }
            }
        }

        void gridView1_ShownEditor(object sender, EventArgs e)
        {
            ColumnView view = (ColumnView)sender;
            if (view == null)
                return;

            // On the new-item row the editor is marked modified, so its value is posted when the
            // editor closes even if the user changed nothing.
            if (view.IsNewItemRow(view.FocusedRowHandle))
                view.ActiveEditor.IsModified = true;

            //اگر ویرایشگر از نوع لیست بازشو باشد
            if (view.ActiveEditor is LookUpEdit)
            {
                object ProductId = gridView1.GetFocusedRowCellValue("ProductId");

                //مورد لیست بازشوی لیست کد
                LookUpEdit lookUpEditItemSuggest = view.ActiveEditor as LookUpEdit;
                // A row without a product gets no lookup choices, so the warehouse and unit lists
                // stay empty until a product is inserted.
                if (Convert.ToString(ProductId) == "")
                {
                    lookUpEditItemSuggest.Properties.DataSource = null;
                    return;
                }

                string myFocusedColumn = view.FocusedColumn.FieldName;

                switch (myFocusedColumn)
                {
                    //For Cheange Product_AnbarId
                    case "AnbarId":
                        string myCondition = " ";
                        // When _Kit contains "InvoiceTahvil" past its first character, the SQL
                        // condition leaves the AnbarAmaniId_InvoiceTahvil warehouse out of the
                        // list; otherwise the condition is a single space.
                        if (SplashForm._Kit.IndexOf("InvoiceTahvil") > 0)
                        {
                            myCondition = " AND (dbo.Product_Anbar.AnbarId<>" + AnbarAmaniId_InvoiceTahvil + ")";
                        }
                        var myAnbars = this.m_Product_AnbarDA.FindAllAnbarOfProductByDapper(Convert.ToInt32(ProductId), myCondition);
                        lookUpEditItemSuggest.Properties.DataSource = myAnbars;
                        lookUpEditItemSuggest.Properties.DisplayMember = "AnbarName";
                        lookUpEditItemSuggest.Properties.ValueMember = "AnbarId";

                        //Dynamic RowCount
                        lookUpEditItemSuggest.Properties.DropDownRows = myAnbars.Count + 1;
                        break;

                    //For Cheange UOM
                    case "UOMId":
                        // Units come only from those defined for this product, with UOMId written
                        // back to the cell.
                        var myPackages = this.m_UOMDA.FindAllUOMOfProduct(Convert.ToInt32(ProductId));
                        lookUpEditItemSuggest.Properties.DataSource = myPackages;
                        lookUpEditItemSuggest.Properties.DisplayMember = "UOMName";
                        lookUpEditItemSuggest.Properties.ValueMember = "UOMId";

                        //Dynamic RowCount
                        lookUpEditItemSuggest.Properties.DropDownRows = myPackages.Count + 1;
                        break;
                }
            }
        }

        void RepositoryItemPopupContainerEdit_ProductCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            PopupContainerEdit p = sender as PopupContainerEdit;
            if (p == null)
                return;

            int RowHandle = gridView1.FocusedRowHandle;
            if (RowHandle == Int32.MinValue || RowHandle == GridControl.AutoFilterRowHandle)
                return;

            // The '+' handling matches the product-code text editor's; other keys get no special
            // handling here.
            if (e.KeyChar == '+')
            {
                e.Handled = true;

                if (!(gridView1.GetRow(RowHandle) is BranchSefareshItemGrid_DapperDATA rw))
                    return;

                using (var f = new ChangeRowFewInvoiceForm())
                if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    CallFewChanged(RowHandle, f.myNewFew);

                    var q = gridView1;
                    q.GridControl.Focus();
                    q.FocusedRowHandle = Int32.MinValue + 1;
                    q.SelectRow(Int32.MinValue + 1);
                }

                return;
            }
        }

        /// <summary>
        /// On a key press while nothing is selected, the popup opens; BeginInvoke queues ShowPopup
        /// so it runs after the current key processing has returned.
        /// </summary>
        void RepositoryItemGridLookUpEdit_Product_AnbarId_QueryProcessKey(object sender, QueryProcessKeyEventArgs e)
        {
            var gridlookUpEdit = sender as GridLookUpEdit;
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

        void RepositoryItemGridLookUpEdit_Product_AnbarId_Enter(object sender, EventArgs e)
        {
            var gridlookUpEdit = sender as GridLookUpEdit;
            if (gridlookUpEdit == null)
                return;

            // Focus entering the editor always opens the popup, queued the same way so the editor
            // finishes activating first.
            BeginInvoke(new Action(() =>
            {
                gridlookUpEdit.ShowPopup();
            }));
        }

        void PopupViewProduct_AnbarId_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.ListSourceRowIndex != DevExpress.XtraGrid.GridControl.InvalidRowHandle)
            {
                // Only the two price columns and Exist get the shared number formatting; every
                // other column keeps its default text.
                switch (e.Column.FieldName)
                {
                    case "PurchasePrice":
                    case "SalePrice":
                    case "Exist":
                        e.DisplayText = m_CommonDA.FixedMyNumber(e.Value.ToString());
                        break;
                }
            }
        }

        private void RepositoryItemGridLookUpEdit_Product_AnbarId_CloseUp(object sender, CloseUpEventArgs e)
        {
            var g = sender as GridLookUpEdit;
            if (g == null)
                return;

            try
            {
                // The popup layout is saved on every close, including cancel, before the result is
                // checked.
                g.Properties.PopupView.SaveLayoutToXml(SavedGridLookUpEdit_Product_AnbarIdGridViewLayoutFileName);
            }
            catch (System.Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }

            //اگر مودال به خوبی بسته شده باشد
            if (e.Value != null && e.CloseMode == PopupCloseMode.Normal && e.AcceptValue)
            {
                //گرفتن ویو
                var view = g.Properties.GetRowByKeyValue(e.Value);
                if (view == null)
                    return;

                var theSelectedRow = view as DTO.ProductSearchInBranchSefareshDapperDTO;
                if (theSelectedRow == null)
                    return;

                //Check Last Selected if Are Equal and Not Do Nothing
                var theRow = gridView1.GetRow(gridView1.FocusedRowHandle) as BranchSefareshItemGrid_DapperDATA;
                // Picking the stock row the focused row already holds does nothing, so closing the
                // list without a change adds no duplicate line.
                if (theRow != null && theRow.Product_AnbarId == theSelectedRow.Product_AnbarId)
                    return;

                // The edit value is the Product_AnbarId key, while the record is reloaded by the
                // row's AnbarId and ProductId pair.
                Last_Product_AnbarId_Selected = Convert.ToInt32(e.Value);
                DATA.Product_AnbarDATA theRowNew = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(theSelectedRow.AnbarId, theSelectedRow.ProductId);

                if (theRowNew == null)
                {
                    // The beep and warnings follow the same per-PC SystemBeep rule and
                    // inactive-product check as the popup search CloseUp.
                    if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SystemBeep") == true)
                    {
                        try
                        {
                            Player.SoundLocation = Application.StartupPath + "\\urgent.wav";
                            Player.Play();
                        }
                        catch (System.Exception)
                        {
                        }
                    }

                    XtraMessageBox.Show(this, "کالای وارد شده یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }

                if (theRowNew.TheProduct.IsActive == false)
                {
                    XtraMessageBox.Show(this, "کالای وارد شده غیر فعال می باشد\n" + theRowNew.TheProduct.ProductName, "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }

                // The code inserted is the product's own ProductCode, since this path starts from
                // a warehouse pick rather than typed text.
                insertProductIntoGridview(theRowNew, theRowNew.TheProduct.UOMId, 1, theRowNew.TheProduct.ProductCode, true, false, 0, false, 0, false, 0);//Must Insert New Row With Last Selected Product_AnbarId

                SelectActiveRowAndColumn();
            }
        }
    }
}
