/*
 * Handles the invoice form's events that refill or adjust its item grid: it restores items from an
 * autosaved copy, from another invoice chosen by type letter, or from one of two kinds of text
 * file, and it also covers grid drawing, serial detail layouts and a few field handlers. Each
 * restore path first requires gridView1 to be unsorted and ungrouped, offers to clear sorting or
 * grouping, and stops after any clear so the user has to start the action again. It then shows a
 * picker dialog, empties the grid through myJustDelAllRow, loads the new rows and calls
 * SelectActiveRowAndColumn. The two text-file paths also refresh the product lookup list first,
 * choosing the new-mode or edit-mode refresh by NewMode. Serial detail layouts are saved to
 * myProductSerialLevel1GridLayoutFileName when a row collapses and read back from it when a row
 * expands.
 */
using System;
using System.IO;
using System.Net;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.List;
using Control = System.Windows.Forms.Control;
using Cursors = System.Windows.Forms.Cursors;

namespace Welvevik.WinUI.Forms;

public partial class InvoiceXForm : MySimpleBasedSizableForm
{
    /// <summary>
    /// Numbers the row indicator of the product-code popup grid from one, so row handle 0 shows "1"
    /// and handle 4 shows "5".
    /// </summary>
    private void gridView_PopupContainerEdit_ProductCode_CustomDrawRowIndicator(object sender,
        RowIndicatorCustomDrawEventArgs e)
    {
        if (!(sender is GridView))
        {
            return;
        }

        // Group rows and other special rows have negative handles, and non-indicator cells have no
        // row number, so both keep their default text.
        if (!e.Info.IsRowIndicator || e.RowHandle < 0)
        {
            return;
        }

        e.Info.DisplayText = (e.RowHandle + 1).ToString();
    }

    private void buttonEdit_InvoiceDescription_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
    {
        InvoiceCommentClick();
    }

    /// <summary>
    /// Opens the comment list in the mode selected by the true flag. Only an OK result copies the
    /// chosen comment into the description editor, which then raises EditValueChanged below.
    /// </summary>
    private void InvoiceCommentClick()
    {
        var invoiceCommentsList = new InvoiceCommentsList(true);
        if (invoiceCommentsList.ShowDialog() == DialogResult.OK)
        {
            buttonEdit_InvoiceDescription.EditValue = invoiceCommentsList.myInvoiceCommentsData.InvoiceComment;
        }
    }

    private void buttonEdit_InvoiceDescription_EditValueChanged(object sender, EventArgs e)
    {
        // An autosave id above zero means an autosave record exists for this invoice. Only then is
        // the description mirrored into it, so a restored autosave keeps the latest text.
        // Convert.ToString turns a null edit value into an empty string.
        if (InvoiceAutoSaveId > 0)
        {
            m_InvoiceAutoSaveDA.UpdateDescription(InvoiceAutoSaveId,
                Convert.ToString(buttonEdit_InvoiceDescription.EditValue));
        }
    }

    private void radioGroup_InnerSearchTypeInPartialName_SelectedIndexChanged(object sender, EventArgs e)
    {
        // With no text in the popup's search box there is nothing to re-run, so changing the
        // search type does nothing.
        if (textEdit_ProductCodeInpopupContainerControlProductName.EditValue == null)
        {
            return;
        }

        // Re-runs the partial-name search with the current text so the popup grid reflects the
        // newly chosen search type at once.
        var textForSearch = Convert.ToString(textEdit_ProductCodeInpopupContainerControlProductName.EditValue);
        RefreshpopupGridByPartialProductName(textForSearch);
    }

    private void popupContainerControl_ProductCode_Resize(object sender, EventArgs e)
    {
        // Stores the popup size per machine, keyed by the lower-cased host name, so each
        // workstation keeps its own width and height. Both values are written on every resize
        // event.
        var width = popupContainerControl_ProductCode.Width;
        var height = popupContainerControl_ProductCode.Height;
        m_MyPcDefaultDA.UpdateId(Dns.GetHostName().ToLower(), "InvoiceXpopupContainerControl_ProductCodeWidth",
            width);
        m_MyPcDefaultDA.UpdateId(Dns.GetHostName().ToLower(), "InvoiceXpopupContainerControl_ProductCodeHeight",
            height);
    }

