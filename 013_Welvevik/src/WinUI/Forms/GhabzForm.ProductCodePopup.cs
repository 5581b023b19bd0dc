/*
 * Builds the print dataset for a receipt and handles the receipt item grid and its product-code
 * search popup. GetGhabzGridDtos runs two SQL queries into one typed dataset and adds a barcode
 * string to the header row. The key handlers on the item grid resolve a typed code to a
 * product-store record and pass it to insertProductIntoGridview. The same insert path serves
 * products picked from the ProductsList dialog. The popup handlers move focus between the code
 * box, the name box and the result grid, and they close the popup. Grid layouts, fonts, the
 * splitter position and the popup size are written to layout files or to per-machine settings
 * keyed by the host name.
 */
using System;
using System.Drawing;
using System.Data;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DA;
using Welvevik.WinUI.List;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using System.Windows.Forms;
using DevExpress.Utils;
using System.Data.SqlClient;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Data;
using DevExpress.Printing;
using DevExpress.Spreadsheet;
using DevExpress.XtraPrinting;

namespace Welvevik.WinUI.Forms
{
    public partial class GhabzForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Builds the print dataset for one receipt: header row into "اطلاعات قبض", item rows into
        /// "اطلاعات اقلام قبض". A failed query shows a message and null is returned, so the
        /// caller stops.
        /// </summary>
        private stiDataSet.Ghabz_DataSet GetGhabzGridDtos(long GhabzId)
        {
            // Both queries fill this one object by table name, so the header and the item rows end
            // up in separate tables of the dataset that is returned.
            Welvevik.WinUI.Forms.stiDataSet.Ghabz_DataSet stiDataSet = new stiDataSet.Ghabz_DataSet();

            // Each query has its own connection inside a using block, so the connection is closed
            // even when Fill throws into the catch below.
            using (SqlConnection con1 = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand cmd1 = new SqlCommand())
                {
                    cmd1.Connection = con1;
                    cmd1.CommandType = CommandType.Text;

                    // The RFID table is joined with LEFT OUTER JOIN and ISNULL, so a receipt with
                    // no RFID still returns a row with an empty RFIDValue. The INNER JOIN on Users
                    // drops the receipt if its UserId matches no user.
                    cmd1.CommandText = "SELECT     dbo.Ghabz.GhabzId, dbo.Users.UserName,  dbo.Ghabz.GhabzNumber, dbo.Ghabz.GhabzDate, dbo.Ghabz.GhabzTime,  dbo.Ghabz.TotalProduct, dbo.Ghabz.TotalPrice, dbo.Ghabz.SumMaliat,  dbo.Ghabz.SumAvarez, dbo.Ghabz.Description , ISNULL(dbo.RFID.RFIDValue, '') AS RFIDValue "
                           + " FROM         dbo.Ghabz INNER JOIN  dbo.Users ON dbo.Ghabz.UserId = dbo.Users.UserId LEFT OUTER JOIN  dbo.RFID ON dbo.Ghabz.RFIDId = dbo.RFID.RFIDId "
                           + " WHERE (dbo.Ghabz.GhabzId = @GhabzId) ";
                    cmd1.Parameters.Clear();

                    // The receipt id is passed as a parameter rather than joined into the SQL
                    // text.
                    cmd1.Parameters.AddWithValue("@GhabzId", GhabzId);

                    try
                    {

                        con1.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(cmd1))
                        {
                            da.SelectCommand = cmd1;
                            // In ADO.NET a CommandTimeout of 0 means no limit, so Fill waits as
                            // long as the server takes.
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(stiDataSet, "اطلاعات قبض");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error,
                                MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }
            }

            #region BarCode
            // The barcode is the stored flag code followed by the receipt id. The id part is
            // padded with a leading zero when it has an odd number of digits. For example, id
            // 12345 (5 digits) gives flag + "012345", while id 1234 gives flag + "1234".
            string GhabzJamFlagCode = m_SoftwareSettingDA.GetStringByName("GhabzJamFlagCode");
            string TotalBarcode = GhabzJamFlagCode + GhabzId.ToString();
            if ((GhabzId.ToString().Length % 2) != 0)
            {
                TotalBarcode = GhabzJamFlagCode + "0" + GhabzId.ToString() ;
            }

            // Assumes the header query returned a row. If the receipt id is missing, Rows[0] throws
            // here, outside any try block; a failed query has already returned null above.
            stiDataSet.Tables["اطلاعات قبض"].Rows[0]["TotalBarcode"] = TotalBarcode;
            #endregion BarCode

            // The item query runs only after the header row has been filled and given its barcode.
            using (SqlConnection con2 = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand cmd2 = new SqlCommand())
                {
                    cmd2.Connection = con2;
                    cmd2.CommandType = CommandType.Text;

                    // Every join here is INNER, including Product_Anbar matched on both AnbarId
                    // and ProductId, the two group tables, and UOM twice. UOM is read once for the
                    // base unit (aliased BaseUOMName) and once as UOM_1 for the line's own unit.
                    // An item row with a broken link in any of these tables is left out of the
                    // printed list.
                    cmd2.CommandText = " SELECT     dbo.GhabzItem.GhabzItemId, dbo.GhabzItem.GhabzId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName,    dbo.GhabzItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.UOM.UOMName AS BaseUOMName, UOM_1.UOMName, dbo.GhabzItem.FewInUOM,    dbo.GhabzItem.Few, dbo.GhabzItem.Price, dbo.GhabzItem.DiscountPercent, dbo.GhabzItem.DiscountValue, dbo.GhabzItem.SubTotalPrice, dbo.GhabzItem.Maliat, dbo.GhabzItem.Avarez,    dbo.GhabzItem.TotalPrice, dbo.GhabzItem.Description "
                        + " FROM dbo.GhabzItem INNER JOIN   dbo.Anbar ON dbo.GhabzItem.AnbarId = dbo.Anbar.AnbarId INNER JOIN   dbo.Product_Anbar ON dbo.GhabzItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.GhabzItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN   "
                        + " dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN   dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN   "
                        + " dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN   dbo.UOM ON dbo.GhabzItem.BaseUOMId = dbo.UOM.UOMId INNER JOIN   "
                        + " dbo.UOM AS UOM_1 ON dbo.GhabzItem.UOMId = UOM_1.UOMId "
                        + " Where (dbo.GhabzItem.GhabzId = @GhabzId) ";
                    cmd2.Parameters.Clear();

                    cmd2.Parameters.AddWithValue("@GhabzId", GhabzId);

                    try
                    {
                        con2.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(cmd2))
                        {
                            da.SelectCommand = cmd2;
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(stiDataSet, "اطلاعات اقلام قبض");
                        }
                    }
                    catch (Exception ex)
                    {
                        // Returning null here discards the header table already filled above, so
                        // the caller gets no partial dataset.
                        XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error,
                               MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }
            }
            return stiDataSet;
        }

        /// <summary>
        /// Insert, Delete and F5 are handled before the sender is checked, so they act even when
        /// the sender is not a TextEdit. Delete is marked handled so the editor does not process
        /// it.
        /// </summary>
        private void repositoryItemTextEdit_ProductFanniCode_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Insert)
            {
                SearchByAllProductCodeList();
            }

            else if (e.KeyCode == Keys.Delete)
            {
                e.Handled = true;
            }

            else if (e.KeyCode == Keys.F5)
            {
                ChangeSpecification();
            }

            TextEdit textBox = sender as TextEdit;
            if (textBox == null) return;

            if (e.KeyCode == Keys.Enter)
            {
                // Empty input on Enter does nothing.
                if (Convert.ToString(textBox.EditValue) == "") return;

                DevExpress.XtraGrid.Views.Grid.GridView gridView = gridView1;
                int FID = gridView.FocusedRowHandle;
                Welvevik.MODEL.DapperDATA.GhabzItemGrid_DapperDATA theGhabzItemGrid_DapperDATA = gridView.GetRow(FID) as Welvevik.MODEL.DapperDATA.GhabzItemGrid_DapperDATA;

                // If the focused row already holds a product (ProductId above 0), Enter leaves it
                // alone instead of inserting another product.
                if (theGhabzItemGrid_DapperDATA != null && theGhabzItemGrid_DapperDATA.ProductId > 0) return;

                // The code is resolved directly only when DontShowSearchProduct is set; otherwise
                // Enter is not handled further in this method.
                if (DontShowSearchProduct)
                {
                    e.Handled = true;
                    // The typed text goes through SafeFarsiStr once, and that result is used for
                    // both lookups below.
                    string ProductFanniCode = SafeFarsiStr(Convert.ToString(textBox.EditValue));

                    Product_AnbarDATA Product_AnbarDATA = new Product_AnbarDATA();
                    // The lookup first tries GetSimpleByFanniCode. If that finds nothing, it tries
                    // the code table through GetByCode, where a record with ProductId 0 counts as
                    // not found. For example, a code absent from the product table but stored in
                    // the code table with AnbarId 2 and ProductId 15 leads to
                    // GetByAnbarIdProductIdByDapper(2, 15).
                    var tmpProductDATA = m_ProductDA.GetSimpleByFanniCode(ProductFanniCode);
                    if (tmpProductDATA == null)
                    {
                        ProductCodeDATA ProductCodeDATA = m_ProductCodeDA.GetByCode(ProductFanniCode);
                        if (ProductCodeDATA == null || ProductCodeDATA.ProductId == 0)
                        {
                            XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning,
                               MessageBoxDefaultButton.Button1);
                            return;
                        }
                        else
                            Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(ProductCodeDATA.AnbarId, ProductCodeDATA.ProductId);

                    }
                    else
                        Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(tmpProductDATA.AnbarId, tmpProductDATA.ProductId);

                    // A null product-store record leaves the grid unchanged and shows no message.
                    if (Product_AnbarDATA != null)
                    {
                        // The product's own UOMId and ProductCode are passed along with fixed flag
                        // and number arguments. The insert from the product-list dialog differs
                        // only in passing true as the fifth argument. SelectActiveRowAndColumn
                        // runs afterwards to move focus in the grid.
                        insertProductIntoGridview(Product_AnbarDATA, Product_AnbarDATA.TheProduct.UOMId, 1, Product_AnbarDATA.TheProduct.ProductCode, false, false, 0, false, 0, false, 0);

                        SelectActiveRowAndColumn();
                    }

                }
            }
        }

        private void repositoryItemTextEdit_Few_Enter(object sender, EventArgs e)
        {
            TextEdit textBox = sender as TextEdit;
            if (textBox == null) return;
            // When the editor gains focus, its current value is run through FixedMyNumber, any "/"
            // is replaced with ".", and the result is written back as the editor text. The Maliat,
            // Avarez, Price, DiscountPercent and DiscountValue editors below repeat the same
            // conversion.
            textBox.Text = m_CommonDA.FixedMyNumber(Convert.ToString(textBox.EditValue)).Replace("/", ".");

        }
        private void repositoryItemTextEdit_Maliat_Enter(object sender, EventArgs e)
        {
            TextEdit textBox = sender as TextEdit;
            if (textBox == null) return;
            textBox.Text = m_CommonDA.FixedMyNumber(Convert.ToString(textBox.EditValue)).Replace("/", ".");
        }
        private void repositoryItemTextEdit_Avarez_Enter(object sender, EventArgs e)
        {
            TextEdit textBox = sender as TextEdit;
            if (textBox == null) return;
            textBox.Text = m_CommonDA.FixedMyNumber(Convert.ToString(textBox.EditValue)).Replace("/", ".");
        }
        private void repositoryItemTextEdit_Price_Enter(object sender, EventArgs e)
        {
            TextEdit textBox = sender as TextEdit;
            if (textBox == null) return;
            textBox.Text = m_CommonDA.FixedMyNumber(Convert.ToString(textBox.EditValue)).Replace("/", ".");
        }
        private void repositoryItemTextEdit_DiscountPercent_Enter(object sender, EventArgs e)
        {
            TextEdit textBox = sender as TextEdit;
            if (textBox == null) return;
            textBox.Text = m_CommonDA.FixedMyNumber(Convert.ToString(textBox.EditValue)).Replace("/", ".");

        }

        /// <summary>
        /// The indicator shows handle + 1, so handle 0 displays "1". Negative handles are skipped.
        /// </summary>
        private void gridView1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            var view = sender as GridView;
            if (view == null) return;

            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                // The width is recomputed on every draw as the measured text width rounded up plus
                // 20 pixels. For example, text measuring 14.3 pixels gives 15 + 20 = 35, so the
                // column widens as row numbers gain digits.
                e.Info.DisplayText = Convert.ToInt32(e.RowHandle + 1).ToString();
                // The indicator width is set directly on the UI thread, or through Invoke when the
                // call comes from another thread.
                if (this.gridControl1.InvokeRequired)
                {
                     this.gridControl1.Invoke(new MethodInvoker(delegate
                    {
                        view.IndicatorWidth = Convert.ToInt32(Math.Ceiling(e.Graphics.MeasureString(e.Info.DisplayText, e.Info.Appearance.Font).Width)) + 20;
                    }));
                }
                else
                {
                    view.IndicatorWidth = Convert.ToInt32(Math.Ceiling(e.Graphics.MeasureString(e.Info.DisplayText, e.Info.Appearance.Font).Width)) + 20;
                }

            }

        }

        private void barCheckItem_AutoFilterRow_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Checked already holds the new state when this event fires, so the view simply
            // mirrors it. The find-panel and group-panel toggles below work the same way.
            gridView1.OptionsView.ShowAutoFilterRow = barCheckItem_AutoFilterRow.Checked;
        }

        private void barCheckItem_FindPanel_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (barCheckItem_FindPanel.Checked)
                gridView1.ShowFindPanel();
            else
                gridView1.HideFindPanel();
        }

        private void barCheckItem_GroupPanel_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridView1.OptionsView.ShowGroupPanel = barCheckItem_GroupPanel.Checked;
        }

        private void barButtonItem_RestoreToDefault_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Nothing is deleted unless the user answers Yes.
            if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به جدول ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟"
                , "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                // The existence of the main grid layout file gates the deletion of all five files.
                // File.Delete does nothing for a missing file, so the other four paths need no
                // separate check.
                if (System.IO.File.Exists(SavedGridViewLayoutFileName))
                {
                    try
                    {
                        System.IO.File.Delete(SavedGridViewLayoutFileName);
                        System.IO.File.Delete(SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName);
                        System.IO.File.Delete(SavedGridLookUpEdit_Product_AnbarIdGridViewLayoutFileName);
                        System.IO.File.Delete(mListLayout);
                        System.IO.File.Delete(myBarLayout);
                        // The flag is set and the form closed only after every delete succeeds. On
                        // an exception the message is shown and the form stays open, but files
                        // already deleted stay deleted.
                        _RestoreFormClick = true;
                        this.Close();
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }

                }
            }
        }

        private void barButtonItem_PreviewGrid_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // This opens the DevExpress ribbon print preview for the item grid as it is shown.
            gridView1.ShowRibbonPrintPreview();
        }

        private void textEdit_ProductCodeInpopupContainerControlProductCode_KeyDown(object sender, KeyEventArgs e)
        {
            // In the popup code box, Ctrl+N moves focus to the name box and F3 closes the popup.
            // Enter with a non-empty trimmed code refreshes the popup grid and moves focus to that
            // grid.
            if(e.Control & e.KeyCode == Keys.N)
            {
                textEdit_ProductCodeInpopupContainerControlProductName.Select();
            }

            if (e.KeyCode == Keys.F3)
            {
                popupContainerControl_ProductCode.OwnerEdit.ClosePopup();
            }

            if (e.KeyCode == Keys.Enter)
            {
                if (Convert.ToString(textEdit_ProductCodeInpopupContainerControlProductCode.EditValue).Trim() == "")
                    return;
                string ProductCode = Convert.ToString(textEdit_ProductCodeInpopupContainerControlProductCode.EditValue).Trim();
                
                RefreshpopupGridByProductCode(ProductCode);
                gridControl_PopupContainerEdit_ProductCode.Select();
              
            }
        }


        /// <summary>
        /// Rows with an invalid list-source index are skipped. For the PurchasePrice, SalePrice and
        /// Exist columns, the cell text is replaced by FixedMyNumber of the raw value.
        /// </summary>
        private void gridView_PopupContainerEdit_ProductCode_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.ListSourceRowIndex == DevExpress.XtraGrid.GridControl.InvalidRowHandle)
            {
                return;
            }
             if (e.Column.FieldName == "PurchasePrice" || e.Column.FieldName == "SalePrice" || e.Column.FieldName =="Exist")
            {
                e.DisplayText = m_CommonDA.FixedMyNumber((e.Value).ToString());
            }
            
        }

        private void gridView_PopupContainerEdit_ProductCode_DoubleClick(object sender, EventArgs e)
        {
            // MousePosition is in screen coordinates, so it is converted to grid client
            // coordinates before hit testing. A double-click outside a data row keeps the popup
            // open.
            Point pt = gridControl_PopupContainerEdit_ProductCode.PointToClient(Control.MousePosition);
            if (!
            gridView_PopupContainerEdit_ProductCode.CalcHitInfo(pt).InDataRow) return;

            popupContainerControl_ProductCode.OwnerEdit.ClosePopup();
        }

        private void gridView_PopupContainerEdit_ProductCode_KeyDown(object sender, KeyEventArgs e)
        {

            // Enter or F3 in the result grid closes the popup, the same as the confirm button
            // below.
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.F3)
                popupContainerControl_ProductCode.OwnerEdit.ClosePopup();
        }

        private void simpleButton_PopupContainerEdit_ProductCode_Taeed_Click(object sender, EventArgs e)
        {
            popupContainerControl_ProductCode.OwnerEdit.ClosePopup();
        }

        private void gridView1_CustomDrawFooterCell(object sender, FooterCellCustomDrawEventArgs e)
        {
            GridSummaryItem item = e.Info.SummaryItem;
            string strSummaryType = "";
            // Summary types without a case here, such as Custom or None, keep an empty label.
            switch (item.SummaryType)
            {
                case SummaryItemType.Average:
                    strSummaryType = "میانگین = ";
                    break;
                case SummaryItemType.Count:
                    strSummaryType = "تعداد = ";
                    break;
                case SummaryItemType.Max:
                    strSummaryType = "حداکثر = ";
                    break;
                case SummaryItemType.Min:
                    strSummaryType = "حداقل = ";
                    break;
                case SummaryItemType.Sum:
                    strSummaryType = "جمع = ";
                    break;
            }

            // A null summary value becomes an empty string. Only decimal columns are passed
            // through FixedMyNumber. For example, a Sum of 1500 on a decimal column shows the sum
            // label followed by FixedMyNumber("1500").
            if (e.Info.Value == null) e.Info.Value = "";
            string theValue = (e.Info.Value).ToString();
            string theValueFixed = theValue;
            if (e.Column.ColumnType == typeof(decimal))
            {
                theValueFixed = m_CommonDA.FixedMyNumber(theValue);
            }

            string theFormattdValue = string.Format("{0} {1}", strSummaryType, theValueFixed);
            e.Info.DisplayText = theFormattdValue;
        }

        private void repositoryItemTextEdit_DiscountValue_Enter(object sender, EventArgs e)
        {
            TextEdit textBox = sender as TextEdit;
            if (textBox == null) return;
            textBox.Text = m_CommonDA.FixedMyNumber(Convert.ToString(textBox.EditValue)).Replace("/", ".");
        }

        private void barButtonItem_SelectFromProductList_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GridView gridView = gridView1;
            gridView.GridControl.Focus();
            // Insertion needs a grid that is neither sorted nor grouped. Answering Yes clears
            // sorting and then returns, so the user has to click again. Because sorting is checked
            // first, a grid that is both sorted and grouped needs two clicks before grouping is
            // offered.
            if (gridView.SortedColumns.Count > 0 && XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت درج کالا ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ",
                  MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                gridView.ClearSorting();
                XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                return;
            }
            if (gridView.GroupedColumns.Count > 0 && XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت درج کالا ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ",
                  MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                gridView.ClearGrouping();
                XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                return;
            }

            // These checks catch the cases where the user answered No above; the handler then
            // stops without a message.
            if (gridView.SortedColumns.Count > 0)
            {
                return;
            }
            if (gridView.GroupedColumns.Count > 0)
            {
                return;
            }

            // Products are inserted only when the dialog returns OK and its list holds at least
            // one entry.
            ProductsList theProductsList = new ProductsList(true, 'F', "ProductName", "");
            if (theProductsList.ShowDialog() == DialogResult.OK)
            {
                if (theProductsList.myProductAnbar_DataList == null || theProductsList.myProductAnbar_DataList.Count == 0)
                {
                    XtraMessageBox.Show(this, "لیست کالا خالی است");
                    return;
                }

                try
                {
                    // RefreshProducts runs before the wait form opens. The wait form then shows
                    // progress as "i+1 of count" for each entry.
                    RefreshProducts();
                    DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(this, typeof(myWaitForm), true, true, DevExpress.XtraSplashScreen.SplashFormStartPosition.Default, new System.Drawing.Point(0, 0), DevExpress.XtraSplashScreen.ParentFormState.Default);

                    for (int i = 0; i < theProductsList.myProductAnbar_DataList.Count; i++)
                    {
                        DevExpress.XtraSplashScreen.SplashScreenManager.Default.SetWaitFormDescription("در حال درج " + (i + 1).ToString() + " از " + theProductsList.myProductAnbar_DataList.Count);
                        var ProductAnbar_Data = theProductsList.myProductAnbar_DataList[i];

                        // Null entries and inactive products are skipped. Their messages are
                        // posted with BeginInvoke so the loop keeps inserting the remaining
                        // products. ProductAnbar_Data is declared inside the loop, so each posted
                        // message captures its own entry.
                        if (ProductAnbar_Data == null)
                        {
                            BeginInvoke(new Action(() =>
                            {
                                XtraMessageBox.Show(this, "اطلاعات کالای با شماره ی طوفان :  (" + 33 + ") در بانک اطلاعاتی موجود نیست");
                            }));
                            continue;
                        }

                        if (!ProductAnbar_Data.TheProduct.IsActive)
                        {
                            BeginInvoke(new Action(() =>
                            {
                                XtraMessageBox.Show(this, "کالای با شماره ی طوفان   :    " + ProductAnbar_Data.TheProduct.ProductCode + "   غیر فعال می باشد");
                            }));
                            continue;
                        }

                        insertProductIntoGridview(ProductAnbar_Data, ProductAnbar_Data.TheProduct.UOMId, 1, ProductAnbar_Data.TheProduct.ProductCode, true, false, 0, false, 0, false, 0);
                        SelectActiveRowAndColumn();
                    }

                    // The wait form is closed on both the normal and the exception path. An
                    // exception stops the remaining inserts, but rows already inserted stay in the
                    // grid.
                    DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
                }
                catch (Exception bwe)
                {
                    DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
                    XtraMessageBox.Show(this, bwe.Message);
                }

            }
        }

        private void barButtonItem_RefreshProducts_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            RefreshProducts();
        }

        private void gridControl_PopupContainerEdit_ProductCode_KeyDown(object sender, KeyEventArgs e)
        {
            // In the popup result grid, Ctrl+C moves focus to the code box and Ctrl+N moves it to
            // the name box.
            if(e.Control)
            {
                if(e.KeyCode==Keys.C)
                {
                    textEdit_ProductCodeInpopupContainerControlProductCode.Select();
                }
                if (e.KeyCode == Keys.N)
                {
                    textEdit_ProductCodeInpopupContainerControlProductName.Select();
                }
            }
           
        }

        private void textEdit_ProductCodeInpopupContainerControlProductName_KeyDown(object sender, KeyEventArgs e)
        {
            // This mirrors the code box: Ctrl+C goes back to the code box, F3 closes the popup,
            // and Enter with non-empty text searches by partial name and focuses the result grid.
            if (e.Control&e.KeyCode == Keys.C)
            {
                textEdit_ProductCodeInpopupContainerControlProductCode.Select();
            }

            string ProductName = Convert.ToString(textEdit_ProductCodeInpopupContainerControlProductName.EditValue);

            if (e.KeyCode == Keys.F3)
            {
                popupContainerControl_ProductCode.OwnerEdit.ClosePopup();
            }

            if (e.KeyCode == Keys.Enter)
            {
                if (ProductName == "")
                    return;

                RefreshpopupGridByPartialProductName(ProductName);
                gridControl_PopupContainerEdit_ProductCode.Select();
               
            }
        }

        private void gridView_PopupContainerEdit_ProductCode_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            GridView gridView = sender as GridView;
            if (gridView == null) return;

            // Same numbering as the item grid, but the indicator width is left unchanged here.
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                e.Info.DisplayText = Convert.ToInt32(e.RowHandle + 1).ToString();
            }
        }

        private void splitContainerControl_ProductMenu_SplitterPositionChanged(object sender, EventArgs e)
        {
            // The position is stored on every change under the trimmed, lowercased host name, so
            // each machine keeps its own splitter setting.
            m_MyPcDefaultDA.UpdateId(System.Net.Dns.GetHostName().Trim().ToLower(), "GhabzForm_productMenu_SplitterPosition", splitContainerControl_ProductMenu.SplitterPosition);
        }

        private void radioGroup_InnerSearchTypeInPartialName_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only a null EditValue stops the search. An empty string is still passed to the
            // partial-name refresh under the newly selected search type.
            if (textEdit_ProductCodeInpopupContainerControlProductName.EditValue == null)
            {
                return;
            }
            string ProductName = Convert.ToString(textEdit_ProductCodeInpopupContainerControlProductName.EditValue);
         

            RefreshpopupGridByPartialProductName(ProductName);
        }

        private void popupContainerControl_ProductCode_Resize(object sender, EventArgs e)
        {
            var width = popupContainerControl_ProductCode.Width;
            var height = popupContainerControl_ProductCode.Height;

            // Width and height are written on every Resize event, keyed by the lowercased host
            // name, so the popup size is kept per machine.
            m_MyPcDefaultDA.UpdateId(System.Net.Dns.GetHostName().ToLower(), "GhabzpopupContainerControl_ProductCodeWidth", width);
            m_MyPcDefaultDA.UpdateId(System.Net.Dns.GetHostName().ToLower(), "GhabzpopupContainerControl_ProductCodeHeight", height);
        }

        private void barButtonItem_Font_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The dialog always opens at Tahoma 8.25 regular, not at the grid's current font.
            System.Drawing.Font fnt = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular);
            fontDialog1.Font = fnt;
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                gridView1.Appearance.Row.Font = fontDialog1.Font;
                gridView1.Appearance.FocusedCell.Font = fontDialog1.Font;
                gridView1.Appearance.SelectedRow.Font = fontDialog1.Font;

                gridView_PopupContainerEdit_ProductCode.Appearance.Row.Font = fontDialog1.Font;
                gridView_PopupContainerEdit_ProductCode.Appearance.FocusedRow.Font = fontDialog1.Font;
                gridView_PopupContainerEdit_ProductCode.Appearance.SelectedRow.Font = fontDialog1.Font;

                // Only the popup grid's layout is saved right away, to its layout file; the item
                // grid's new font is not saved in this handler.
                gridView_PopupContainerEdit_ProductCode.SaveLayoutToXml(SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName);

            }
        }

        private void gridView1_FocusedColumnChanged(object sender, FocusedColumnChangedEventArgs e)
        {
            if (e.FocusedColumn == null) return;

            // When the Few column gains focus, its value is replaced by the FixedMyNumber_Dot form
            // of its absolute value. For example, -3.5 becomes 3.5 and FixedMyNumber_Dot("3.5") is
            // written back to the cell.
            if (e.FocusedColumn.FieldName == "Few")
            {
                int FID = gridView1.FocusedRowHandle;
                Welvevik.MODEL.DapperDATA.GhabzItemGrid_DapperDATA theGhabzItemGrid_DapperDATA = gridView1.GetRow(FID) as Welvevik.MODEL.DapperDATA.GhabzItemGrid_DapperDATA;

                if (theGhabzItemGrid_DapperDATA == null)return;

                decimal Few =Math.Abs( theGhabzItemGrid_DapperDATA.Few);

                string Few_Dot = m_CommonDA.FixedMyNumber_Dot(Few.ToString());

                gridView1.SetRowCellValue(FID, "Few", Few_Dot);
            }
        }

        private void repositoryItemLookUpEdit_AnbarName_EditValueChanged(object sender, EventArgs e)
        {
            LookUpEdit lookUpEdit = sender as LookUpEdit;

            if (lookUpEdit != null)
            {
                // The chosen value is copied into the focused row's AnbarId. A null EditValue
                // converts to 0 through Convert.ToInt32.
                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "AnbarId", Convert.ToInt32(lookUpEdit.EditValue));

            }
        }
    }
}
