/*
 * Toolbar commands for the production formula form, each acting on the item grid gridView1. Most
 * handlers read AnbarId and ProductId from the focused row, reload that product through a
 * data-access field, and show the result in a modal dialog, reporting a missing product as deleted
 * by another user. The move-down handler reorders the bound item list and writes it back into
 * my_TolidFormulaDATA. The average-price handler recomputes a product's average purchase price
 * from its opening stock and invoice rows. Per-machine options are read under the trimmed,
 * lower-cased host name; they decide grid editors, the printer, the copy count and the report
 * layout for printing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraSplashScreen;
using Welvevik.MODEL;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DA;
using Welvevik.WinUI.Forms.PreviewReport;
using Welvevik.WinUI.Forms.stiDataSet;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Design;
using Stimulsoft.Report.Events;

namespace Welvevik.WinUI.Forms;

public partial class TolidFormulaForm : MySimpleBasedSizableForm
{
    private void barButtonItem_MoveDown_ItemClick(object sender, ItemClickEventArgs e)
    {
        // Rows are moved in the bound list by data-source index, so the grid must show rows in
        // source order. Sorting or grouping is offered for removal first, and the handler returns
        // without moving the row in that case.
        var focusedView = gridView1;
        focusedView.GridControl.Focus();
        if (focusedView.SortedColumns.Count > 0 && XtraMessageBox.Show(this,
                "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟",
                " ", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) ==
            DialogResult.Yes)
        {
            focusedView.ClearSorting();
            XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
            return;
        }

        if (focusedView.GroupedColumns.Count > 0 && XtraMessageBox.Show(this,
                "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟",
                " ", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) ==
            DialogResult.Yes)
        {
            focusedView.ClearGrouping();
            XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
            return;
        }

        // Reached when the user declined to clear sorting or grouping; moving a row in a sorted or
        // grouped view would not match the list order, so nothing happens.
        if (focusedView.SortedColumns.Count > 0) return;

        if (focusedView.GroupedColumns.Count > 0) return;

        // The focused handle is mapped to its position in the data source. The second test blocks
        // the last row, which has no row below it, and also an invalid handle.
        var focusedRowHandle = focusedView.GetDataSourceRowIndex(focusedView.FocusedRowHandle);
        if (focusedRowHandle < 0 || focusedRowHandle + 1 >= focusedView.DataRowCount) return;

        // ToList builds a new list. The reordered list is then assigned both to the form's data
        // object and to the grid, so the saved formula keeps the same order as the grid shows.
        var source =
            (focusedView.GridControl.DataSource as IEnumerable<TolidFormulaItemGrid_DapperDATA>).ToList();
        var item = source[focusedRowHandle];
        // Inserting at i+2 and then removing at i swaps the row with the one below it. For [A,B,C]
        // and i=0: the insert gives [A,B,A,C] and the removal gives [B,A,C].
        source.Insert(focusedRowHandle + 2, item);
        source.RemoveAt(focusedRowHandle);

        my_TolidFormulaDATA.TheTolidFormulaItemGrid_Dapper = source;
        focusedView.GridControl.DataSource = source;
        focusedView.GridControl.ForceInitialize();
        // Focus follows the moved row down one position, so repeated clicks keep moving the same
        // item.
        focusedView.FocusedRowHandle = focusedRowHandle + 1;
        focusedView.SelectRow(focusedView.FocusedRowHandle);
    }

    private void barButtonItem_SoftwareSetting_ItemClick(object sender, ItemClickEventArgs e)
    {
        try
        {
            Form form = new SoftWareSettingForm();
            form.ShowDialog();
            // Settings are re-read after the dialog closes, so changes made there take effect on
            // this form at once.
            GetMySetting();
        }
        catch (Exception ex)
        {
            XtraMessageBox.Show(this, ex.Message);
        }
    }

    private void GetMySetting()
    {
        AnbarAmaniId_InvoiceTahvil = m_SoftwareSettingDA.GetIdByName("AnbarAmaniId_InvoiceTahvil");

        // These per-machine flags are stored under the host name, trimmed and lower-cased; other
        // methods in this file read their options with the same key.
        FewOneAtInvoice = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "FewOneAtInvoice");
        DontShowSearchProduct =
            m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "DontShowSearchProduct");

        // The flag chooses the editor for both code columns. When it is false, both columns share
        // the popup search editor; when it is true, each column gets its own plain text editor.
        if (!DontShowSearchProduct)
        {
            gridView1.Columns["ProductCode"].ColumnEdit = repositoryItemPopupContainerEdit_ProductCode;
            gridView1.Columns["ProductFanniCode"].ColumnEdit = repositoryItemPopupContainerEdit_ProductCode;
        }
        else
        {
            gridView1.Columns["ProductCode"].ColumnEdit = repositoryItemTextEdit_ProductCode;
            gridView1.Columns["ProductFanniCode"].ColumnEdit = repositoryItemTextEdit_ProductFanniCode;
        }
    }

    private void barButtonItem_PrintBarcode_ItemClick(object sender, ItemClickEventArgs e)
    {
        var rowHandle = gridView1.FocusedRowHandle;

        // Only a real data row is accepted. The two special handle values and any group or
        // non-data row are skipped without a message.
        if (rowHandle != int.MinValue && rowHandle != -2147483646 && gridView1.IsDataRow(rowHandle))
        {
            // The product id is taken from the cell's display text and converted with
            // Convert.ToInt32, so the column must show a plain integer.
            var id =
                Convert.ToInt32(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle,
                    gridView1.Columns["ProductId"]));

            var productData = m_ProductDA.GetByIdByDapper(id);

            if (productData == null)
            {
                XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                return;
            }

            Form form = new BarcodeLablePrintForm(productData);
            form.ShowDialog();
        }
    }

    private void barButtonItem_ChangeSpecificationOfProduct_ItemClick(object sender, ItemClickEventArgs e)
    {
        ChangeSpecification();
    }

    private void ChangeSpecification()
    {
        // Users without the EditProduct right are stopped here, unless they have the supervisor
        // flag.
        if (!HomePageForm.CurrentUser_Data.EditProduct && !HomePageForm.CurrentUser_Data.SuperVisor) return;

        // The edit runs only when IndexOf returns -1 or 0, that is, unless "SubServer" appears in
        // _Kit after its first character.
        if (SplashForm._Kit.IndexOf("SubServer") <= 0)
        {
            var value = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "AnbarId");
            var value2 = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "ProductId");
            // Convert.ToString returns "" for null cell values, so an empty row, such as the
            // new-item row, is skipped.
            if (Convert.ToString(value) != "" && Convert.ToString(value2) != "")
            {
                var num = Convert.ToInt32(value);
                var num2 = Convert.ToInt32(value2);

                var product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(num, num2);

                if (product_AnbarDATA != null)
                {
                    // This model marker chooses the dialog: marked products open in
                    // ProductKhadamatForm, all others in ProductForm.
                    if (product_AnbarDATA.TheProduct.Model == "#*Not_Article*#")
                    {
                        Form form = new ProductKhadamatForm(product_AnbarDATA, true);
                        form.ShowDialog();
                    }
                    else
                    {
                        Form form2 = new ProductForm(product_AnbarDATA, true);
                        form2.ShowDialog();
                    }

                    // The dialog may have changed product data, so the product list in the grid's
                    // repository editor is reloaded. In new mode it reloads without an id;
                    // otherwise it reloads for the current formula id.
                    if (NewMode)
                        RefreshNewModeProductListInRepositoryProductId();
                    else
                        RefreshEditModeProductListInRepositoryProductId(my_TolidFormulaDATA.TolidFormulaId);

                    return;
                }

                XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
            }
        }
    }

    private void barButtonItem_DefineInOtherAnbar_ItemClick(object sender, ItemClickEventArgs e)
    {
        // Needs the OtherAnbar right or the supervisor flag.
        if (!HomePageForm.CurrentUser_Data.OtherAnbar && !HomePageForm.CurrentUser_Data.SuperVisor) return;

        var value = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "AnbarId");
        var value2 = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "ProductId");
        if (Convert.ToString(value) != "" && Convert.ToString(value2) != "")
        {
            var product_AnbarDATA =
                m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(Convert.ToInt32(value), Convert.ToInt32(value2));
            if (product_AnbarDATA != null)
            {
                // The same model marker used in ChangeSpecification decides this branch: marked
                // products get a message instead of the other-warehouse dialog.
                if (product_AnbarDATA.TheProduct.Model != "#*Not_Article*#")
                {
                    Form form = new ProductInOtherAnbarForm(product_AnbarDATA);
                    form.ShowDialog();
                }
                else
                {
                    XtraMessageBox.Show(this, "کار خدماتی در سایر انبارها نیاز به تعریف ندارد");
                }
            }
            else
                XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
        }
    }

    private void barButtonItem_Calculator_ItemClick(object sender, ItemClickEventArgs e)
    {
        myCalc();
    }

    private void myCalc()
    {
        try
        {
            // Any failure to start the program is caught and ignored, so the button then does
            // nothing.
            System.Diagnostics.Process.Start(Environment.SystemDirectory + "\\calc.exe");
        }
        catch (Exception)
        {
        }
    }

    private void barButtonItem_EditAvePrice_ItemClick(object sender, ItemClickEventArgs e)
    {
        var rowHandle = gridView1.FocusedRowHandle;
        if (rowHandle != int.MinValue && rowHandle != -2147483646 && gridView1.IsDataRow(rowHandle))
        {
            var rowCellValue = gridView1.GetRowCellValue(rowHandle, gridView1.Columns["AnbarId"]);
            var rowCellValue2 = gridView1.GetRowCellValue(rowHandle, gridView1.Columns["ProductId"]);
            // A null cell ends the handler silently, before any Convert call can fail.
            if (rowCellValue == null || rowCellValue2 == null) return;
            var anbarId = Convert.ToInt32(rowCellValue);
            var id = Convert.ToInt32(rowCellValue2);
            var productData = m_ProductDA.GetByIdByDapper(id);

            if (productData != null)
            {
                // The confirmation shows the product name and its current average price, formatted
                // by FixedMyNumber.
                if (XtraMessageBox.Show("کاربر گرامی : \n\n" +
                                        " آیا از اصلاح قیمت میانگین خرید کالای انتخابی مطمئن هستید ؟" + "\n" +
                                        "کالای انتخابی شما = " + productData.ProductName + " \n " +
                                        " قیمت میانگین فعلی = " + m_CommonDA.FixedMyNumber(productData.AvePurchasePrice.ToString()),
                        " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) ==
                    DialogResult.Yes)
                {
                    // The wait form is closed in finally, so an exception in the recalculation
                    // still removes it; the success message only appears when no exception
                    // occurred.
                    SplashScreenManager.ShowForm(this, typeof(myWaitForm), true, true);
                    try
                    {
                        ChangeAveForOneProduct(productData);
                    }
                    finally
                    {
                        SplashScreenManager.CloseForm(false);
                    }

                    XtraMessageBox.Show(this, "عملیات اصلاح انجام شد");
                }
            }
            else
            {
                XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
            }
        }
    }

    /// <summary>
    /// Computes a weighted average purchase price: total value divided by total quantity. It starts
    /// from the opening stock and its first purchase price, then adds K invoice rows and subtracts
    /// all other rows. For example, an opening stock of 10 at 4 gives 40 over 10. One K row of 5 at
    /// 6, with no discount and factor 1, adds 30 and 5, so the average is 70/15, about 4.67.
    /// </summary>
    private void ChangeAveForOneProduct(ProductData _Mypro)
    {
        var product_AnbarDATA =
            m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(_Mypro.AnbarId,
                _Mypro.ProductId);

        // FirstExist is read from the product-warehouse record and used as the opening quantity.
        var num2 = product_AnbarDATA.FirstExist;

        var num3 = _Mypro.FirstPurchasePrice * num2;
        var mySet =
            m_InvoiceDA.TotalInvoiceKX_UnlimitDateTime(_Mypro.AnbarId,
                _Mypro.ProductId);
        if (mySet.Tables["Invoice"].Rows.Count == 0)
        {
            // When the opening quantity is zero, it is set to 1 and the value to 0, so the
            // division below gives an average of 0 instead of dividing by zero.
            if (num2 == 0m)
            {
                num2 = 1m;
                num3 = 0m;
            }

            var mySet_2 = m_Invoice_TolidDA.TotalInvoiceT_UnLimited(_Mypro.AnbarId, _Mypro.ProductId);
            var mySet_3 = m_Invoice_TolidDA.TotalInvoiceJ_UnLimited(_Mypro.AnbarId, _Mypro.ProductId);

            // With no invoice rows, the opening-stock average is written only if both production
            // totals (T and J) also have no rows; otherwise the stored average is left unchanged.
            if (mySet_2.Tables["Invoice_Tolid"].Rows.Count == 0 && mySet_3.Tables["Invoice_Tolid"].Rows.Count == 0)
                m_ProductDA.UpdateAvePurchasePrice(_Mypro.ProductId, num3 / num2);
        }
        else
        {
            for (var i = 0; i < mySet.Tables["Invoice"].Rows.Count; i++)
            {
                var num = 0m;
                var num4 = 0m;
                var num6 = 1m;
                var pro_UOMDATA =
                    m_Pro_UOMDA.GetByProductId_UOMId(Convert.ToInt32(mySet.Tables["Invoice"].Rows[i]["ProductId"]),
                        Convert.ToInt32(mySet.Tables["Invoice"].Rows[i]["UOMId"]));
                // A Pro_UOMId of 0 means no unit record was found, so a factor of 1 is used.
                // Otherwise the value is divided by that unit's ConvertionFactor.
                if (pro_UOMDATA.Pro_UOMId == 0)
                    num6 = 1m;
                else
                    num6 = pro_UOMDATA.ConvertionFactor;

                // Line value net of discount, converted by the unit's factor: (Few*price -
                // DiscountValue)/factor. Few 10, price 5, discount 20, factor 1 gives (50-20)/1 =
                // 30. A row with Few 0 adds no value.
                num = Convert.ToDecimal(mySet.Tables["Invoice"].Rows[i]["Few"]) == 0 ? 0 : (Convert.ToDecimal(mySet.Tables["Invoice"].Rows[i]["Few"]) *
                       (Convert.ToDecimal(mySet.Tables["Invoice"].Rows[i]["price"]) -
                        Convert.ToDecimal(mySet.Tables["Invoice"].Rows[i]["DiscountValue"]) / Convert
                            .ToDecimal(mySet.Tables["Invoice"].Rows[i]["Few"]))) / num6;
                // The quantity is added as it stands. Only the value on the line above is divided
                // by the unit factor.
                num4 = Convert.ToDecimal(mySet.Tables["Invoice"].Rows[i]["Few"]);

                // Rows with type K raise both value and quantity. Rows of any other type lower
                // both. For example, a non-K row of 3 worth 12 turns 70/15 into 58/12.
                if (mySet.Tables["Invoice"].Rows[i]["InvoiceType"].ToString() == "K")
                {
                    num3 += num;
                    num2 += num4;
                }
                else
                {
                    num3 -= num;
                    num2 -= num4;
                }
            }

            // A net quantity of zero gives an average of 0, using the same rule as the no-invoice
            // branch.
            if (num2 == 0m)
            {
                num2 = 1m;
                num3 = 0m;
            }

            // Absolute values are taken, so when both totals are negative, or only one is, the
            // stored average is still positive.
            num3 = Math.Abs(num3);
            num2 = Math.Abs(num2);

            m_ProductDA.UpdateAvePurchasePrice(_Mypro.ProductId, num3 / num2);
        }

        mySet = null;
    }

    private void barButtonItem_Kardex_ItemClick(object sender, ItemClickEventArgs e)
    {
        // Needs the ShowProductKardex right or the supervisor flag.
        if (!HomePageForm.CurrentUser_Data.ShowProductKardex && !HomePageForm.CurrentUser_Data.SuperVisor) return;

        var rowHandle = gridView1.FocusedRowHandle;
        if (rowHandle != int.MinValue && rowHandle != -2147483646 && gridView1.IsDataRow(rowHandle))
        {
            var value = gridView1.GetRowCellValue(rowHandle, gridView1.Columns["AnbarId"]);
            var value2 = gridView1.GetRowCellValue(rowHandle, gridView1.Columns["ProductId"]);
            if (Convert.ToString(value) != "" && Convert.ToString(value2) != "")
            {
                var num = Convert.ToInt32(value);
                var num2 = Convert.ToInt32(value2);

                var product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(num, num2);

                if (product_AnbarDATA != null)
                {
                    // The kardex preview opens for the row's warehouse and product, with false as
                    // the second argument.
                    Form form = new ProductKardex_PreviewReport(product_AnbarDATA, false);
                    form.ShowDialog();
                    return;
                }

                XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
            }
        }
    }

    private void barButtonItem_DelRowComment_ItemClick(object sender, ItemClickEventArgs e)
    {
        var value = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "AnbarId");
        var value2 = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "ProductId");
        // The description is cleared only on rows with both ids set; Convert.ToString turns a null
        // cell into "", so an empty row is left unchanged.
        if (Convert.ToString(value) != "" && Convert.ToString(value2) != "")
            gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "Description", "");
    }

    private void barButtonItem_PrintBarcodeListi_ItemClick(object sender, ItemClickEventArgs e)
    {
        var list = new List<PrintBarcodeListiDapperDTO>();

        // Handles 0 to DataRowCount-1 are the rows the grid shows, in display order, so the label
        // list follows the on-screen order.
        for (var i = 0; i < gridView1.DataRowCount; i++)
        {
            var focusedRow = gridView1.GetRow(i) as TolidFormulaItemGrid_DapperDATA;

            var productData = m_ProductDA.GetByIdByDapper(focusedRow.ProductId);

            if (productData == null)
            {
                // The first missing product stops the whole job. No labels are printed, and the
                // message gives the 1-based row number.
                XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است " + "\n" + "ردیف : " + (i + 1));
                return;
            }

            var item = new PrintBarcodeListiDapperDTO();
            item.AnbarId = productData.AnbarId;
            item.ProductId = productData.ProductId;
            item.AnbarName = productData.TheAnbar.AnbarName;
            item.ProductMainGroupName = productData.theProductSubGroup.TheProductMainGroup.ProductMainGroupName;
            item.ProductSubGroupName = productData.theProductSubGroup.ProductSubGroupName;
            item.ProductName = productData.ProductName;
            item.ProductCode = productData.ProductCode;
            item.ProductFanniCode = productData.ProductFanniCode;

            // The row's quantity, converted with Convert.ToInt32 (which rounds a fractional
            // value), becomes the number of labels for that product.
            item.FewPrint = Convert.ToInt32(gridView1.GetRowCellValue(i, "Few"));
            // Products with an empty ProductCode are left out. If every product is left out, the
            // empty-list warning is shown instead of the print form.
            if (productData.ProductCode != "") list.Add(item);
        }

        if (list.Count > 0)
        {
            Form form = new PrintBarcodeListiForm(list, false);
            form.ShowDialog();
        }
        else
        {
            XtraMessageBox.Show(this, "لیست کالا خالی است", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation,
                MessageBoxDefaultButton.Button1);
        }
    }

    //=================================================================
    private void StiPage_PagePainting(StiPage sender, StiPagePaintEventArgs e)
    {
        // The font size follows the page zoom: 8 points at zoom 1, 16 at zoom 2. This keeps the
        // caption the same size in relation to the page.
        var p1 = new System.Drawing.Font("Tahoma", 8 * (float)sender.Zoom);
        var value = new System.Drawing.StringFormat();
        value.LineAlignment = System.Drawing.StringAlignment.Far;
        value.Alignment = System.Drawing.StringAlignment.Near;
        // The fixed caption is drawn vertically, right to left and without wrapping, at the far
        // edge of the page's client rectangle. The font and format are disposed after each paint.
        value.FormatFlags = System.Drawing.StringFormatFlags.DirectionRightToLeft |
                            System.Drawing.StringFormatFlags.DirectionVertical |
                            System.Drawing.StringFormatFlags.NoWrap;

        e.Graphics.DrawString(" نرم افزار کهکشان پلاس ", p1, System.Drawing.Brushes.Black,
            (System.Drawing.RectangleF)e.ClientRectangle, value);
        p1.Dispose();
        value.Dispose();
    }

    private void PrintMyTolidFomulT(int TolidFormulaId)
    {
        // The handler is removed before it is added, so repeated prints leave a single
        // subscription and the caption is drawn only once.
        StiPage.PagePainting -= StiPage_PagePainting;
        StiPage.PagePainting += StiPage_PagePainting;
        var text = "فرمول تولید";
        //==================================================== نسخه هر فرمول تولید
        var num = m_InvoicePrintSettingDA.GetIdByName("TolidFormulTFewPrint");

        var text2 = "TolidFormulaTDirectPrint";

        var boolByName = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), text2);
        var text3 = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultTolidFormulTPrinterName");
        // When no printer is set for formula printing, the machine's general default printer name
        // is used. The name is applied only when direct printing is on.
        if (text3 == "") text3 = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
        //==================================================== 
        var myData = GetTolidFomulT_GridDtos(TolidFormulaId);
        // When _Kit does not contain "ProductFanniCode", that column is removed from both data
        // tables before they reach the report.
        if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
        {
            myData.Tables["اطلاعات فرمول"].Columns.Remove("ProductFanniCode");
            myData.Tables["اطلاعات اقلام فرمول"].Columns.Remove("ProductFanniCode");
        }

        var text4 = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "TolidFormulT_RepDefaultName");
        StiDesigner.DontAskSaveReport = true;
        // A custom layout is used when the machine has a layout name that differs from the default
        // label. Otherwise the form's built-in report is used.
        if (text4 != "" && text4 != SafeFarsiStr("طرح پیش فرض"))
        {
            //==================================================== گزارش ساز
            var stiUserReportDATA = m_StiUserReportDA.GetByReportName("TolidFormulT", text4);
            // If the saved layout no longer exists, the form is enabled again and nothing is
            // printed.
            if (stiUserReportDATA == null)
            {
                XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                base.Enabled = true;
                return;
            }

            var stiReport = new StiReport();
            stiReport.ReportName = Text + "-" + text;

            // The layout is loaded from the stored stream. It is then compiled before data is
            // registered and rendered.
            stiReport.Load(stiUserReportDATA.StiReportFileStream);

            if (boolByName) stiReport.PrinterSettings.PrinterName = text3;

            stiReport.Compile();
            stiReport.RegData("جداول فرمول تولید", myData);
            stiReport.Render();
            //==================================================== ePrint
            stiReport.Dictionary.Synchronize();
            // With direct printing, the report goes to the printer without a dialog and with the
            // stored copy count. Otherwise it opens in the viewer.
            if (boolByName)
                stiReport.Print(false, Convert.ToInt16(num));
            else
                stiReport.Show(true);
        }
        else
        {
            stiReport_TolidFormulT.ReportName = Text + "-" + text;
            try
            {
                if (boolByName) stiReport_TolidFormulT.PrinterSettings.PrinterName = text3;

                stiReport_TolidFormulT.Compile();
                // The built-in report is reused on each print, so its data sources are cleared
                // first. This keeps the registered data from building up.
                stiReport_TolidFormulT.DataSources.Clear();
                stiReport_TolidFormulT.RegData("جداول فرمول تولید", myData);
                stiReport_TolidFormulT.Render();
                //==================================================== ePrint
                stiReport_TolidFormulT.Dictionary.Synchronize();
                if (boolByName)
                    stiReport_TolidFormulT.Print(false, Convert.ToInt16(num));
                else
                    stiReport_TolidFormulT.Show(true);
            }
            catch (Exception ex)
            {
                // Any error in the built-in print path shows its message and then closes this
                // form.
                XtraMessageBox.Show(ex.Message);
                Close();
            }
        }
    }
}