    private void simpleButton_GetLastInvoiceNumber_Click(object sender, EventArgs e)
    {
        // Fills the number box with whatever MaxInvoiceNumber returns for this invoice's type. The
        // user still has to save for it to take effect.
        textEdit_InvoiceNumber.EditValue = m_InvoiceDA.MaxInvoiceNumber(my_InvoiceDATA.InvoiceType);
    }

    private void barButtonItem_RestoreFromMemory_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        // Focus goes to the grid first so any cell editor closes before rows are replaced.
        var gridView = gridView1;
        gridView.GridControl.Focus();
        // Items can only be inserted into an unsorted grid. If the user agrees, sorting is cleared
        // and the method returns, so the restore needs a second click. If the user declines, the
        // check further down stops the method silently.
        if (gridView.SortedColumns.Count > 0)
        {
            if (XtraMessageBox.Show(this,
                    "کاربر گرامی  : \n\nجهت درج کالا در فاکتور ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟",
                    " ", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation,
                    MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                gridView.ClearSorting();
                XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                return;
            }
        }

        // The same rule applies to grouping. For example, with both sort and group active, the
        // first click clears sorting, the second clears grouping and the third opens the autosave
        // list.
        if (gridView.GroupedColumns.Count > 0)
        {
            if (XtraMessageBox.Show(this,
                    "کاربر گرامی  : \n\nجهت درج کالا در فاکتور ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟",
                    " ", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation,
                    MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                gridView.ClearGrouping();
                XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                return;
            }
        }

        // These repeat checks are the exits for a user who answered No to either prompt, since
        // sorting or grouping is then still in place.
        if (gridView.SortedColumns.Count > 0)
        {
            return;
        }

        if (gridView.GroupedColumns.Count > 0)
        {
            return;
        }

        // The autosave list is filtered by this form's invoice type. A null invoiceXItem after OK
        // means the saved record no longer exists, so the user is told and nothing changes.
        var invoiceAutoSaveList = new InvoiceAutoSaveList(myInvoiceType);
        if (invoiceAutoSaveList.ShowDialog() == DialogResult.OK)
        {
            if (invoiceAutoSaveList.invoiceXItem == null)
            {
                XtraMessageBox.Show(this, "فاکتور مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                return;
            }

            // Replacing is destructive, so a second confirmation comes before myJustDelAllRow
            // empties the grid.
            if (XtraMessageBox.Show(this, " آیا از فراخوانی اقلام فاکتور انتخاب شده، مطمئن هستید ؟", " ",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                myJustDelAllRow();
                // The items are bound as an array copy of the list. ForceInitialize makes the grid
                // build its rows now, so SelectActiveRowAndColumn can place focus on them straight
                // away.
                gridControl1.DataSource = invoiceAutoSaveList.invoiceXItem.ToArray();
                gridControl1.ForceInitialize();
                SelectActiveRowAndColumn();
            }
        }
    }

    /// <summary>
    /// Builds each footer summary text as a label chosen by summary type (count, min, max, sum,
    /// average; any other type gets none) followed by the value.
    /// </summary>
    private void gridView1_CustomDrawFooterCell(object sender, FooterCellCustomDrawEventArgs e)
    {
        var summaryItem = e.Info.SummaryItem;
        // The cast assumes the footer's summary item is a GridSummaryItem, which holds for
        // summaries defined on this grid's columns.
        var value = ((DevExpress.XtraGrid.GridSummaryItem)summaryItem).SummaryType switch
        {
            DevExpress.Data.SummaryItemType.Count => "تعداد = ",
            DevExpress.Data.SummaryItemType.Min => "حداقل = ",
            DevExpress.Data.SummaryItemType.Max => "حداکثر = ",
            DevExpress.Data.SummaryItemType.Sum => "جمع = ",
            DevExpress.Data.SummaryItemType.Average => "میانگین = ",
            _ => "",
        };
        // A null summary value is replaced by an empty string, written back into e.Info.Value, so
        // ToString below never meets null.
        var obj = e.Info.Value == null ? e.Info.Value = "" : (object)e.Info.Value;
        var text = obj.ToString();
        var myNumber = text;
        // Only decimal columns go through FixedMyNumber for number formatting. Other types show
        // their plain ToString text; for example, a count on an int column of 12 shows the count
        // label followed by 12.
        if (e.Column.ColumnType == typeof(decimal))
        {
            myNumber = m_CommonDA.FixedMyNumber(text);
        }

        e.Info.DisplayText = string.Format("{0} {1}", value, myNumber);
    }

    /// <summary>
    /// Opens the product editor for the focused row and, after it closes, can refresh that row's
    /// sale price.
    /// </summary>
    private void ChangeSpecification()
    {
        // Users without EditProduct are only let through when they are SuperVisor.
        if (!HomePageForm.CurrentUser_Data.EditProduct)
        {
            if (!HomePageForm.CurrentUser_Data.SuperVisor)
            {
                return;
            }
        }

        // Product editing is blocked when the kit string holds "SubServer" at an index above zero.
        if (SplashForm._Kit.IndexOf("SubServer") > 0)
        {
            return;
        }

        var rowCellValue1 = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "AnbarId");
        var rowCellValue2 = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "ProductId");
        // Convert.ToString yields an empty string for a null cell, so a row without AnbarId or
        // ProductId, such as a fresh blank row, is skipped before Convert.ToInt32 can run on it.
        if (Convert.ToString(rowCellValue1) == "" || Convert.ToString(rowCellValue2) == "")
        {
            return;
        }

        var anbarId2 = Convert.ToInt32(rowCellValue1);
        var productId2 = Convert.ToInt32(rowCellValue2);
        // The product is reloaded from the database rather than read from the grid. A null result
        // means the record is gone, so the user is told and nothing opens.
        var byAnbarIdProductIdByDapper = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(anbarId2, productId2);
        if (byAnbarIdProductIdByDapper == null)
        {
            XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
            return;
        }

        // A Model equal to this marker string selects the ProductKhadamatForm editor; any other
        // model opens ProductForm. Both branches then do the same price follow-up.
        if (byAnbarIdProductIdByDapper.TheProduct.Model == "#*Not_Article*#")
        {
            var productKhadamatForm = new ProductKhadamatForm(byAnbarIdProductIdByDapper, true);
            productKhadamatForm.ShowDialog();
            // The unit is read from the focused row again after the dialog closes. The sale price
            // is copied into PhiForoshInKharidInvoice only when the row's UOMId equals the
            // product's own UOMId, because a price for a different unit would not fit the row.
            rowCellValue1 = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "UOMId");
            var num = Convert.ToInt32(rowCellValue1);
            if (byAnbarIdProductIdByDapper.TheProduct.UOMId == num)
            {
                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "PhiForoshInKharidInvoice",
                    byAnbarIdProductIdByDapper.TheProduct.SalePrice);
            }
        }
        else
        {
            // Same flow as the branch above, using the general product form.
            var productForm = new ProductForm(byAnbarIdProductIdByDapper, true);
            productForm.ShowDialog();
            rowCellValue1 = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "UOMId");
            var num2 = Convert.ToInt32(rowCellValue1);
            if (byAnbarIdProductIdByDapper.TheProduct.UOMId == num2)
            {
                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "PhiForoshInKharidInvoice",
                    byAnbarIdProductIdByDapper.TheProduct.SalePrice);
            }
        }
    }

    private void SearchByAllProductCodeList()
    {
    }

    /// <summary>
    /// Sets up the second-level detail grid under a serial row: a caption, no tabs, printable, and
    /// read-only so serial data cannot be changed from the invoice. Unlike the first level, no
    /// layout file is used here.
    /// </summary>
    private void DetailView_MasterRowExpanded(object sender, CustomMasterRowEventArgs e)
    {
        if (!(sender is GridView gridView))
            return;
        var detailView = (GridView)gridView.GetDetailView(e.RowHandle, e.RelationIndex);
        if (detailView == null)
        {
            return;
        }

        gridView.OptionsDetail.ShowDetailTabs = false;
        detailView.OptionsView.ShowViewCaption = true;
        detailView.ViewCaption = "لیست شماره فاکتورهای سریال";
        // A DetailHeight of int.MaxValue lets the detail view grow as tall as the grid allows, so
        // it is not squeezed to the default height.
        detailView.DetailHeight = int.MaxValue;
        detailView.OptionsPrint.PrintDetails = true;
        detailView.OptionsBehavior.ReadOnly = true;
        detailView.OptionsBehavior.Editable = false;
    }

    /// <summary>
    /// Sets up the first-level serial detail view each time a master row expands.
    /// </summary>
    private void gridView1_MasterRowExpanded(object sender, CustomMasterRowEventArgs e)
    {
        if (!(sender is GridView gridView))
            return;
        var detailView = (GridView)gridView.GetDetailView(e.RowHandle, e.RelationIndex);
        if (detailView == null)
        {
            return;
        }

        // The layout saved on the last collapse is applied first, so the column settings made
        // below still override anything in the file.
        if (File.Exists(myProductSerialLevel1GridLayoutFileName))
        {
            detailView.RestoreLayoutFromXml(myProductSerialLevel1GridLayoutFileName);
        }

        // Wires the next nesting level so its detail views get the settings from
        // DetailView_MasterRowExpanded.
        detailView.MasterRowExpanded += DetailView_MasterRowExpanded;
        gridView.OptionsDetail.ShowDetailTabs = false;
        detailView.OptionsView.ShowViewCaption = true;
        detailView.ViewCaption = @"لیست شماره سریالها";
        detailView.DetailHeight = int.MaxValue;
        detailView.OptionsPrint.PrintDetails = true;
        detailView.OptionsBehavior.ReadOnly = true;
        detailView.OptionsBehavior.Editable = false;
        // The three id columns are hidden with VisibleIndex -1, kept out of the column chooser and
        // excluded from filtering, so users cannot bring them back through the UI.
        detailView.Columns["Product_SerialId"].VisibleIndex = -1;
        detailView.Columns["Product_SerialId"].OptionsColumn.AllowShowHide = false;
        detailView.Columns["Product_SerialId"].OptionsFilter.AllowFilter = false;
        detailView.Columns["AnbarId"].VisibleIndex = -1;
        detailView.Columns["AnbarId"].OptionsColumn.AllowShowHide = false;
        detailView.Columns["AnbarId"].OptionsFilter.AllowFilter = false;
        detailView.Columns["ProductId"].VisibleIndex = -1;
        detailView.Columns["ProductId"].OptionsColumn.AllowShowHide = false;
        detailView.Columns["ProductId"].OptionsFilter.AllowFilter = false;
    }

    /// <summary>
    /// Saves the detail view layout while it still exists, just before collapse, so the next
    /// expansion can restore it. Write failures are shown as a message and the collapse still goes
    /// ahead.
    /// </summary>
    private void gridView1_MasterRowCollapsing(object sender, MasterRowCanExpandEventArgs e)
    {
        if (!(sender is GridView gridView))
            return;
        var detailView = (GridView)gridView.GetDetailView(e.RowHandle, e.RelationIndex);
        if (detailView == null)
        {
            return;
        }

        try
        {
            detailView.SaveLayoutToXml(myProductSerialLevel1GridLayoutFileName);
        }
        catch (Exception ex)
        {
            XtraMessageBox.Show(this, ex.Message);
        }
    }

    /// <summary>
    /// Each of the six restore-from-invoice buttons checks its own NoAccessTo flag on the current
    /// user. It then either passes its type letter to SetInvoiceItemFromInvoiceList or shows a
    /// refusal message.
    /// </summary>
    private void barButtonItem_RestoreFromInvoiceF_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        if (!HomePageForm.CurrentUser_Data.NoAccessToInvoiceF)
        {
            SetInvoiceItemFromInvoiceList('F');
        }
        else
        {
            XtraMessageBox.Show(this, "کاربر گرامی :\n\nشما اجازه دسترسی به فاکتور فروش را ندارید");
        }
    }

    private void barButtonItem_RestoreFromInvoiceY_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        if (!HomePageForm.CurrentUser_Data.NoAccessToInvoiceY)
        {
            SetInvoiceItemFromInvoiceList('Y');
        }
        else
        {
            XtraMessageBox.Show(this,
                "کاربر گرامی :\n\nشما اجازه دسترسی به فاکتور برگشت از فروش را ندارید");
        }
    }

    private void barButtonItem_RestoreFromInvoiceK_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        if (!HomePageForm.CurrentUser_Data.NoAccessToInvoiceK)
        {
            SetInvoiceItemFromInvoiceList('K');
        }
        else
        {
            XtraMessageBox.Show(this, "کاربر گرامی :\n\nشما اجازه دسترسی به فاکتور خرید را ندارید");
        }
    }

    private void barButtonItem_RestoreFromInvoiceX_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        if (!HomePageForm.CurrentUser_Data.NoAccessToInvoiceX)
        {
            SetInvoiceItemFromInvoiceList('X');
        }
        else
        {
            XtraMessageBox.Show(this,
                "کاربر گرامی :\n\nشما اجازه دسترسی به فاکتور برگشت از خرید را ندارید");
        }
    }

    private void barButtonItem_RestoreFromInvoiceZ_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        if (!HomePageForm.CurrentUser_Data.NoAccessToInvoiceZ)
        {
            SetInvoiceItemFromInvoiceList('Z');
        }
        else
        {
            XtraMessageBox.Show(this, "کاربر گرامی :\n\nشما اجازه دسترسی به فاکتور ضایعات را ندارید");
        }
    }

    private void barButtonItem_RestoreFromInvoiceQ_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        if (!HomePageForm.CurrentUser_Data.NoAccessToInvoiceQ)
        {
            SetInvoiceItemFromInvoiceList('Q');
        }
        else
        {
            XtraMessageBox.Show(this, "کاربر گرامی :\n\nشما اجازه دسترسی به فاکتور مصرفی را ندارید");
        }
    }

    /// <summary>
    /// Loads items from an existing invoice of the given type into this grid, after the same
    /// unsorted and ungrouped check used elsewhere.
    /// </summary>
    private void SetInvoiceItemFromInvoiceList(char InvoiceType)
    {
        var gridView = gridView1;
        gridView.GridControl.Focus();
        // Declining the sort or group prompt leaves the view unchanged, and the repeat checks
        // below end the method. Accepting clears it and also ends the method, so the user clicks
        // again.
        if (gridView.SortedColumns.Count > 0)
        {
            if (XtraMessageBox.Show(this,
                    "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟",
                    " ", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation,
                    MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                gridView.ClearSorting();
                XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                return;
            }
        }

        if (gridView.GroupedColumns.Count > 0)
        {
            if (XtraMessageBox.Show(this,
                    "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟",
                    " ", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation,
                    MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                gridView.ClearGrouping();
                XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                return;
            }
        }

        if (gridView.SortedColumns.Count > 0)
        {
            return;
        }

        if (gridView.GroupedColumns.Count > 0)
        {
            return;
        }

        try
        {
            // The list opens with the chosen source type and 'X', which fixes the target type for
            // this form. Any exception from the dialog or the loading is caught and shown as a
            // message, so the form stays open.
            var invoiceXForm = new InvoiceList(true, InvoiceType, 'X');
            if (invoiceXForm.ShowDialog() == DialogResult.OK)
            {
                // A null item list after OK means the chosen invoice was deleted elsewhere in the
                // meantime.
                if (invoiceXForm.invoiceXItem == null)
                {
                    XtraMessageBox.Show(this, "فاکتور مورد نظر توسط کاربر دیگری حذف شده است ",
                        "خطای شبکه ");
                    return;
                }

                if (XtraMessageBox.Show(this, " آیا از فراخوانی اقلام فاکتور انتخاب شده، مطمئن هستید ؟",
                        " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // The existing rows are cleared only after confirmation, then the source items
                    // are bound as an array and the grid is built before focus is set.
                    myJustDelAllRow();
                    gridControl1.DataSource = invoiceXForm.invoiceXItem.ToArray();
                    gridControl1.ForceInitialize();
                    SelectActiveRowAndColumn();
                }
            }
        }
        catch (Exception ex)
        {
            XtraMessageBox.Show(this, ex.Message);
        }
    }

    /// <summary>
    /// Imports invoice items from a text file, after the same sort and group rules as the other
    /// restore paths.
    /// </summary>
    private void barButtonItem_RestoreFromTextFile_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        var gridView = gridView1;
        gridView.GridControl.Focus();
        if (gridView.SortedColumns.Count > 0)
        {
            if (XtraMessageBox.Show(this,
                    "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟",
                    " ", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation,
                    MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                gridView.ClearSorting();
                XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                return;
            }
        }

        if (gridView.GroupedColumns.Count > 0)
        {
            if (XtraMessageBox.Show(this,
                    "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟",
                    " ", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation,
                    MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                gridView.ClearGrouping();
                XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                return;
            }
        }

        if (gridView.SortedColumns.Count > 0)
        {
            return;
        }

        if (gridView.GroupedColumns.Count > 0)
        {
            return;
        }

        var selectTextFileTypesForm = new SelectTextFileTypesForm();
        if (selectTextFileTypesForm.ShowDialog() != DialogResult.OK)
        {
            return;
        }

        // The selection form returns a file type. Type 0 is read by getTXTFromType_0 and type 1 by
        // getTXTFromType_1; any other value does nothing.
        switch (selectTextFileTypesForm._TxtFileType)
        {
            case 0:
                getTXTFromType_0();
                break;
            case 1:
                getTXTFromType_1();
                break;
        }
    }

    /// <summary>
    /// Reads rows through GetInvoiceItemFromUserForoshTxtFileForm and inserts each one through
    /// insertProductIntoGridview, with SumFew as the quantity and Price as the price.
    /// </summary>
    private void getTXTFromType_1()
    {
        var getInvoiceItemFromUserForoshTxtFileForm = new GetInvoiceItemFromUserForoshTxtFileForm();
        if (getInvoiceItemFromUserForoshTxtFileForm.ShowDialog() == DialogResult.OK)
        {
            // The product lookup list is refreshed before any insert, the edit-mode variant scoped
            // to this invoice's id, so products named in the file can be found by the grid's
            // product editor.
            if (NewMode)
            {
                RefreshNewModeProductListInRepositoryProductId();
            }
            else
            {
                RefreshEditModeProductListInRepositoryProductId(my_InvoiceDATA.InvoiceId);
            }

            // Only an OK result clears the grid; cancelling the file form leaves the current items
            // in place.
            myJustDelAllRow();
            for (var i = 0; i < getInvoiceItemFromUserForoshTxtFileForm.myList.Count; i++)
            {
                var num = Convert.ToInt32(getInvoiceItemFromUserForoshTxtFileForm.myList[i].AnbarId);
                var num2 = Convert.ToInt32(getInvoiceItemFromUserForoshTxtFileForm.myList[i].ProductId);
                var num3 = Convert.ToDecimal(getInvoiceItemFromUserForoshTxtFileForm.myList[i].SumFew);
                var num4 = Convert.ToDecimal(getInvoiceItemFromUserForoshTxtFileForm.myList[i].Price);
                Convert.ToDecimal(getInvoiceItemFromUserForoshTxtFileForm.myList[i].DiscountValue);
                Convert.ToDecimal(getInvoiceItemFromUserForoshTxtFileForm.myList[i].Maliat);
                Convert.ToDecimal(getInvoiceItemFromUserForoshTxtFileForm.myList[i].Avarez);
                // A row with both ids positive is looked up directly. If the pair is no longer in
                // the database, that row is skipped and the import continues with the next one.
                if (num > 0 && num2 > 0)
                {
                    var byAnbarIdProductIdByDapper =
                        m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(num, num2);
                    if (byAnbarIdProductIdByDapper == null)
                    {
                        continue;
                    }

                    insertProductIntoGridview(byAnbarIdProductIdByDapper, byAnbarIdProductIdByDapper.TheProduct.UOMId,
                        1m, byAnbarIdProductIdByDapper.TheProduct.ProductCode, true, true, num3, false, 0, true,
                        num4);
                }
                else if (SplashForm._Kit.IndexOf("SubServer") <= 0)
                {
                    var productForm = new ProductForm(
                        getInvoiceItemFromUserForoshTxtFileForm.myList[i].ProductCode,
                        getInvoiceItemFromUserForoshTxtFileForm.myList[i].SumFew, true);
                    productForm.ShowDialog();
                    // The row is inserted only if the product form reports both ids above zero.
                    // Closing the form without that leaves the row out.
                    if (productForm._AnbarIdForTextFile > 0 && productForm._ProductIdForTextFile > 0)
                    {
                        num = productForm._AnbarIdForTextFile;
                        num2 = productForm._ProductIdForTextFile;
                        var byAnbarIdProductIdByDapper =
                            m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(num, num2);
                        insertProductIntoGridview(byAnbarIdProductIdByDapper, byAnbarIdProductIdByDapper.TheProduct.UOMId,
                            1m, byAnbarIdProductIdByDapper.TheProduct.ProductCode, true, true, num3, false, 0, true,
                            num4);
                    }
                }
            }

            // Focus is set once after the whole list is processed, not per row.
            SelectActiveRowAndColumn();
        }
    }

    /// <summary>
    /// Reads barcode rows through InsertBarcodeFromtextFileToInvoiceFORM. It follows the same steps
    /// as getTXTFromType_1, but uses Few as the quantity and also passes true with the FewBox count
    /// where type 1 passes false and 0.
    /// </summary>
    private void getTXTFromType_0()
    {
        var insertBarcodeFromtextFileToInvoiceFORM = new InsertBarcodeFromtextFileToInvoiceFORM();
        if (insertBarcodeFromtextFileToInvoiceFORM.ShowDialog() == DialogResult.OK)
        {
            // As in the type 1 import, the product lookup list is refreshed for the current mode
            // before any row is added.
            if (NewMode)
            {
                RefreshNewModeProductListInRepositoryProductId();
            }
            else
            {
                RefreshEditModeProductListInRepositoryProductId(my_InvoiceDATA.InvoiceId);
            }

            myJustDelAllRow();
            for (var i = 0; i < insertBarcodeFromtextFileToInvoiceFORM.myList.Count; i++)
            {
                var num = Convert.ToInt32(insertBarcodeFromtextFileToInvoiceFORM.myList[i].AnbarId);
                var num2 = Convert.ToInt32(insertBarcodeFromtextFileToInvoiceFORM.myList[i].ProductId);
                var num3 = Convert.ToDecimal(insertBarcodeFromtextFileToInvoiceFORM.myList[i].Few);
                var num4 = Convert.ToInt32(insertBarcodeFromtextFileToInvoiceFORM.myList[i].FewBox);
                var num5 = Convert.ToDecimal(insertBarcodeFromtextFileToInvoiceFORM.myList[i].Price);
                Convert.ToInt32(insertBarcodeFromtextFileToInvoiceFORM.myList[i].UOMId);
                // Rows with both ids are inserted straight away, and pairs missing from the
                // database are skipped. For example, a row with ids 3 and 17, Few 2 and FewBox 1
                // is inserted with quantity 2 and box count 1.
                if (num > 0 && num2 > 0)
                {
                    var byAnbarIdProductIdByDapper =
                        m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(num, num2);
                    if (byAnbarIdProductIdByDapper == null)
                    {
                        continue;
                    }

                    insertProductIntoGridview(byAnbarIdProductIdByDapper, byAnbarIdProductIdByDapper.TheProduct.UOMId,
                        1m, byAnbarIdProductIdByDapper.TheProduct.ProductCode, true, true, num3, true, num4, true,
                        num5);
                }
                else if (SplashForm._Kit.IndexOf("SubServer") <= 0)
                {
                    var productForm = new ProductForm(
                        insertBarcodeFromtextFileToInvoiceFORM.myList[i].ProductCode,
                        insertBarcodeFromtextFileToInvoiceFORM.myList[i].Few, true);
                    productForm.ShowDialog();
                    // Only ids returned by the product form, both above zero, lead to an insert
                    // with this row's quantity, box count and price.
                    if (productForm._AnbarIdForTextFile > 0 && productForm._ProductIdForTextFile > 0)
                    {
                        num = productForm._AnbarIdForTextFile;
                        num2 = productForm._ProductIdForTextFile;
                        var byAnbarIdProductIdByDapper =
                            m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(num, num2);
                        insertProductIntoGridview(byAnbarIdProductIdByDapper, byAnbarIdProductIdByDapper.TheProduct.UOMId,
                            1m, byAnbarIdProductIdByDapper.TheProduct.ProductCode, true, true, num3, true, num4, true,
                            num5);
                    }
                }
            }

            // Focus is placed once, after every file row has been processed.
            SelectActiveRowAndColumn();
        }
    }
}
