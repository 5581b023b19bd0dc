/*
 * Sets up the stock-count form for a warehouse and handles typing or scanning product codes into
 * its grid. On load it restores the saved window bounds and then the column layout. It then hides
 * and locks columns, trims the menu by user rights and the program code, and parks focus on the
 * grid's new-item row. The Continue button enables the grid only once a warehouse is picked, and
 * the stored _SelectedAnbarid then drives the non-scale product lookups. Enter on a code in an
 * empty row resolves it to a warehouse product and inserts it, F5 opens the focused product's
 * editor, and '+' sets the focused row's count.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DATA;

namespace Welvevik.WinUI.Forms
{
    public partial class AnbarGardaniForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Runs the setup steps in a fixed order. The layout is applied first (SetGridColIndex) so
        /// that SetGridInvoiceForm can then hide columns over it, and focus is placed last because
        /// it depends on which columns ended up visible.
        /// </summary>
        private void AnbarGardaniForm_Load(object sender, EventArgs e)
        {
            // By how they are used, the four values read back are left, top, height and width of
            // the saved window.
            ReadFromXML(mListLayout, out var str,out var str2, out var str3, out var str4);
            // Saved bounds are applied only when both height and width are positive. A negative
            // left or top is clamped to 0, so a stored left of -8 puts the form at 0.
            if (str3 > 0 && str4 > 0)
            {
                Left = ((str < 0) ? 0 : str);
                Top = ((str2 < 0) ? 0 : str2);
                Height = str3;
                Width = str4;
            }
            gridView1.OptionsCustomization.AllowGroup = false;
            gridView1.OptionsCustomization.AllowSort = false;
            gridView1.OptionsMenu.EnableGroupPanelMenu = false;
            GetMySetting();
            SetGridColIndex();
            SetGridInvoiceForm();
            SetMenuByWelvevikCode();
            SelectActiveRowAndColumn();
            // TopMost is set when the kit string holds "TopMost" at a position above 0.
            if(SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal)>0)
                TopMost = true;
        }

        private void SetMenuByWelvevikCode()
        {
            var iCode = HomePageForm.TAG_CODE;
            // For these six program codes, the barcode-list print button is both hidden and
            // disabled, so it can't be reached from the menu or by shortcut.
            if (iCode == "10" || iCode == "11" || iCode == "12" || iCode == "20" || iCode == "21" || iCode == "22")
            {
                barButtonItem_PrintBarcodeListi.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                barButtonItem_PrintBarcodeListi.Enabled = false;
            }
        }

        /// <summary>
        /// Puts keyboard focus where the next entry belongs and reopens the in-place editor there.
        /// Both load and each successful product insert call it.
        /// </summary>
        private void SelectActiveRowAndColumn()
        {
            var obj = gridView1;
            obj.GridControl.Focus();
            // Every branch starts from the new-item row, so a product code can be typed straight
            // into an empty line.
            obj.FocusedRowHandle = GridControl.NewItemRowHandle;
            obj.SelectRow(obj.FocusedRowHandle);
            // The braceless else-if below pairs with this outer if: when FewOneAtInvoice is set,
            // focus only moves to the first visible column of the new-item row.
            if (!FewOneAtInvoice)
                if ((obj.GridControl.DataSource as IEnumerable<AnbargardaniItemGrid_DapperDATA>)
                    .ToList().Count > 0)
                {
                    // When the grid already has rows and the count column is visible, focus steps
                    // back one row from the new-item row into its count cell, so the user can type
                    // the quantity of the item just added.
                    if (obj.Columns["Shomaresh"].Visible)
                    {
                        obj.MovePrev();
                        obj.FocusedColumn = obj.Columns["Shomaresh"];
                    }
                    else
                    {
                        obj.FocusedRowHandle = GridControl.NewItemRowHandle;
                        if (obj.VisibleColumns.Count > 0)
                            obj.FocusedColumn = obj.VisibleColumns[0];
                    }
                }
                else
                {
                    obj.FocusedRowHandle = GridControl.NewItemRowHandle;
                    if (obj.VisibleColumns.Count > 0)
                        obj.FocusedColumn = obj.VisibleColumns[0];
                }
            else if (obj.VisibleColumns.Count > 0)
                obj.FocusedColumn = obj.VisibleColumns[0];
            // Hiding and then showing the editor makes the in-place editor open on the newly
            // focused cell rather than on the previous one.
            obj.HideEditor();
            obj.ShowEditor();
        }

        /// <summary>
        /// A saved layout file replaces the default column order. Without one, the group and
        /// technical-code columns are hidden (VisibleIndex -1) and the remaining columns are
        /// ordered from 1 to 5.
        /// </summary>
        private void SetGridColIndex()
        {
            if (File.Exists(SavedGridViewLayoutFileName))
            {
                gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
            }
            else
            {
                gridView1.Columns["ProductMainGroupName"].VisibleIndex = -1;
                gridView1.Columns["ProductSubGroupName"].VisibleIndex = -1;
                gridView1.Columns["ProductFanniCode"].VisibleIndex = -1;
                gridView1.Columns["ProductCode"].VisibleIndex = 1;
                gridView1.Columns["Product_AnbarId"].VisibleIndex = 2;
                gridView1.Columns["UOMName"].VisibleIndex = 3;
                gridView1.Columns["Exist"].VisibleIndex = 4;
                gridView1.Columns["Shomaresh"].VisibleIndex = 5;
            }
            // These options are set again after the layout is applied, so the grouping and sorting
            // restrictions hold whichever branch ran.
            gridView1.OptionsCustomization.AllowGroup = false;
            gridView1.OptionsCustomization.AllowSort = false;
            gridView1.OptionsMenu.EnableGroupPanelMenu = false;
        }

        private void SetGridInvoiceForm()
        {
            // The software-settings button stays only for supervisors or users holding the
            // software-setting right.
            if (!HomePageForm.CurrentUser_Data.SuperVisor && !HomePageForm.CurrentUser_Data.SoftwareSetting)
            {
                barButtonItem_SoftwareSetting.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                barButtonItem_SoftwareSetting.Enabled = false;
            }
            // These id and name columns are hidden and also removed from the column chooser and
            // the filter. Because this runs after the layout restore, a saved layout cannot bring
            // them back.
            gridView1.Columns["AnbarId"].Visible = false;
            gridView1.Columns["AnbarId"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["AnbarId"].OptionsFilter.AllowFilter = false;


            gridView1.Columns["ProductName"].Visible = false;
            gridView1.Columns["ProductName"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["ProductName"].OptionsFilter.AllowFilter = false;
            gridView1.Columns["ProductId"].Visible = false;
            gridView1.Columns["ProductId"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["ProductId"].OptionsFilter.AllowFilter = false;


            // The technical-code column is only offered when the kit string mentions
            // ProductFanniCode anywhere. Otherwise it is hidden in the same way as the id columns.
            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
            {
                gridView1.Columns["ProductFanniCode"].Visible = false;
                gridView1.Columns["ProductFanniCode"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["ProductFanniCode"].OptionsFilter.AllowFilter = false;
            }

            // Turning off AllowFocus together with AllowEdit makes keyboard navigation skip these
            // display-only columns, so Tab moves between the editable cells.
            gridView1.Columns["ProductMainGroupName"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["ProductMainGroupName"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["ProductMainGroupName"].OptionsColumn.ReadOnly = true;
            gridView1.Columns["ProductSubGroupName"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["ProductSubGroupName"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["ProductSubGroupName"].OptionsColumn.ReadOnly = true;
            gridView1.Columns["UOMName"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["UOMName"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["UOMName"].OptionsColumn.ReadOnly = true;
            gridView1.Columns["Exist"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["Exist"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["Exist"].OptionsColumn.ReadOnly = true;
            // One stored setting sets the row-indicator width for the main grid and for both
            // product pick-up views, so all three match.
            var idByName = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");
            gridView1.IndicatorWidth = idByName;
            repositoryItemGridLookUpEdit_Product_AnbarId.View.IndicatorWidth = idByName;
            gridView_PopupContainerEdit_ProductCode.IndicatorWidth = idByName;
        }

        /// <summary>
        /// Columns are regenerated from the data source on every popup. This is why the id column
        /// is hidden and the caption is reset each time, and why the method returns when no columns
        /// result.
        /// </summary>
        private void lookUpEdit_Anbar_QueryPopUp(object sender, CancelEventArgs e)
        {
            if (!(sender is LookUpEdit lookUpEdit))
                return;
            lookUpEdit.Properties.PopulateColumns();
            if (lookUpEdit.Properties.Columns.Count <= 0)
                return;
            lookUpEdit.Properties.Columns["AnbarId"].Visible = false;
            lookUpEdit.Properties.Columns["AnbarName"].Caption = "نام انبار";
        }

        /// <summary>
        /// Without a warehouse, the user gets a message and nothing changes. Otherwise the
        /// warehouse choice is locked so that all later rows belong to one warehouse, the grid and
        /// date range are opened, and the id is stored before the product list is refreshed.
        /// </summary>
        private void simpleButton_Continue_Click(object sender, EventArgs e)
        {
            if (lookUpEdit_Anbar.EditValue == null)
            {
                XtraMessageBox.Show(this, "لطفا نام انبار را مشخص نمایید ");
                return;
            }

            gridControl1.Enabled = true;
            lookUpEdit_Anbar.Enabled = false;
            simpleButton_Continue.Enabled = false;
            groupControl_ExistDateRange.Enabled = true;
            _SelectedAnbarid = Convert.ToInt32(lookUpEdit_Anbar.EditValue);
            RefreshNewModeProductListInRepositoryProductId();
        }

        /// <summary>
        /// Keeps _SelectedAnbarid in step with the picker. A null value leaves the previous id in
        /// place.
        /// </summary>
        private void lookUpEdit_Anbar_EditValueChanged(object sender, EventArgs e)
        {
            if (lookUpEdit_Anbar.EditValue != null)
                _SelectedAnbarid = Convert.ToInt32(lookUpEdit_Anbar.EditValue);
        }

        private void radioGroup_ExistDateRange_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The date editor is usable only when the second option (index 1) is selected.
            dateEdit_ExistDate.Enabled = radioGroup_ExistDateRange.SelectedIndex == 1;
        }

        /// <summary>
        /// Delete is swallowed so that rows are not removed from the keyboard. The numpad plus and
        /// minus keys return at once, leaving them to the editor's key handlers.
        /// </summary>
        private void gridControl1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
                e.Handled = true;
            if (e.KeyCode == Keys.Add || e.KeyCode == Keys.Subtract)
                return;
            // F5 does not return here, so the Enter check below still runs after the editor dialog
            // closes.
            if (e.KeyCode == Keys.F5)
            {
                ChangeSpecification();
            }
            var fieldName = gridView1.FocusedColumn.FieldName;
            // A message with the column name and value is shown only for Enter on a code column
            // whose cell holds a value.
            if (!(fieldName == "ProductCode" || fieldName == "ProductFanniCode") ||
                e.KeyCode != Keys.Return || gridView1.GetRowCellValue(gridView1.FocusedRowHandle, fieldName) == null)
                return;
            XtraMessageBox.Show(fieldName + " , " + gridView1.GetRowCellValue(gridView1.FocusedRowHandle, fieldName));
        }

        /// <summary>
        /// Opens the editor for the focused row's product, then reloads the product list so that
        /// the grid's lookups show the edits. It needs the product-edit or supervisor right and
        /// does nothing when the kit string has "SubServer" past its first character.
        /// </summary>
        private void ChangeSpecification()
        {
            if (!HomePageForm.CurrentUser_Data.EditProduct && !HomePageForm.CurrentUser_Data.SuperVisor)
                return;
            if(SplashForm._Kit.IndexOf("SubServer")>0)
                return;
            var rowCellValue = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "ProductId");
            // A row with no ProductId, such as the new-item row, has nothing to edit.
            if (rowCellValue == null)
                return;
            var anbarId = _SelectedAnbarid;
            var productId = Convert.ToInt32(rowCellValue);
            // The record is fetched fresh for the stored warehouse and product. A null result
            // means the product no longer exists there, which is reported as deleted by another
            // user.
            var byAnbarIdProductIdByDapper =
                m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(anbarId, productId);
            if (byAnbarIdProductIdByDapper != null)
            {
                // A product whose Model equals this marker string opens the services editor; any
                // other product opens the ordinary product editor. Both editors are modal.
                if (byAnbarIdProductIdByDapper.TheProduct.Model == "#*Not_Article*#")
                {
                    var productKhadamatForm = new ProductKhadamatForm(byAnbarIdProductIdByDapper, true);
                    productKhadamatForm.ShowDialog();
                }
                else
                {
                    var productForm = new ProductForm(byAnbarIdProductIdByDapper, true);
                    productForm.ShowDialog();
                }

                // The reload matches the form's mode. In edit mode it is keyed by the loaded count
                // document's id.
                if (_NewMode)
                    RefreshNewModeProductListInRepositoryProductId();
                else
                    RefreshEditModeProductListInRepositoryProductId(myAnbarGardani_Data.AnbarGardaniId);
            }
            else
            {
                XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
            }
        }

        /// <summary>
        /// Resolves a typed or scanned code into a warehouse product when Enter is pressed. The
        /// method returns early for an empty code, for a row that already holds a product
        /// (ProductId &gt; 0), and unless DontShowSearchProduct is set.
        /// </summary>
        private void repositoryItemTextEdit_ProductCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
                e.Handled = true;
            if (e.KeyCode == Keys.F5)
            {
                ChangeSpecification();
            }
            if (!(sender is TextEdit textEdit))
                return;
            if (e.KeyCode != Keys.Return)
                return;
            if (Convert.ToString(textEdit.EditValue) == "")
                return;
            if (gridView1.GetRow(gridView1.FocusedRowHandle) is AnbargardaniItemGrid_DapperDATA &&
                ((AnbargardaniItemGrid_DapperDATA) gridView1.GetRow(gridView1.FocusedRowHandle))
                .ProductId > 0)
                return;
            if (DontShowSearchProduct)
            {
                e.Handled = true;
                // The code is passed through SafeFarsiStr before any lookup, and this normalized
                // string is also what gets inserted into the grid.
                var str = SafeFarsiStr(Convert.ToString(textEdit.EditValue));
                var product_AnbarDataData = new Product_AnbarDATA();
                var productData = new ProductData();
                // flag becomes true only when a scale barcode's embedded code matches a product
                // directly. It is passed on to insertProductIntoGridview.
                var flag = false;
                if (UseBarCodeReader)
                {
                    // The scale-barcode path needs the reader option, a code of at least 12
                    // characters, the scale-barcode option, and a first two characters equal to
                    // one of the two flag codes. Any other code is looked up whole.
                    if (str.Length >= 12)
                    {
                        if (UseDijiBarCode)
                        {
                            if (str.Substring(0, 2) == VaznFlagCode || str.Substring(0, 2) == FewFlagCode)
                            {
                                // The product code is cut out of the barcode. For example, with a
                                // start index of 2 and a length of 5, the barcode 2012345067890
                                // gives 12345.
                                productData =
                                    m_ProductDA.GetSimpleByCode(
                                        str.Substring(ScaleOfflineProductCodeStartIndex,
                                            ScaleOfflineProductCodeLength));
                                // If the embedded code is not a product code, the whole barcode is
                                // tried, and after that the embedded code in the extra-code table.
                                // A missing entry or a ProductId of 0 counts as not found.
                                if (productData == null)
                                {
                                    productData = m_ProductDA.GetSimpleByCode(str);
                                    if (productData == null)
                                    {
                                        var byCode =
                                            m_ProductCodeDA.GetByCode(
                                                str.Substring(ScaleOfflineProductCodeStartIndex,
                                                    ScaleOfflineProductCodeLength));
                                        if (byCode == null || byCode.ProductId == 0)
                                        {
                                            // The warning sound plays only when the SystemBeep
                                            // setting is on for this machine's lower-cased host
                                            // name. Playback errors are ignored so that the
                                            // warning message still appears.
                                            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(),
                                                "SystemBeep"))
                                                try
                                                {
                                                    Player.SoundLocation = Application.StartupPath + "\\urgent.wav";
                                                    Player.Play();
                                                }
                                                catch (Exception ex)
                                                {
                                                }

                                            XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK,
                                                MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                            return;
                                        }

                                        // On the scale path, the warehouse comes from the matched
                                        // code record, not from _SelectedAnbarid.
                                        product_AnbarDataData =
                                            m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(byCode.AnbarId,
                                                byCode.ProductId);
                                        // The record's ProductCode is replaced with the embedded
                                        // code, so the grid shows the code that was scanned rather
                                        // than the product's main code.
                                        if (product_AnbarDataData != null)
                                            product_AnbarDataData.TheProduct.ProductCode =
                                                str.Substring(ScaleOfflineProductCodeStartIndex,
                                                    ScaleOfflineProductCodeLength);
                                    }
                                    else
                                    {
                                        product_AnbarDataData =
                                            m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(productData.AnbarId,
                                                productData.ProductId);
                                    }
                                }
                                else
                                {
                                    flag = true;
                                    // Here too the product's own AnbarId is used, not the
                                    // warehouse chosen on the form.
                                    product_AnbarDataData =
                                        m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(productData.AnbarId,
                                            productData.ProductId);
                                }
                            }
                            else
                            {
                                // A non-scale barcode follows the same two-step lookup as plain
                                // codes: first the product table, then the extra-code table,
                                // against the chosen warehouse.
                                productData = m_ProductDA.GetSimpleByCode(str);
                                if (productData == null)
                                {
                                    var byCode2 = m_ProductCodeDA.GetByCode(str);
                                    if (byCode2 == null || byCode2.ProductId == 0)
                                    {
                                        if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(),
                                            "SystemBeep"))
                                            try
                                            {
                                                Player.SoundLocation = Application.StartupPath + "\\urgent.wav";
                                                Player.Play();
                                            }
                                            catch (Exception ex)
                                            {
                                            }

                                        XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK,
                                            MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                        return;
                                    }

                                    product_AnbarDataData =
                                        m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(_SelectedAnbarid,
                                            byCode2.ProductId);
                                }
                                else
                                {
                                    product_AnbarDataData =
                                        m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(_SelectedAnbarid,
                                            productData.ProductId);
                                }
                            }
                        }
                        else
                        {
                            // This branch handles a code shorter than 12 characters, or scale
                            // barcodes turned off. It uses the same product-table-then-extra-code
                            // lookup against the chosen warehouse.
                            productData = m_ProductDA.GetSimpleByCode(str);
                            if (productData == null)
                            {
                                var byCode3 = m_ProductCodeDA.GetByCode(str);
                                if (byCode3 == null || byCode3.ProductId == 0)
                                {
                                    if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SystemBeep"))
                                        try
                                        {
                                            Player.SoundLocation = Application.StartupPath + "\\urgent.wav";
                                            Player.Play();
                                        }
                                        catch (Exception ex)
                                        {
                                        }

                                    XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK,
                                        MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                    return;
                                }

                                product_AnbarDataData =
                                    m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(_SelectedAnbarid,
                                        byCode3.ProductId);
                            }
                            else
                            {
                                product_AnbarDataData =
                                    m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(_SelectedAnbarid,
                                        productData.ProductId);
                            }
                        }
                    }
                    else
                    {
                        productData = m_ProductDA.GetSimpleByCode(str);
                        if (productData == null)
                        {
                            var byCode4 = m_ProductCodeDA.GetByCode(str);
                            if (byCode4 == null || byCode4.ProductId == 0)
                            {
                                if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SystemBeep"))
                                    try
                                    {
                                        Player.SoundLocation = Application.StartupPath + "\\urgent.wav";
                                        Player.Play();
                                    }
                                    catch (Exception ex)
                                    {
                                    }

                                XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK,
                                    MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                return;
                            }

                            product_AnbarDataData =
                                m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(_SelectedAnbarid, byCode4.ProductId);
                        }
                        else
                        {
                            product_AnbarDataData =
                                m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(_SelectedAnbarid, productData.ProductId);
                        }
                    }
                }
                else
                {
                    // Without a barcode reader, every code goes through the plain two-step lookup.
                    productData = m_ProductDA.GetSimpleByCode(str);
                    if (productData == null)
                    {
                        var byCode5 = m_ProductCodeDA.GetByCode(str);
                        if (byCode5 == null || byCode5.ProductId == 0)
                        {
                            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SystemBeep"))
                                try
                                {
                                    Player.SoundLocation = Application.StartupPath + "\\urgent.wav";
                                    Player.Play();
                                }
                                catch (Exception ex)
                                {
                                }

                            XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK,
                                MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                            return;
                        }

                        product_AnbarDataData =
                            m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(_SelectedAnbarid, byCode5.ProductId);
                    }
                    else
                    {
                        product_AnbarDataData =
                            m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(_SelectedAnbarid, productData.ProductId);
                    }
                }

                // A code can match a product that has no record in the target warehouse. That case
                // gets its own warning, distinct from an unknown code.
                if (product_AnbarDataData == null)
                {
                    if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SystemBeep"))
                        try
                        {
                            Player.SoundLocation = Application.StartupPath + "\\urgent.wav";
                            Player.Play();
                        }
                        catch (Exception ex)
                        {
                        }

                    XtraMessageBox.Show(this, "کالای وارد شده یافت نشد", "اخطار", MessageBoxButtons.OK,
                        MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    return;
                }

                // After inserting, focus is moved again so the next code or count can be entered
                // at once.
                insertProductIntoGridview(product_AnbarDataData, str, flag);
                SelectActiveRowAndColumn();
            }
        }

        private void SearchByAllProductCodeList()
        {
        }

        /// <summary>
        /// Handles characters typed into the code editor. '+' edits the count of the focused row;
        /// any other key marks that typing happened and guards rows that already hold a product.
        /// </summary>
        private void repositoryItemTextEdit_ProductCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(sender is TextEdit))
                return;
            var focusedRowHandle = gridView1.FocusedRowHandle;
            // Keys are ignored on these two special row handles (-2147483648 is int.MinValue).
            if (focusedRowHandle == -2147483648 || focusedRowHandle == -2147483646)
                return;
            // '+' is never typed into the code. A dialog asks for a new count, which is written to
            // Shomaresh only on OK, and focus then returns to the new-item row.
            if (e.KeyChar == '+')
            {
                e.Handled = true;
                if (!(gridView1.GetRow(focusedRowHandle) is AnbargardaniItemGrid_DapperDATA))
                    return;
                var changeRowFewInvoiceForm = new ChangeRowFewInvoiceForm();
                if (changeRowFewInvoiceForm.ShowDialog() != DialogResult.OK)
                    return;
                gridView1.SetRowCellValue(focusedRowHandle, "Shomaresh", changeRowFewInvoiceForm.myNewFew);
                var obj = gridView1;
                obj.GridControl.Focus();
                obj.FocusedRowHandle = GridControl.NewItemRowHandle;
                obj.SelectRow(GridControl.NewItemRowHandle);
            }
            else
            {
                // Set before the check below, so it is set whichever way the user answers.
                _KeyPressInInvoice = true;
                var focusedRowCellValue = gridView1.GetFocusedRowCellValue("ProductId");
                if (focusedRowCellValue != null && Convert.ToString(focusedRowCellValue) != "")
                {
                    // Yes moves focus to the new-item row; No keeps the row and drops the key.
                    // Either way a code typed on a row that already holds a product never
                    // overwrites it.
                    if (XtraMessageBox.Show(this,
                        "کاربر گرامی : \n\nدر سطر جاری کالا درج شده است ، لطفا به سطر خالی بروید و کد کالا را وارد نمایید"
                        + " \n\n" + "آیا ادامه می دهید؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                        MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        gridView1.FocusedRowHandle = GridControl.NewItemRowHandle;
                    else
                        e.Handled = true;
                }
            }
        }

    }
}
