/*
 * Handlers behind the stock-count form's toolbar, grid context menu and closing event, all working
 * on the rows of gridView1, which are AnbargardaniItemGrid_DapperDATA objects bound through
 * gridControl1. Several handlers clear the grid's column filters first, so that DataRowCount and
 * row indexes cover every bound row and not only the visible ones. The Tajmi button sends the rows
 * to a temp table tagged with this machine's host name and rebinds the grid to the summed result.
 * Row-moving handlers rebuild the bound list and also store it in myAnbarGardani_Data so the
 * form's data object and the grid stay in step. Barcode and price dialogs read the focused row,
 * which the popup-menu handler sets to the right-clicked row.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Media;
using System.Net;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DATA;
using EllaLin;
using Welvevik.WinUI.List;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.WinUI.Forms.PreviewReportResult;


namespace Welvevik.WinUI.Forms
{
    public partial class AnbarGardaniForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Merges rows that share a ProductId by a database round trip: rows are written to the
        /// temp table, summed there, then read back and rebound. Nothing changes unless the user
        /// answers Yes.
        /// </summary>
        private void simpleButton_Tajmi_Click(object sender, EventArgs e)
        {
            DialogResult result = XtraMessageBox.Show(this, "کاربر گرامی : \n\nآیا از جمع کالاهای مشابه مطمئن هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

            if (result == DialogResult.Yes)
            {

                IList<AnbargardaniTajmiTempDATA> AnbargardaniTajmiTemp = new List<AnbargardaniTajmiTempDATA>();

                // Filters are cleared first so the loop below copies every bound row, not only
                // those passing an active filter.
                gridView1.ClearColumnsFilter();
                for (int i = 0; i < gridView1.DataRowCount; i++)
                {
                    AnbargardaniItemGrid_DapperDATA TempAnbargardaniItem = gridView1.GetRow(i) as AnbargardaniItemGrid_DapperDATA;

                    AnbargardaniTajmiTempDATA CurrentAnbargardaniTajmiTemp = new AnbargardaniTajmiTempDATA();

                    // Each temp row is tagged with the lowercased, trimmed host name;
                    // SumAllSimilarByProductId below is queried with the same value, so the two
                    // expressions must stay identical or the sum would not find these rows.
                    CurrentAnbargardaniTajmiTemp.PcName = Dns.GetHostName().Trim().ToLower();
                    CurrentAnbargardaniTajmiTemp.ProductId = TempAnbargardaniItem.ProductId;

                    CurrentAnbargardaniTajmiTemp.ProductMainGroupName = TempAnbargardaniItem.ProductMainGroupName;
                    CurrentAnbargardaniTajmiTemp.ProductSubGroupName = TempAnbargardaniItem.ProductSubGroupName;

                    CurrentAnbargardaniTajmiTemp.ProductCode = TempAnbargardaniItem.ProductCode;
                    CurrentAnbargardaniTajmiTemp.ProductFanniCode = TempAnbargardaniItem.ProductFanniCode;
                    CurrentAnbargardaniTajmiTemp.ProductName = TempAnbargardaniItem.ProductName;
                    CurrentAnbargardaniTajmiTemp.UOMName = TempAnbargardaniItem.UOMName;
                    CurrentAnbargardaniTajmiTemp.Exist = TempAnbargardaniItem.Exist;
                    CurrentAnbargardaniTajmiTemp.Shomaresh = TempAnbargardaniItem.Shomaresh;

                    AnbargardaniTajmiTemp.Add(CurrentAnbargardaniTajmiTemp);

                }

                // With no rows there is nothing to merge, so the user is told the list is empty
                // and no database call is made.
                if (AnbargardaniTajmiTemp.Count == 0)
                {
                    XtraMessageBox.Show(this, "لیست خالی است");
                    return;
                }

                // If the insert reports failure the handler stops with the grid untouched; any
                // message is left to the data access class.
                if (!m_AnbargardaniTajmiTempDA.Insert(AnbargardaniTajmiTemp))
                    return;

                IList<AnbargardaniTajmiTempDATA> MyAllAnbargardaniTajmiTemp = m_AnbargardaniTajmiTempDA.SumAllSimilarByProductId(Dns.GetHostName().Trim().ToLower());

                List<AnbargardaniItemGrid_DapperDATA> AnbargardaniItemGridListByDapper = new List<AnbargardaniItemGrid_DapperDATA>();

                // Summed rows carry no Product_AnbarId, so each one is looked up again for the
                // selected warehouse id and product before being placed back in grid shape.
                for (int i = 0; i < MyAllAnbargardaniTajmiTemp.Count; i++)
                {

                    AnbargardaniItemGrid_DapperDATA CurrentAnbargardaniTajmiTemp = new AnbargardaniItemGrid_DapperDATA();

                    CurrentAnbargardaniTajmiTemp.Product_AnbarId = m_Product_AnbarDA.GetProduct_AnbarIDByAnbarIdProductId(_SelectedAnbarid, MyAllAnbargardaniTajmiTemp[i].ProductId);
                    CurrentAnbargardaniTajmiTemp.AnbarId = _SelectedAnbarid;
                    CurrentAnbargardaniTajmiTemp.ProductId = MyAllAnbargardaniTajmiTemp[i].ProductId;

                    CurrentAnbargardaniTajmiTemp.ProductMainGroupName = MyAllAnbargardaniTajmiTemp[i].ProductMainGroupName;
                    CurrentAnbargardaniTajmiTemp.ProductSubGroupName = MyAllAnbargardaniTajmiTemp[i].ProductSubGroupName;

                    CurrentAnbargardaniTajmiTemp.ProductCode = MyAllAnbargardaniTajmiTemp[i].ProductCode;
                    CurrentAnbargardaniTajmiTemp.ProductFanniCode = MyAllAnbargardaniTajmiTemp[i].ProductFanniCode;
                    CurrentAnbargardaniTajmiTemp.ProductName = MyAllAnbargardaniTajmiTemp[i].ProductName;
                    CurrentAnbargardaniTajmiTemp.UOMName = MyAllAnbargardaniTajmiTemp[i].UOMName;
                    CurrentAnbargardaniTajmiTemp.Exist = MyAllAnbargardaniTajmiTemp[i].Exist;
                    CurrentAnbargardaniTajmiTemp.Shomaresh = MyAllAnbargardaniTajmiTemp[i].Shomaresh;

                    AnbargardaniItemGridListByDapper.Add(CurrentAnbargardaniTajmiTemp);

                }

                // The grid is rebound to an array; other handlers cast DataSource to IEnumerable
                // of the row type, which an array satisfies.
                gridControl1.DataSource = AnbargardaniItemGridListByDapper.ToArray() as object;
                gridControl1.ForceInitialize();

                // The layout is saved right after the rebind, before column order and form
                // settings are reapplied by the next calls.
                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);

                SetGridColIndex();
                SetGridInvoiceForm();

                SelectActiveRowAndColumn();

            }

        }

        private void barButtonItem_ChangeSpecificationOfProduct_ItemClick(object sender, ItemClickEventArgs e)
        {
            ChangeSpecification();
        }

        /// <summary>
        /// Opens the product picker for the selected warehouse and appends one grid row per chosen
        /// product, keeping the rows already in the grid.
        /// </summary>
        private void barButtonItem_VorodAzListeKhas_ItemClick(object sender, ItemClickEventArgs e)
        {
            CheckedProductList oCheckedProductList = new CheckedProductList("Anbargardani", _SelectedAnbarid);

            if (oCheckedProductList.ShowDialog() == DialogResult.OK)
            {
                // Copies the current bound rows into a new list so new rows can be appended and
                // the whole list rebound below.
                List<AnbargardaniItemGrid_DapperDATA> AnbargardaniItemGridListByDapper = (gridControl1.DataSource as IEnumerable<AnbargardaniItemGrid_DapperDATA>).ToList();

                for (int i = 0; i < oCheckedProductList.MyProductIdList.Count; i++)
                {
                    int AnbarId = _SelectedAnbarid;
                    int ProductId = Convert.ToInt32(oCheckedProductList.MyProductIdList[i]);

                    // A null result means the product has no stock row for this warehouse; it is
                    // reported and the loop goes on with the next id.
                    AnbargardaniItemGrid_DapperDATA CurrentAnbargardaniItem = m_Product_AnbarDA.GetAnbargardaniItemGridByAnbarIdProductId(AnbarId, ProductId);

                    if (CurrentAnbargardaniItem != null)
                    {
                        AnbargardaniItemGrid_DapperDATA FindProductItemGridInAnbargardani = new AnbargardaniItemGrid_DapperDATA();

                        FindProductItemGridInAnbargardani.Product_AnbarId = CurrentAnbargardaniItem.Product_AnbarId;
                        FindProductItemGridInAnbargardani.AnbarId = AnbarId;
                        FindProductItemGridInAnbargardani.ProductId = ProductId;

                        FindProductItemGridInAnbargardani.ProductMainGroupName = CurrentAnbargardaniItem.ProductMainGroupName;
                        FindProductItemGridInAnbargardani.ProductSubGroupName = CurrentAnbargardaniItem.ProductSubGroupName;

                        FindProductItemGridInAnbargardani.UOMName = CurrentAnbargardaniItem.UOMName;

                        FindProductItemGridInAnbargardani.ProductCode = CurrentAnbargardaniItem.ProductCode;
                        FindProductItemGridInAnbargardani.ProductFanniCode = CurrentAnbargardaniItem.ProductFanniCode;
                        FindProductItemGridInAnbargardani.ProductName = CurrentAnbargardaniItem.ProductName;

                        FindProductItemGridInAnbargardani.Exist = CurrentAnbargardaniItem.Exist;

                        // Shomaresh starts at zero; when SetExistInShomareshColAnbargardani is set
                        // it takes the absolute value of Exist instead, so Exist of -4 gives
                        // Shomaresh 4.
                        FindProductItemGridInAnbargardani.Shomaresh = 0M;
                        if (SetExistInShomareshColAnbargardani)
                        {
                            FindProductItemGridInAnbargardani.Shomaresh = Math.Abs(FindProductItemGridInAnbargardani.Exist);
                        }

                        AnbargardaniItemGridListByDapper.Add(FindProductItemGridInAnbargardani);
                    }
                    else
                    {
                        // The reported number is the position in the picked list, counted from
                        // one, not a grid row number.
                        XtraMessageBox.Show(this, "کاربر گرامی :\n\nکالای ردیف " + (i + 1).ToString() + " یافت نشد.");
                    }

                }

                gridControl1.DataSource = AnbargardaniItemGridListByDapper;
                gridControl1.ForceInitialize();

                SelectActiveRowAndColumn();
            }
        }

        /// <summary>
        /// Opens the single-label barcode dialog for the product on the focused row.
        /// </summary>
        private void barButtonItem_PrintBarcode_ItemClick(object sender, ItemClickEventArgs e)
        {
            int ActiveRowHandle = gridView1.FocusedRowHandle;
            // The handle must be a real data row: not int.MinValue, not the auto-filter row, and
            // not a group row, or the ProductId cell read below would not belong to a product.
            if (ActiveRowHandle != int.MinValue && ActiveRowHandle != GridControl.AutoFilterRowHandle && gridView1.IsDataRow(ActiveRowHandle))
            {
                // ProductId is read from the cell's display text and converted, so it depends on
                // that column showing a plain integer.
                int MasterId = Convert.ToInt32(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ProductId"]));

                ProductData Product_Info = m_ProductDA.GetByIdByDapper(MasterId);

                // A null result means the product no longer exists in the database, so no dialog
                // opens.
                if (Product_Info == null)
                {
                    XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return;
                }

                BarcodeLablePrintForm BarcodeLablePrint = new BarcodeLablePrintForm(Product_Info);
                BarcodeLablePrint.ShowDialog();
            }
        }

        /// <summary>
        /// Builds one barcode print entry per grid row and opens the list print dialog with all of
        /// them.
        /// </summary>
        private void barButtonItem_PrintBarcodeListi_ItemClick(object sender, ItemClickEventArgs e)
        {
            List<PrintBarcodeListiDapperDTO> PrintBarcodeDapperDTOList = new List<PrintBarcodeListiDapperDTO>();

            // Column filters are cleared so every bound row gets a label, not only the visible
            // ones.
            gridView1.ClearColumnsFilter();
            for (int i = 0; i < gridView1.DataRowCount; i++)
            {
                AnbargardaniItemGrid_DapperDATA TempAnbargardaniItem = gridView1.GetRow(i) as AnbargardaniItemGrid_DapperDATA;

                ProductData Product_Info = m_ProductDA.GetByIdByDapper(TempAnbargardaniItem.ProductId);

                // A single deleted product stops the whole list; the message gives its row number
                // counted from one and nothing is printed.
                if (Product_Info == null)
                {
                    XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است " + "\n" + "ردیف : " + (i + 1).ToString());
                    return;
                }

                PrintBarcodeListiDapperDTO CurrentPrintBarcodeDapperDTO = new PrintBarcodeListiDapperDTO();

                CurrentPrintBarcodeDapperDTO.AnbarId = Product_Info.AnbarId;

                CurrentPrintBarcodeDapperDTO.ProductId = Product_Info.ProductId;
                CurrentPrintBarcodeDapperDTO.AnbarName = Product_Info.TheAnbar.AnbarName;

                CurrentPrintBarcodeDapperDTO.ProductMainGroupName = Product_Info.theProductSubGroup.TheProductMainGroup.ProductMainGroupName;
                CurrentPrintBarcodeDapperDTO.ProductSubGroupName = Product_Info.theProductSubGroup.ProductSubGroupName;

                CurrentPrintBarcodeDapperDTO.ProductCode = Product_Info.ProductCode;
                CurrentPrintBarcodeDapperDTO.ProductFanniCode = Product_Info.ProductFanniCode;

                // The number of labels comes from the integer part of Shomaresh: the value is
                // turned to text, '/' is made '.', and only the part before the first '.' is
                // parsed, so 3.5 gives 3.
                string[] FewInt = Convert.ToString(gridView1.GetRowCellValue(i, "Shomaresh")).Replace('/', '.').Split('.');
                int Temp_Fewprint = int.Parse(FewInt[0]);
                // A count of zero or below is raised to one, so Shomaresh 0 or -2 still prints one
                // label.
                if (Temp_Fewprint > 0)
                {
                    CurrentPrintBarcodeDapperDTO.FewPrint = Temp_Fewprint;
                }
                else
                {
                    CurrentPrintBarcodeDapperDTO.FewPrint = 1;
                }

                // Products with an empty ProductCode are looked up but get no label.
                if (Product_Info.ProductCode != "")
                {
                    PrintBarcodeDapperDTOList.Add(CurrentPrintBarcodeDapperDTO);
                }
            }

            if (PrintBarcodeDapperDTOList.Count > 0)
            {
                PrintBarcodeListiForm oPrintBarcodeListiForm = new PrintBarcodeListiForm(PrintBarcodeDapperDTOList, false);
                oPrintBarcodeListiForm.ShowDialog();                
            }
            else
            {
                XtraMessageBox.Show(this, "لیست کالا خالی است", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            }

        }

        /// <summary>
        /// Before showing the context menu the right-clicked row is focused, so menu items that act
        /// on FocusedRowHandle act on that row; clicks outside a row show no menu.
        /// </summary>
        private void gridView1_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            if (e.HitInfo.InRow)
            {
                GridView gridView = sender as GridView;
                if (gridView != null)
                {
                    gridView.FocusedRowHandle = e.HitInfo.RowHandle;
                    popupMenu1.ShowPopup(gridControl1.PointToScreen(e.Point));
                }
            }
        }

        private void barCheckItem_AutoFilterRow_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            gridView1.OptionsView.ShowAutoFilterRow = barCheckItem_AutoFilterRow.Checked;
        }

        private void barCheckItem_FindPanel_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            if (barCheckItem_FindPanel.Checked)
            {
                gridView1.ShowFindPanel();
            }
            else
            {
                gridView1.HideFindPanel();
            }
        }

        private void barCheckItem_GroupPanel_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            gridView1.OptionsView.ShowGroupPanel = barCheckItem_GroupPanel.Checked;
        }

        /// <summary>
        /// After a Yes, deletes the saved layout files for the grid, both lookup popups and the
        /// list, then closes the form so the next open starts with default layouts.
        /// </summary>
        private void barButtonItem_RestoreToDefault_ItemClick(object sender, ItemClickEventArgs e)
        {
            DialogResult DialogResult = XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به جدول ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            // Nothing is deleted unless the main grid layout file exists; File.Delete does not
            // throw for the other paths if they are absent.
            if (DialogResult == DialogResult.Yes && File.Exists(SavedGridViewLayoutFileName))
            {
                try
                {
                    File.Delete(SavedGridViewLayoutFileName);
                    File.Delete(SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName);
                    File.Delete(SavedGridLookUpEdit_Product_AnbarIdGridViewLayoutFileName);

                    File.Delete(mListLayout);


                    // The flag is set before Close so the closing handler skips its confirmation
                    // for this close.
                    _RestoreFormClick = true;
                    Close();
                }
                catch (Exception ex)
                {
                    // Any error from deleting, such as a locked file, is shown and the form stays
                    // open.
                    XtraMessageBox.Show(ex.Message);
                }
            }
        }

        private void barButtonItem_PreviewGrid_ItemClick(object sender, ItemClickEventArgs e)
        {
            gridView1.ShowRibbonPrintPreview();
        }

        /// <summary>
        /// Asks for confirmation only in new mode, and only when the close did not come from the
        /// restore button or from a forced close by myLockForm; otherwise the close goes ahead.
        /// </summary>
        private void AnbarGardaniForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!_RestoreFormClick && myLockForm.forceclose == false)
            {
                if (_NewMode)
                {
                    DialogResult DialogResult = XtraMessageBox.Show(this, "آیا از بستن این فرم مطمئن هستید ؟", "تائیدیه خروج", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                    if (DialogResult == DialogResult.Yes)
                    {
                        e.Cancel = false;
                    }
                    else
                    {
                        e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// Shows the last prices of the focused product, passing the product name, a caption and a
        /// where clause limited to invoice types F and R.
        /// </summary>
        private void barButtonItem_EstelamPriceF_ItemClick(object sender, ItemClickEventArgs e)
        {
            int ActiveRowHandle = gridView1.FocusedRowHandle;
            if (ActiveRowHandle != int.MinValue && ActiveRowHandle != GridControl.AutoFilterRowHandle && gridView1.IsDataRow(ActiveRowHandle))
            {
                AnbargardaniItemGrid_DapperDATA Anbargardani_ItemGrid_DapperDATA_Info = gridView1.GetRow(gridView1.FocusedRowHandle) as AnbargardaniItemGrid_DapperDATA;

                string ProductName = m_ProductDA.GetProductNameById(Anbargardani_ItemGrid_DapperDATA_Info.ProductId);

                // The where clause is built from the numeric ProductId and the fixed invoice type
                // letters; the result form uses it for its query.
                string FilterString = " Where (dbo.InvoiceItem.ProductId = " + Anbargardani_ItemGrid_DapperDATA_Info.ProductId + ") AND(dbo.Invoice.InvoiceType = 'F' OR dbo.Invoice.InvoiceType = 'R')";

                LastProductPrice_PreviewResultForm LastProductPrice_Popup_Form = new LastProductPrice_PreviewResultForm("فروش", ProductName, FilterString);

                LastProductPrice_Popup_Form.ShowDialog();
            }
        }

        /// <summary>
        /// Same as the handler above, but the where clause is limited to invoice type K and a
        /// different caption is passed.
        /// </summary>
        private void barButtonItem_EstelamPriceK_ItemClick(object sender, ItemClickEventArgs e)
        {
            int ActiveRowHandle = gridView1.FocusedRowHandle;
            if (ActiveRowHandle != int.MinValue && ActiveRowHandle != GridControl.AutoFilterRowHandle && gridView1.IsDataRow(ActiveRowHandle))
            {
                AnbargardaniItemGrid_DapperDATA Anbargardani_ItemGrid_DapperDATA_Info = gridView1.GetRow(gridView1.FocusedRowHandle) as AnbargardaniItemGrid_DapperDATA;

                string ProductName = m_ProductDA.GetProductNameById(Anbargardani_ItemGrid_DapperDATA_Info.ProductId);

                string FilterString = " Where (dbo.InvoiceItem.ProductId = " + Anbargardani_ItemGrid_DapperDATA_Info.ProductId + ") AND (dbo.Invoice.InvoiceType = 'K')";

                LastProductPrice_PreviewResultForm LastProductPrice_Popup_Form = new LastProductPrice_PreviewResultForm("خرید", ProductName, FilterString);

                LastProductPrice_Popup_Form.ShowDialog();
            }

        }

        /// <summary>
        /// Moves the focused row to the top of the bound list. Sorting or grouping would hide the
        /// real order, so if either is active the user is first offered to clear it and must click
        /// again to move the row.
        /// </summary>
        private void barButtonItem_GotoFirstRow_ItemClick(object sender, ItemClickEventArgs e)
        {
            GridView oGridView1 = this.gridView1;
            oGridView1.GridControl.Focus();

            // If the user declines to clear sorting, the grouping branch is still checked, but the
            // last branch needs no sorting, so nothing moves.
            if (oGridView1.SortedColumns.Count > 0 && XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                oGridView1.ClearSorting();
                XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
            }
            else if (oGridView1.GroupedColumns.Count > 0 && XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                oGridView1.ClearGrouping();
                XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
            }
            else if (oGridView1.SortedColumns.Count <= 0 && oGridView1.GroupedColumns.Count <= 0)
            {
                // Filters and find text are cleared so that the focused handle maps to its index
                // in the full data source.
                oGridView1.ClearColumnsFilter();
                oGridView1.ApplyFindFilter(string.Empty);
                oGridView1.FindFilterText = string.Empty;

                int ActiveRowIndex = oGridView1.GetDataSourceRowIndex(oGridView1.FocusedRowHandle);
                // An index of zero means the row is already first; a negative index means no data
                // row is focused; both leave the list as it is.
                if (ActiveRowIndex > 0)
                {
                    List<AnbargardaniItemGrid_DapperDATA> All_AnbargardaniItemGridList = (oGridView1.GridControl.DataSource as IEnumerable<AnbargardaniItemGrid_DapperDATA>).ToList();

                    AnbargardaniItemGrid_DapperDATA Tempn_AnbargardaniItemGrid_DapperDATA = oGridView1.GetRow(ActiveRowIndex) as AnbargardaniItemGrid_DapperDATA;
                    // Removing first and then inserting at zero moves the row without a copy: with
                    // five rows and index 3, the row goes to position 0 and the rows at 0 to 2
                    // move down by one.
                    All_AnbargardaniItemGridList.RemoveAt(ActiveRowIndex);
                    All_AnbargardaniItemGridList.Insert(0, Tempn_AnbargardaniItemGrid_DapperDATA);

                    // The reordered list is stored in the form's data object too, so that object
                    // and the grid keep the same order.
                    myAnbarGardani_Data.TheAnbargardaniItemGridByDapper = All_AnbargardaniItemGridList;
                    oGridView1.GridControl.DataSource = All_AnbargardaniItemGridList;
                    oGridView1.GridControl.ForceInitialize();

                    oGridView1.FocusedRowHandle = 0;
                    oGridView1.SelectRow(oGridView1.FocusedRowHandle);
                }
            }

        }

        /// <summary>
        /// Moves the focused row to the end of the bound list, with the same sorting and grouping
        /// checks as moving to the first row.
        /// </summary>
        private void barButtonItem_GotoLastRow_ItemClick(object sender, ItemClickEventArgs e)
        {
            GridView oGridView1 = this.gridView1;
            oGridView1.GridControl.Focus();

            if (oGridView1.SortedColumns.Count > 0 && XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                oGridView1.ClearSorting();
                XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
            }
            else if (oGridView1.GroupedColumns.Count > 0 && XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                oGridView1.ClearGrouping();
                XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
            }
            else if (oGridView1.SortedColumns.Count <= 0 && oGridView1.GroupedColumns.Count <= 0)
            {
                oGridView1.ClearColumnsFilter();
                oGridView1.ApplyFindFilter(string.Empty);
                oGridView1.FindFilterText = string.Empty;

                int ActiveRowIndex = oGridView1.GetDataSourceRowIndex(oGridView1.FocusedRowHandle);
                // The second check skips the row that is already last: with five rows, index 4
                // fails because 5 is not less than 5.
                if (ActiveRowIndex >= 0 && ActiveRowIndex + 1 < oGridView1.DataRowCount)
                {
                    List<AnbargardaniItemGrid_DapperDATA> All_AnbargardaniItemGridList = (oGridView1.GridControl.DataSource as IEnumerable<AnbargardaniItemGrid_DapperDATA>).ToList();

                    AnbargardaniItemGrid_DapperDATA Tempn_AnbargardaniItemGrid_DapperDATA = oGridView1.GetRow(ActiveRowIndex) as AnbargardaniItemGrid_DapperDATA;
                    // The row is appended first and its old slot removed after; appending leaves
                    // earlier indexes unchanged, so with five rows and index 2 the list grows to
                    // six and removing at 2 leaves the row at index 4.
                    All_AnbargardaniItemGridList.Insert(All_AnbargardaniItemGridList.Count, Tempn_AnbargardaniItemGrid_DapperDATA);
                    All_AnbargardaniItemGridList.RemoveAt(ActiveRowIndex);

                    myAnbarGardani_Data.TheAnbargardaniItemGridByDapper = All_AnbargardaniItemGridList;
                    oGridView1.GridControl.DataSource = All_AnbargardaniItemGridList;
                    oGridView1.GridControl.ForceInitialize();

                    // Focus goes to the last data row, which is where the moved row now sits.
                    oGridView1.FocusedRowHandle = oGridView1.DataRowCount - 1;
                    oGridView1.SelectRow(oGridView1.FocusedRowHandle);
                }
            }

        }
    }

}
