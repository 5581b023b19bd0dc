/*
 * Builds and edits a grid of opening stock rows for one storage location picked in
 * lookUpEdit_Anbar. Picking a location sets _SelectedAnbarid, and the Continue button then unlocks
 * the grid and locks the picker. Rows come from a typed code on Enter or from the ProductsList
 * dialog, depending on a per-machine setting. Every row goes through insertProductIntoGridview,
 * which copies the bound sequence into myList, appends one item and rebinds. Row deletions also
 * rebuild the list and rebind it. On close the grid layout and window bounds are saved, unless
 * restore-to-default deleted the layout file first.
 */
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms.PreviewReportResult;
using Welvevik.WinUI.List;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Media;
using System.Net;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace Welvevik.WinUI.Forms
{
    /// <summary>
    ///  اصلاح لیستی موجودی اول دوره انبار 
    /// </summary>
    public partial class EditListiAvvalehDorehKalaForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Adds one product-location record to the grid, or warns and adds nothing. The record is
        /// rejected when the product is inactive or its Model equals the marker string checked
        /// below. Nothing checks for an existing row with the same ProductId, so adding the same
        /// product twice gives two rows.
        /// </summary>
        private void insertProductIntoGridview(Product_AnbarDATA ProductAnbar_Data)
        {
            if (ProductAnbar_Data.TheProduct.IsActive == false)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالای وارد شده غیر فعال می باشد\n" +
                    ProductAnbar_Data.TheProduct.ProductName, "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (ProductAnbar_Data.TheProduct.Model == "#*Not_Article*#")
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کار خدماتی را نمیتوانید وارد نمایید\n" +
                    ProductAnbar_Data.TheProduct.ProductName, "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The cast needs DataSource to be already bound to a sequence of grid items, because a
            // null DataSource would make ToList throw. This is why myJustDelAllRow binds an empty
            // array rather than null. myList is replaced by a new list here rather than added to
            // in place.
            myList = ((IEnumerable<EditListiAvvalehDorehKalaItemGrid_DapperDATA>)gridControl1.DataSource).ToList();
            // The whole navigation chain must be loaded: theProductSubGroup, its
            // TheProductMainGroup and theUOM. If any of them is null, these assignments throw
            // before the row is added.
            EditListiAvvalehDorehKalaItemGrid_DapperDATA mytemp = new EditListiAvvalehDorehKalaItemGrid_DapperDATA();
            mytemp.ProductId = ProductAnbar_Data.ProductId;
            mytemp.ProductMainGroupName = ProductAnbar_Data.TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName;
            mytemp.ProductSubGroupName = ProductAnbar_Data.TheProduct.theProductSubGroup.ProductSubGroupName;
            mytemp.ProductCode = ProductAnbar_Data.TheProduct.ProductCode;
            mytemp.ProductFanniCode = ProductAnbar_Data.TheProduct.ProductFanniCode;
            mytemp.ProductName = ProductAnbar_Data.TheProduct.ProductName;
            mytemp.UOMName = ProductAnbar_Data.TheProduct.theUOM.UOMName;
            // The stock quantity comes from the location record, while the purchase price comes
            // from the product itself.
            mytemp.FirstExist = ProductAnbar_Data.FirstExist;
            mytemp.FirstPurchasePrice = ProductAnbar_Data.TheProduct.FirstPurchasePrice;
            myList.Add(mytemp);
            // Binding a new array makes the grid rebuild from it. ForceInitialize then makes the
            // new row exist before callers move the focus.
            gridControl1.DataSource = myList.ToArray();
            gridControl1.ForceInitialize();

        }

        /// <summary>
        /// Handles the code cell's editor in two ways. The Delete key is always swallowed. On
        /// Enter, the typed code is looked up and inserted, but only when the machine's
        /// DontShowSearchProduct setting is on. Otherwise Enter does nothing here, and KeyPress
        /// opens the search dialog instead.
        /// </summary>
        private void repositoryItemTextEdit_ProductFanniCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                // This runs before the sender check, so Delete is swallowed even when the sender
                // is not a TextEdit.
                e.Handled = true;
            }

            TextEdit me = sender as TextEdit;
            if (me == null)
                return;

            if (e.KeyCode == Keys.Return)
            {
                // Convert.ToString turns a null EditValue into an empty string, so both a blank
                // cell and a null value stop here.
                if (Convert.ToString(me.EditValue) == "")
                    return;

                EditListiAvvalehDorehKalaItemGrid_DapperDATA myGridDataRow = gridView1.GetRow(gridView1.FocusedRowHandle) as EditListiAvvalehDorehKalaItemGrid_DapperDATA;
                if (myGridDataRow != null)
                {
                    // A row that already holds a product keeps it, and the typed code is ignored.
                    // A missing row object, or a ProductId of 0 or less, lets the lookup go ahead.
                    if (myGridDataRow.ProductId > 0)
                        return;
                }
                // Per-machine settings are keyed by the trimmed, lower-cased host name, so two PCs
                // can behave differently on the same data.
                bool DontShowSearchProduct = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "DontShowSearchProduct");
                if (DontShowSearchProduct)
                {
                    e.Handled = true;

                    string myProductFanniCode = SafeFarsiStr(Convert.ToString(me.EditValue));
                    Product_AnbarDATA ProductAnbar_Data = new Product_AnbarDATA();
                    // The lookup runs in two steps. First the code is tried as the product's own
                    // code. If nothing matches, it is tried in the separate product-code table,
                    // and a ProductId of 0 there counts as not found. Either match is then
                    // narrowed to the record for _SelectedAnbarid.
                    ProductData result = m_ProductDA.GetSimpleByFanniCode(myProductFanniCode);

                    if (result == null)
                    {
                        ProductCodeDATA scanItem = m_ProductCodeDA.GetByCode(myProductFanniCode);

                        if (scanItem == null || scanItem.ProductId == 0)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        else
                            ProductAnbar_Data = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(_SelectedAnbarid, scanItem.ProductId);
                    }
                    else
                        ProductAnbar_Data = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(_SelectedAnbarid, result.ProductId);

                    // A null here means the product exists but has no record for the selected
                    // location.
                    if (ProductAnbar_Data == null)
                    {
                        // Any error from playing the sound is swallowed, so a missing or
                        // unplayable file never stops the warning that follows.
                        if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SystemBeep"))
                            try
                            {
                                Player.SoundLocation = Application.StartupPath + "\\" + "urgent.wav";
                                Player.Play();

                            }
                            catch (Exception)
                            {
                            }
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالای وارد شده یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    // After inserting, focus moves to the new-item row so that the next scan
                    // starts on an empty line.
                    insertProductIntoGridview(ProductAnbar_Data);
                    gridView1.GridControl.Focus();
                    gridView1.FocusedRowHandle = GridControl.NewItemRowHandle;
                    gridView1.SelectRow(GridControl.NewItemRowHandle);
                }


            }
        }

        /// <summary>
        /// Runs on each key typed into the code cell. With DontShowSearchProduct on, the keystroke
        /// reaches the editor so the code can be typed and then handled on Enter by the KeyDown
        /// handler, unless the row already holds a product. With the setting off, every key is
        /// swallowed and the product search dialog opens instead.
        /// </summary>
        private void repositoryItemTextEdit_ProductFanniCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextEdit me = sender as TextEdit;
            if (me == null)
                return;

            Int32 rowIndex = gridView1.FocusedRowHandle;
            // Int32.MinValue is the grid's invalid handle. Typing in the auto-filter row is left
            // to the filter and never starts a product lookup.
            if (rowIndex == Int32.MinValue || rowIndex == GridControl.AutoFilterRowHandle)
                return;

            bool DontShowSearchProduct = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "DontShowSearchProduct");
            if (DontShowSearchProduct)
            {
                object myProductId = gridView1.GetFocusedRowCellValue("ProductId");
                // Only null or an empty string counts as an empty row. A numeric zero converts to
                // "0" and is treated as filled.
                if (myProductId != null && Convert.ToString(myProductId) != "")
                {
                    // Yes moves focus to the new-item row; No keeps the row and drops the key.
                    // Either way a code typed on a row that already holds a product never
                    // overwrites it.
                    if (DevExpress.XtraEditors.XtraMessageBox.Show(this,
                                                    "کاربر گرامی : \n\n" + "در سطر جاری کالا درج شده است ، لطفا به سطر خالی بروید و کد کالا را وارد نمایید \n\nآیا ادامه می دهید؟",
                                                     " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        gridView1.FocusedRowHandle = GridControl.NewItemRowHandle;
                    else
                        e.Handled = true;
                    return;
                }
            }
            else
            {
                e.Handled = true;

                // The dialog gets the selected location id, and its last argument is the column
                // being edited. Several products can come back from one selection.
                ProductsList theProductsList = new ProductsList(true, 'K', _SelectedAnbarid, "ProductFanniCode");
                if (theProductsList.ShowDialog() == DialogResult.OK)
                {
                    if (theProductsList.myProductAnbar_DataList == null ||
                        theProductsList.myProductAnbar_DataList.Count == 0)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "لیست کالا خالی است");
                        return;
                    }

                    // Items are inserted in order. The first null, inactive or marker-model item
                    // stops the loop, and the rows already added before it stay in the grid.
                    for (int i = 0; i < theProductsList.myProductAnbar_DataList.Count; i++)
                    {
                        Product_AnbarDATA ProductAnbar_Data = theProductsList.myProductAnbar_DataList[i];
                        if (ProductAnbar_Data == null)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالا یافت نشد");
                            return;
                        }

                        if (ProductAnbar_Data.TheProduct.IsActive == false)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالای وارد شده غیر فعال می باشد\n" +
                                ProductAnbar_Data.TheProduct.ProductName, "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }

                        if (ProductAnbar_Data.TheProduct.Model == "#*Not_Article*#")
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("کار خدماتی را نمیتوانید وارد نمایید\n" +
                                ProductAnbar_Data.TheProduct.ProductName, "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        // insertProductIntoGridview repeats the inactive and marker checks, so
                        // these earlier checks only decide where the loop stops.
                        insertProductIntoGridview(ProductAnbar_Data);
                        gridView1.GridControl.Focus();
                        gridView1.FocusedRowHandle = GridControl.NewItemRowHandle;
                        gridView1.SelectRow(GridControl.NewItemRowHandle);
                    }
                }
            }

        }

        /// <summary>
        /// Runs on each key typed into the name cell, which is never typed into directly. Enter
        /// passes through, and every other key is swallowed and opens the product search by name.
        /// Unlike the code column, the dialog opens even with DontShowSearchProduct on, as long as
        /// the focused row has no product.
        /// </summary>
        private void repositoryItemTextEdit_ProductName_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextEdit me = sender as TextEdit;
            if (me == null)
                return;

            Int32 rowIndex = gridView1.FocusedRowHandle;
            if (rowIndex == Int32.MinValue || rowIndex == GridControl.AutoFilterRowHandle)
                return;

            if (e.KeyChar == '\r')
                return;

            // The key is marked handled before the prompt below. So answering No, and Yes too,
            // drops the keystroke; Yes only moves the focus.
            e.Handled = true;

            ProductsList theProductsList;
            bool DontShowSearchProduct = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "DontShowSearchProduct");
            if (DontShowSearchProduct)
            {
                object myProductId = gridView1.GetFocusedRowCellValue("ProductId");
                if (myProductId != null && Convert.ToString(myProductId) != "")
                {
                    if (DevExpress.XtraEditors.XtraMessageBox.Show(this,
                                                    "کاربر گرامی : \n\n" + "در سطر جاری کالا درج شده است ، لطفا به سطر خالی بروید و کد کالا را وارد نمایید \n\nآیا ادامه می دهید؟",
                                                     " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        gridView1.FocusedRowHandle = GridControl.NewItemRowHandle;
                    // After the prompt the method returns, so a row that already holds a product
                    // never opens the dialog from this column.
                    return;
                }
            }

            theProductsList = new ProductsList(true, 'K', _SelectedAnbarid, "ProductName");

            if (theProductsList.ShowDialog() == DialogResult.OK)
            {
                if (theProductsList.myProductAnbar_DataList == null ||
                    theProductsList.myProductAnbar_DataList.Count == 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "لیست کالا خالی است");
                    return;
                }

                // Same rule as the code column: the first invalid item stops the loop, and rows
                // already inserted are kept.
                for (int i = 0; i < theProductsList.myProductAnbar_DataList.Count; i++)
                {
                    Product_AnbarDATA ProductAnbar_Data = theProductsList.myProductAnbar_DataList[i];
                    if (ProductAnbar_Data == null)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالا یافت نشد");
                        return;
                    }

                    if (ProductAnbar_Data.TheProduct.IsActive == false)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالای وارد شده غیر فعال می باشد\n" +
                            ProductAnbar_Data.TheProduct.ProductName, "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    if (ProductAnbar_Data.TheProduct.Model == "#*Not_Article*#")
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("کار خدماتی را نمیتوانید وارد نمایید\n" +
                            ProductAnbar_Data.TheProduct.ProductName, "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    insertProductIntoGridview(ProductAnbar_Data);
                    gridView1.GridControl.Focus();
                    gridView1.FocusedRowHandle = GridControl.NewItemRowHandle;
                    gridView1.SelectRow(GridControl.NewItemRowHandle);
                }
            }
        }

        /// <summary>
        /// PopulateColumns rebuilds the popup columns from the data source each time the popup
        /// opens. Hiding the id column and setting the caption must therefore come after it, or
        /// they would be lost.
        /// </summary>
        private void lookUpEdit_Anbar_QueryPopUp(object sender, CancelEventArgs e)
        {
            LookUpEdit myLookUpEdit = sender as LookUpEdit;
            if (myLookUpEdit != null)
            {
                myLookUpEdit.Properties.PopulateColumns();
                myLookUpEdit.Properties.Columns["AnbarId"].Visible = false;
                myLookUpEdit.Properties.Columns["AnbarName"].Caption = "نام انبار";
            }
        }

        /// <summary>
        /// A null value keeps the previous _SelectedAnbarid. Any other value must convert to an
        /// int, or this throws.
        /// </summary>
        private void lookUpEdit_Anbar_EditValueChanged(object sender, EventArgs e)
        {
            if (lookUpEdit_Anbar.EditValue != null)
            {
                _SelectedAnbarid = Convert.ToInt32(lookUpEdit_Anbar.EditValue);
                gridView1.ViewCaption = "اصلاح لیستی موجودی اول دوره انبار " + lookUpEdit_Anbar.Text;
            }
        }

        /// <summary>
        /// The grid can only be edited after this click, and the location picker is then locked.
        /// Every row's stock value comes from one location, so the location cannot change once rows
        /// have been added.
        /// </summary>
        private void simpleButton_Continue_Click(object sender, EventArgs e)
        {
            gridControl1.Enabled = true;
            lookUpEdit_Anbar.Enabled = false;
            simpleButton_Continue.Enabled = false;
        }

        private void gridView1_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Int32.MinValue marks a cell with no data row behind it; such cells keep their
            // default text.
            if (e.ListSourceRowIndex != Int32.MinValue)
            {
                string fieldName = e.Column.FieldName;
                switch (fieldName)
                {
                    case "FirstExist":
                    case "FirstPurchasePrice":
                        // Both numeric columns show the text returned by m_CommonDA.FixedMyNumber.
                        // A null value keeps the grid's own display text.
                        if (e.Value != null)
                            e.DisplayText = m_CommonDA.FixedMyNumber(e.Value.ToString());
                        break;
                }
            }
        }

        /// <summary>
        /// A right-click inside a row first focuses that row. This makes the menu's delete and
        /// price commands act on the clicked row rather than the one focused before. The point is
        /// converted from grid coordinates to screen coordinates for the popup.
        /// </summary>
        private void gridView1_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            if (e.HitInfo.InRow)
            {
                GridView me = sender as GridView;
                if (me == null)
                    return;

                me.FocusedRowHandle = e.HitInfo.RowHandle;
                popupMenu1.ShowPopup(gridControl1.PointToScreen(e.Point));
            }
        }

        private void gridView1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            GridView view = sender as GridView;
            if (view == null) return;
            // Negative handles, such as group, new-item and filter rows, get no number. Data rows
            // show their handle plus one, so handle 9 shows "10".
            if (!e.Info.IsRowIndicator || e.RowHandle < 0) return;
            e.Info.DisplayText = (e.RowHandle + 1).ToString();

            // The indicator is widened to the number, through Invoke when the call comes from
            // another thread.
            if (gridControl1.InvokeRequired)
            {
                gridControl1.Invoke((MethodInvoker)delegate
                {
                    // The width is the measured text width rounded up, plus 20 pixels. For
                    // example, a number measuring 18.3 pixels gives 19 + 20 = 39.
                    view.IndicatorWidth = (int)Math.Ceiling(e.Graphics.MeasureString(e.Info.DisplayText, e.Info.Appearance.Font).Width) + 20;
                });

            }
            else
            {
                view.IndicatorWidth = (int)Math.Ceiling(e.Graphics.MeasureString(e.Info.DisplayText, e.Info.Appearance.Font).Width) + 20;
            }

        }

        private void EditListiAvvalehDorehKalaForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // While _Error is true the form refuses to close. Only this handler reads the flag in
            // the code here.
            e.Cancel = _Error;
        }

        private void EditListiAvvalehDorehKalaForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // After restore-to-default the layout file has just been deleted. Saving here would
            // write it straight back, so nothing is saved.
            if (_RestoreFormClick)
                return;
            try
            {
                // The grid layout is saved first, then the window position and size through
                // CreateToXML. Any failure is only shown in a message, since the form is already
                // closing.
                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
                // A minimised window saves its restore bounds, not its minimised place and size.
                var bounds = this.WindowState == FormWindowState.Minimized ? this.RestoreBounds : this.Bounds;
                CreateToXML(mListLayout, bounds.X, bounds.Y, bounds.Height, bounds.Width);
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
            }
        }

        private void barCheckItem_AutoFilterRow_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            gridView1.OptionsView.ShowAutoFilterRow = barCheckItem_AutoFilterRow.Checked;
        }

        private void barCheckItem_FindPanel_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            // The find panel is shown or hidden through view methods, not an option flag like the
            // other two toggles.
            if (barCheckItem_FindPanel.Checked == true)
                gridView1.ShowFindPanel();
            else
                gridView1.HideFindPanel();
        }

        private void barCheckItem_GroupPanel_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            gridView1.OptionsView.ShowGroupPanel = barCheckItem_GroupPanel.Checked;
        }

        private void barButtonItem_RestoreToDefault_ItemClick(object sender, ItemClickEventArgs e)
        {
            DialogResult message = DevExpress.XtraEditors.XtraMessageBox.Show(this,
         "کاربر گرامی : \n\n" + "با برگشت به پیش فرض ، تنظیمات مربوط به جدول ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟",
          "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

            if (message == DialogResult.Yes)
            {
                // Nothing happens when no saved layout file exists, and the form then stays open.
                if (System.IO.File.Exists(SavedGridViewLayoutFileName))
                {
                    try
                    {
                        System.IO.File.Delete(SavedGridViewLayoutFileName);
                        // The flag is set before Close so that FormClosed skips saving the layout.
                        // If the delete throws, the flag stays false and the form stays open.
                        _RestoreFormClick = true;
                        this.Close();
                    }
                    catch (Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                    }
                }
            }
        }

        private void barButtonItem_PreviewGrid_ItemClick(object sender, ItemClickEventArgs e)
        {
            gridView1.ShowRibbonPrintPreview();
        }

        /// <summary>
        /// Opens a last-prices result form for the focused data row. It passes a caption, the
        /// product name and a WHERE fragment that filters invoice items by ProductId and by
        /// InvoiceType 'F' or 'R'. The IsDataRow check keeps group and new-item rows from reaching
        /// GetRow.
        /// </summary>
        private void barButtonItem_EstelamPriceF_ItemClick(object sender, ItemClickEventArgs e)
        {
            int rowIndex = gridView1.FocusedRowHandle;
            if (rowIndex != Int32.MinValue && rowIndex != GridControl.AutoFilterRowHandle && gridView1.IsDataRow(rowIndex))
            {
                EditListiAvvalehDorehKalaItemGrid_DapperDATA myGridDataRow = gridView1.GetRow(gridView1.FocusedRowHandle) as EditListiAvvalehDorehKalaItemGrid_DapperDATA;
                string ProductName = m_ProductDA.GetProductNameById(myGridDataRow.ProductId);
                string myWhere = " Where (dbo.InvoiceItem.ProductId = " + myGridDataRow.ProductId + ") AND(dbo.Invoice.InvoiceType = 'F' OR dbo.Invoice.InvoiceType = 'R')";

                LastProductPrice_PreviewResultForm Form = new LastProductPrice_PreviewResultForm("فروش", ProductName, myWhere);
                Form.ShowDialog();
            }
        }

        /// <summary>
        /// Same as the handler above, but with its own caption and with the fragment limited to
        /// InvoiceType 'K'.
        /// </summary>
        private void barButtonItem_EstelamPriceK_ItemClick(object sender, ItemClickEventArgs e)
        {
            int rowIndex = gridView1.FocusedRowHandle;
            if (rowIndex != Int32.MinValue && rowIndex != GridControl.AutoFilterRowHandle && gridView1.IsDataRow(rowIndex))
            {
                EditListiAvvalehDorehKalaItemGrid_DapperDATA myGridDataRow = gridView1.GetRow(gridView1.FocusedRowHandle) as EditListiAvvalehDorehKalaItemGrid_DapperDATA;
                string ProductName = m_ProductDA.GetProductNameById(myGridDataRow.ProductId);
                string myWhere = " Where (dbo.InvoiceItem.ProductId = " + myGridDataRow.ProductId + ") AND (dbo.Invoice.InvoiceType = 'K')";

                LastProductPrice_PreviewResultForm Form = new LastProductPrice_PreviewResultForm("خرید", ProductName, myWhere);
                Form.ShowDialog();
            }

        }

        private void barButtonItem_DelOneRow_ItemClick(object sender, ItemClickEventArgs e)
        {
            myDelOneRow();
        }

        /// <summary>
        /// Removes the focused data row from the bound list. Whether the user is asked first
        /// depends on the machine's QuestionBeforDel setting; both branches remove the row in the
        /// same way.
        /// </summary>
        private void myDelOneRow()
        {
            int focusedHandle = gridView1.FocusedRowHandle;
            if (focusedHandle != Int32.MinValue && focusedHandle != GridControl.AutoFilterRowHandle && gridView1.IsDataRow(focusedHandle))
            {
                if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "QuestionBeforDel"))
                {
                    DialogResult message = XtraMessageBox.Show(this, " آیا از حذف سطر مربوطه مطمئن هستید ؟", " ",
                                             MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

                    if (message == DialogResult.Yes)
                    {
                        List<EditListiAvvalehDorehKalaItemGrid_DapperDATA> list =
                        ((IEnumerable<EditListiAvvalehDorehKalaItemGrid_DapperDATA>)gridControl1.DataSource).ToList();
                        // The view handle is mapped to a list index because sorting or grouping
                        // can change the order. For example, visible handle 0 may be list index 3.
                        list.RemoveAt(gridView1.GetDataSourceRowIndex(focusedHandle));

                        myList = list;
                        // The list is bound as a List here, while the insert method binds an
                        // array. Both work with the cast in insertProductIntoGridview.
                        gridControl1.DataSource = list;
                        gridControl1.ForceInitialize();
                        // Focus returns to the same handle, so the row that moved up into that
                        // place becomes focused.
                        gridView1.FocusedRowHandle = focusedHandle;
                        gridView1.SelectRow(focusedHandle);
                    }
                }
                else
                {
                    List<EditListiAvvalehDorehKalaItemGrid_DapperDATA> list =
                      ((IEnumerable<EditListiAvvalehDorehKalaItemGrid_DapperDATA>)gridControl1.DataSource).ToList();
                    list.RemoveAt(gridView1.GetDataSourceRowIndex(focusedHandle));

                    myList = list;
                    gridControl1.DataSource = list;
                    gridControl1.ForceInitialize();
                    gridView1.FocusedRowHandle = focusedHandle;
                    gridView1.SelectRow(focusedHandle);
                }
            }
        }

        private void barButtonItem_DelAllRow_ItemClick(object sender, ItemClickEventArgs e)
        {
            myDelAllRow();
        }

        /// <summary>
        /// Clears every row after two gates. Users who are not supervisors need the right password
        /// when the NotAlowForDelRow setting is on. Then everyone must confirm. Cancelling the
        /// password dialog, or entering a wrong password, leaves the rows untouched.
        /// </summary>
        private void myDelAllRow()
        {
            bool AllowDelRow = false;
            if (!HomePageForm.CurrentUser_Data.SuperVisor && m_SoftwareSettingDA.GetBoolByName("NotAlowForDelRow"))
            {
                SecurityForDelRowForm _SecurityForDelRowForm = new SecurityForDelRowForm();
                if (_SecurityForDelRowForm.ShowDialog() == DialogResult.OK)
                {
                    string textRamz = _SecurityForDelRowForm._Ramz;
                    // The stored setting is decrypted and compared exactly with the typed text, so
                    // case and spaces must match.
                    string storedRamz = EncryptionDA.Decrypt(m_SoftwareSettingDA.GetStringByName("SecurityForDelRow"), "ENCRYPTION_KEY_PLACEHOLDER");

                    if (textRamz == storedRamz)
                    {
                        AllowDelRow = true;
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this,
                              "کاربر گرامی : \n\n" + "رمز وارد شده صحیح نمی باشد ",
                               " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            else
                AllowDelRow = true;

            if (AllowDelRow == false)
                return;

            DialogResult message = DevExpress.XtraEditors.XtraMessageBox.Show(this, "آیا میخواهید همه سطرها حذف شود ؟", " ",
                                               MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);

            if (message == DialogResult.Yes)
            {
                myJustDelAllRow();
            }
        }

        /// <summary>
        /// Binds an empty array rather than null. This keeps DataSource a valid empty sequence, so
        /// later inserts and deletes can still cast and copy it.
        /// </summary>
        private void myJustDelAllRow()
        {
            List<EditListiAvvalehDorehKalaItemGrid_DapperDATA> list = new List<EditListiAvvalehDorehKalaItemGrid_DapperDATA>();

            myList = list;
            gridControl1.DataSource = list.ToArray();
            gridControl1.ForceInitialize();
        }

    }
}
