/*
 * Shows three read-only sub-grids on the product form for the current product: alternate units,
 * other codes and other prices. It also formats their cells and footers, sets the picture size
 * mode from a stored setting, and overrides the First, Previous and Last buttons to step through
 * the ProductsList grid. Each Refresh method runs its query on a thread-pool task, awaits it, and
 * then, back on the UI thread, hides the loading panel, binds the result, restores any saved
 * layout, hides the id columns and sets the captions. All three queries and view captions read
 * ProductAnbar_Data.TheProduct, so that must hold the product to show before a refresh starts. The
 * navigation overrides load the focused row's record by AnbarId and ProductId and pass it to
 * FillForm.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using Welvevik.WinUI.List;
using System.Linq;

namespace Welvevik.WinUI.Forms
{
    public partial class ProductForm : MyNavigatedBasedForm
    {
        /// <summary>
        /// Maps the integer from m_SoftwareSettingDA.GetIdByName("PictureSizeModeIndex") onto
        /// pictureEdit1's size mode. Values 0 to 5 select Clip, Stretch, StretchHorizontal,
        /// StretchVertical, Zoom and Squeeze in that order. Any other value, for example -1 or 6,
        /// falls back to Stretch, the same result as 1.
        /// </summary>
        private void PictureSizeModeProc()
        {
            switch (m_SoftwareSettingDA.GetIdByName("PictureSizeModeIndex"))
            {
                case 0:
                    pictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Clip;
                    break;
                case 1:
                    pictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
                    break;
                case 2:
                    pictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.StretchHorizontal;
                    break;
                case 3:
                    pictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.StretchVertical;
                    break;
                case 4:
                    pictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
                    break;
                case 5:
                    pictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
                    break;
                default:
                    pictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
                    break;
            }
        }
        #region GridSubUOM
        /// <summary>
        /// Loads the current product's alternate units off the UI thread, then binds and configures
        /// gridView_SubUOM. A failed query is caught around the await and shown in a message box. A
        /// failure while setting up columns is caught by the inner try. HideLoadingPanel is called
        /// on both the failure and the success path, so the panel is taken down either way.
        /// </summary>
        private async void RefreshGridSubUOM()
        {
            // GetSub_UOM runs on a thread-pool thread and reads ProductAnbar_Data there. The
            // product it sees is whatever is current when the task runs, not necessarily the one
            // current when the refresh was requested.
            var workTask = Task.Run(() =>
            {
                return GetSub_UOM();
            });
            IList<Pro_UOMDTO> globalWorker;
            try
            {
                // The await resumes on the UI thread through the WinForms synchronization context,
                // so the control updates below happen on that thread. Any exception thrown inside
                // GetSub_UOM is rethrown here.
                globalWorker = await workTask;
            }
            catch (Exception ex)
            {
                gridView_SubUOM.HideLoadingPanel();
                XtraMessageBox.Show(this, ex.Message);
                return;
            }
            gridView_SubUOM.HideLoadingPanel();
            // ToArray binds a fixed array copy of the result list to the grid.
            gridControl_SubUOM.DataSource = globalWorker.ToArray();
            // ForceInitialize makes the grid build its columns from the bound element type now, so
            // the lookups by field name below can find them. The Count check skips the whole setup
            // when no columns were created.
            gridControl_SubUOM.ForceInitialize();
            if (gridView_SubUOM.Columns.Count > 0)
            {
                try
                {
                    // The saved layout is restored before the column settings below. Those
                    // settings therefore win over anything the layout file holds for the same
                    // columns. If the file does not exist, the default layout stays.
                    if (File.Exists(SavedSubUOMGridViewLayoutFileName))
                    {
                        gridControl_SubUOM.MainView.RestoreLayoutFromXml(SavedSubUOMGridViewLayoutFileName);
                    }
                    // Each id column is hidden and also blocked from show/hide customization and
                    // from filtering, so the user cannot bring it back through the grid's menus.
                    gridView_SubUOM.Columns["Pro_UOMId"].Visible = false;
                    gridView_SubUOM.Columns["Pro_UOMId"].OptionsColumn.AllowShowHide = false;
                    gridView_SubUOM.Columns["Pro_UOMId"].OptionsFilter.AllowFilter = false;

                    gridView_SubUOM.Columns["ProductId"].Visible = false;
                    gridView_SubUOM.Columns["ProductId"].OptionsColumn.AllowShowHide = false;
                    gridView_SubUOM.Columns["ProductId"].OptionsFilter.AllowFilter = false;

                    gridView_SubUOM.Columns["UOMId"].Visible = false;
                    gridView_SubUOM.Columns["UOMId"].OptionsColumn.AllowShowHide = false;
                    gridView_SubUOM.Columns["UOMId"].OptionsFilter.AllowFilter = false;

                    gridView_SubUOM.Columns["UOMName"].Caption = "نام واحد";
                    gridView_SubUOM.Columns["ConvertionFactor"].Caption = "تعداد در واحد";
                    gridView_SubUOM.Columns["SalePrice"].Caption = "قیمت فروش";
                    gridView_SubUOM.Columns["ProductCode"].Caption = "کد کالا";
                    gridView_SubUOM.Columns["PercentDiscount"].Caption = "درصد تخفیف";
                    gridView_SubUOM.Columns["MasrafkonandehPrice"].Caption = "قیمت مصرف کننده";

                    gridView_SubUOM.Columns["NewExist"].Caption = "موجودی در این واحد";
                    // NewExist stays visible only when the current user has ViewExist or
                    // SuperVisor set. For example, ViewExist false with SuperVisor false hides it;
                    // either flag being true keeps it.
                    if (!HomePageForm.CurrentUser_Data.ViewExist && !HomePageForm.CurrentUser_Data.SuperVisor)
                    {
                        gridView_SubUOM.Columns["NewExist"].Visible = false;
                        gridView_SubUOM.Columns["NewExist"].OptionsColumn.AllowShowHide = false;
                        gridView_SubUOM.Columns["NewExist"].OptionsFilter.AllowFilter = false;
                    }

                    // The view caption is built by joining a fixed prefix to the current product's
                    // name.
                    gridView_SubUOM.ViewCaption = "سایر واحد های " + ProductAnbar_Data.TheProduct.ProductName;
                }
                catch (Exception ex)
                {
                    // If any column step throws, for example on a field name the bound type lacks,
                    // the remaining steps are skipped and only the message is shown. The data
                    // stays bound.
                    XtraMessageBox.Show(this, ex.Message);
                }
            }
        }
        /// <summary>
        /// Builds the where clause by appending the current ProductId to the text. It passes
        /// ProductAnbar_Data.Exist as the second argument to FindDTO2. It is called only through
        /// RefreshGridSubUOM's thread-pool task.
        /// </summary>
        private IList<Pro_UOMDTO> GetSub_UOM()
        {
            return m_Pro_UOMDA
                .FindDTO2(" where ProductId=" + ProductAnbar_Data.TheProduct.ProductId, ProductAnbar_Data.Exist);
        }
        #endregion
        #region GridSayerCodeha
        /// <summary>
        /// Follows the same load-then-configure pattern as RefreshGridSubUOM for the product's
        /// other codes. Only ProductCodeId and ProductId are hidden, and only ProductCode gets a
        /// caption.
        /// </summary>
        private async void RefreshGridSayerCodeha()
        {
            var workTask = Task.Run(() =>
            {
                return GetSayerCodeha();
            });
            IList<ProductCodeDTO> globalWorker;
            try
            {
                // Query failures from GetSayerCodeha are rethrown here and handled by the catch
                // below, which hides the panel before returning.
                globalWorker = await workTask;
            }
            catch (Exception ex)
            {
                gridView_SayerCodeha.HideLoadingPanel();
                XtraMessageBox.Show(this, ex.Message);
                return;
            }
            gridView_SayerCodeha.HideLoadingPanel();
            gridControl_SayerCodeha.DataSource = globalWorker.ToArray();
            gridControl_SayerCodeha.ForceInitialize();
            // The saved layout and the column settings apply only after ForceInitialize has
            // produced columns; with zero columns the grid is left as bound.
            if (gridView_SayerCodeha.Columns.Count > 0)
            {
                try
                {
                    if (File.Exists(SavedSayerCodehaGridViewLayoutFileName))
                    {
                        gridControl_SayerCodeha.MainView.RestoreLayoutFromXml(SavedSayerCodehaGridViewLayoutFileName);
                    }
                    gridView_SayerCodeha.Columns["ProductCodeId"].Visible = false;
                    gridView_SayerCodeha.Columns["ProductCodeId"].OptionsColumn.AllowShowHide = false;
                    gridView_SayerCodeha.Columns["ProductCodeId"].OptionsFilter.AllowFilter = false;

                    gridView_SayerCodeha.Columns["ProductId"].Visible = false;
                    gridView_SayerCodeha.Columns["ProductId"].OptionsColumn.AllowShowHide = false;
                    gridView_SayerCodeha.Columns["ProductId"].OptionsFilter.AllowFilter = false;

                    gridView_SayerCodeha.Columns["ProductCode"].Caption = "کد کالا";

                    gridView_SayerCodeha.ViewCaption = "سایر کد های " + ProductAnbar_Data.TheProduct.ProductName;
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(this, ex.Message);
                }
            }
        }
        /// <summary>
        /// Filters product codes by the current ProductId, joined into the where text, and runs on
        /// the thread-pool task started by RefreshGridSayerCodeha.
        /// </summary>
        private IList<ProductCodeDTO> GetSayerCodeha()
        {
            return m_ProductCodeDA
                .FindDTO(" where ProductId=" + ProductAnbar_Data.TheProduct.ProductId);
        }
        #endregion
        #region GridOtherPrice
        /// <summary>
        /// Follows the same load-then-configure pattern for the product's other sale prices, hiding
        /// Pro_SellTypeId and ProductId and captioning SellTypeName and Price.
        /// </summary>
        private async void RefreshGridOtherPrice()
        {
            var workTask = Task.Run(() =>
            {
                return GetOtherPrice();
            });
            IList<Pro_SellTypeDTO> globalWorker;
            try
            {
                globalWorker = await workTask;
            }
            catch (Exception ex)
            {
                gridView_OtherPrice.HideLoadingPanel();
                XtraMessageBox.Show(this, ex.Message);
                return;
            }
            gridView_OtherPrice.HideLoadingPanel();
            gridControl_OtherPrice.DataSource = globalWorker.ToArray();
            gridControl_OtherPrice.ForceInitialize();
            if (gridView_OtherPrice.Columns.Count > 0)
            {
                try
                {
                    // As in the other grids, a saved layout is restored first so the id-hiding and
                    // captions that follow override it.
                    if (File.Exists(SavedOtherPriceGridViewLayoutFileName))
                    {
                        gridControl_OtherPrice.MainView.RestoreLayoutFromXml(SavedOtherPriceGridViewLayoutFileName);
                    }

                    gridView_OtherPrice.Columns["Pro_SellTypeId"].Visible = false;
                    gridView_OtherPrice.Columns["Pro_SellTypeId"].OptionsColumn.AllowShowHide = false;
                    gridView_OtherPrice.Columns["Pro_SellTypeId"].OptionsFilter.AllowFilter = false;

                    gridView_OtherPrice.Columns["ProductId"].Visible = false;
                    gridView_OtherPrice.Columns["ProductId"].OptionsColumn.AllowShowHide = false;
                    gridView_OtherPrice.Columns["ProductId"].OptionsFilter.AllowFilter = false;

                    gridView_OtherPrice.Columns["SellTypeName"].Caption = "نام قیمت فروش";
                    gridView_OtherPrice.Columns["Price"].Caption = "قیمت فروش";

                    gridView_OtherPrice.ViewCaption = "سایر قیمت های " + ProductAnbar_Data.TheProduct.ProductName;
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(this, ex.Message);
                }
            }
        }
        /// <summary>
        /// Filters sell-type prices by the current ProductId, joined into the where text, and runs
        /// on the task started by RefreshGridOtherPrice.
        /// </summary>
        private IList<Pro_SellTypeDTO> GetOtherPrice()
        {
            return m_Pro_SellTypeDA
                .FindDTO(" where ProductId=" + ProductAnbar_Data.TheProduct.ProductId);
        }
        #endregion

        #region Events GridView

        /// <summary>
        /// Cancelling ShowingEditor means a cell editor never opens, so this grid cannot be edited
        /// in place. The two handlers below do the same for the other grids.
        /// </summary>
        private void gridView_SubUOM_ShowingEditor(object sender, CancelEventArgs e)
        {
            e.Cancel = true;
        }
        private void gridView_SayerCodeha_ShowingEditor(object sender, CancelEventArgs e)
        {
            e.Cancel = true;
        }
        private void gridView_OtherPrice_ShowingEditor(object sender, CancelEventArgs e)
        {
            e.Cancel = true;
        }

        /// <summary>
        /// Builds the footer text as a label chosen by summary type, then a space, then the value.
        /// Average, Count, Max, Min and Sum each have a label. Any other type gets an empty label,
        /// leaving only the separating space before the value.
        /// </summary>
        private void gridView_SubUOM_CustomDrawFooterCell(object sender, DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventArgs e)
        {
            DevExpress.XtraGrid.GridSummaryItem gsi = e.Info.SummaryItem;
            string SummaryTypeName = "";
            switch (gsi.SummaryType)
            {
                case SummaryItemType.Average:
                    SummaryTypeName = "میانگین = ";
                    break;
                case SummaryItemType.Count:
                    SummaryTypeName = "تعداد = ";
                    break;
                case SummaryItemType.Max:
                    SummaryTypeName = "حداکثر = ";
                    break;
                case SummaryItemType.Min:
                    SummaryTypeName = "حداقل = ";
                    break;
                case SummaryItemType.Sum:
                    SummaryTypeName = "جمع = ";
                    break;
                default:
                    break;
            }
            // A null summary value is replaced by an empty string so the ToString call below does
            // not throw.
            if (e.Info.Value == null)
            {
                e.Info.Value = "";
            }
            string textValue = e.Info.Value.ToString();
            string textValue2 = textValue;
            // Only columns whose declared type is exactly decimal pass their text through
            // FixedMyNumber. A decimal? column or a numeric column of any other type shows the raw
            // ToString text. For example, a Sum of 1200 on a decimal column shows the Sum label,
            // the separator space from the format, and FixedMyNumber's result for "1200".
            if (e.Column.ColumnType == typeof(decimal))
            {
                textValue2 = m_CommonDA.FixedMyNumber(textValue);
            }
            // Each label already ends in a space and the format adds another, so two spaces
            // separate label and value.
            string DisplayText = string.Format("{0} {1}",
                 SummaryTypeName,
                  textValue2);
            e.Info.DisplayText = DisplayText;
        }
        /// <summary>
        /// For rows with a valid list-source index, five numeric fields get their display text from
        /// FixedMyNumber_Dot applied to the value's string form. Every other field keeps the grid's
        /// default text.
        /// </summary>
        private void gridView_SubUOM_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Rows whose list-source index equals InvalidRowHandle are skipped and keep their
            // default display text.
            if (e.ListSourceRowIndex != GridControl.InvalidRowHandle)
            {
                string FieldName = e.Column.FieldName;
                switch (FieldName)
                {
                    case "ConvertionFactor":
                        e.DisplayText = m_CommonDA.FixedMyNumber_Dot(e.Value.ToString());
                        break;
                    case "SalePrice":
                        e.DisplayText = m_CommonDA.FixedMyNumber_Dot(e.Value.ToString());
                        break;
                    case "PercentDiscount":
                        e.DisplayText = m_CommonDA.FixedMyNumber_Dot(e.Value.ToString());
                        break;
                    case "MasrafkonandehPrice":
                        e.DisplayText = m_CommonDA.FixedMyNumber_Dot(e.Value.ToString());
                        break;
                    case "NewExist":
                        e.DisplayText = m_CommonDA.FixedMyNumber_Dot(e.Value.ToString());
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Repeats the SubUOM footer logic for the other-prices grid: a summary-type label plus the
        /// value, with decimal columns passed through FixedMyNumber.
        /// </summary>
        private void gridView_OtherPrice_CustomDrawFooterCell(object sender, DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventArgs e)
        {
            DevExpress.XtraGrid.GridSummaryItem gsi = e.Info.SummaryItem;
            string SummaryTypeName = "";
            switch (gsi.SummaryType)
            {
                case SummaryItemType.Average:
                    SummaryTypeName = "میانگین = ";
                    break;
                case SummaryItemType.Count:
                    SummaryTypeName = "تعداد = ";
                    break;
                case SummaryItemType.Max:
                    SummaryTypeName = "حداکثر = ";
                    break;
                case SummaryItemType.Min:
                    SummaryTypeName = "حداقل = ";
                    break;
                case SummaryItemType.Sum:
                    SummaryTypeName = "جمع = ";
                    break;
                default:
                    break;
            }
            if (e.Info.Value == null)
            {
                e.Info.Value = "";
            }
            string textValue = e.Info.Value.ToString();
            string textValue2 = textValue;
            if (e.Column.ColumnType == typeof(decimal))
            {
                textValue2 = m_CommonDA.FixedMyNumber(textValue);
            }
            string DisplayText = string.Format("{0} {1}",
                 SummaryTypeName,
                  textValue2);
            e.Info.DisplayText = DisplayText;
        }
        /// <summary>
        /// Only the Price field is rewritten through FixedMyNumber_Dot here; other columns keep
        /// their default text.
        /// </summary>
        private void gridView_OtherPrice_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.ListSourceRowIndex != GridControl.InvalidRowHandle)
            {
                string FieldName = e.Column.FieldName;
                switch (FieldName)
                {
                    case "Price":
                        e.DisplayText = m_CommonDA.FixedMyNumber_Dot(e.Value.ToString());
                        break;
                    default:
                        break;
                }
            }
        }
        #endregion

        #region Events
        /// <summary>
        /// Runs only when ProductsList has rows. It clears NewMode, focuses the last row, and loads
        /// that row's record only if the focused handle is a real data row. Invalid handles, the
        /// auto-filter row and group rows are skipped.
        /// </summary>
        protected override void barButtonItem_Last_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ProductsList.DvDataGridView.RowCount > 0)
            {
                NewMode = false;
                ProductsList.DvDataGridView.MoveLast();
                int focusedRow = ProductsList.DvDataGridView.FocusedRowHandle;
                if (focusedRow != DevExpress.XtraGrid.GridControl.InvalidRowHandle && focusedRow != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle && ProductsList.DvDataGridView.IsDataRow(focusedRow))
                {
                    // AnbarId and ProductId are read as display text and parsed with
                    // Convert.ToInt32, so they depend on those columns showing plain integers.
                    var AnbarId = Convert.ToInt32(ProductsList.DvDataGridView.GetRowCellDisplayText
                            (ProductsList.DvDataGridView.FocusedRowHandle, ProductsList.DvDataGridView.Columns["AnbarId"]));
                    var ProductId = Convert.ToInt32(ProductsList.DvDataGridView.GetRowCellDisplayText
                               (ProductsList.DvDataGridView.FocusedRowHandle, ProductsList.DvDataGridView.Columns["ProductId"]));
                    var _Data = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(AnbarId, ProductId);
                    // FillForm runs only when the loaded product's Model differs from the marker
                    // string. Otherwise the grid focus has moved but the form keeps showing the
                    // previous record.
                    if (_Data.TheProduct.Model != "#*Not_Article*#")
                    {
                        FillForm(_Data);
                    }
                }
            }
        }
        /// <summary>
        /// Steps back one row with the same checks and loading as the Last button. If MovePrev
        /// leaves focus on the same row, that same record is fetched and filled again.
        /// </summary>
        protected override void barButtonItem_Previous_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ProductsList.DvDataGridView.RowCount > 0)
            {
                NewMode = false;
                ProductsList.DvDataGridView.MovePrev();
                int focusedRow = ProductsList.DvDataGridView.FocusedRowHandle;
                if (focusedRow != DevExpress.XtraGrid.GridControl.InvalidRowHandle && focusedRow != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle && ProductsList.DvDataGridView.IsDataRow(focusedRow))
                {
                    var AnbarId = Convert.ToInt32(ProductsList.DvDataGridView.GetRowCellDisplayText
                            (ProductsList.DvDataGridView.FocusedRowHandle, ProductsList.DvDataGridView.Columns["AnbarId"]));
                    var ProductId = Convert.ToInt32(ProductsList.DvDataGridView.GetRowCellDisplayText
                               (ProductsList.DvDataGridView.FocusedRowHandle, ProductsList.DvDataGridView.Columns["ProductId"]));
                    // The record is fetched again by the AnbarId and ProductId pair read from the
                    // grid, not taken from the grid row.
                    var _Data = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(AnbarId, ProductId);
                    if (_Data.TheProduct.Model != "#*Not_Article*#")
                    {
                        FillForm(_Data);
                    }
                }
            }
        }
        /// <summary>
        /// Focuses the first row and loads it with the same data-row checks, the same id parsing
        /// and the same marker test as the other navigation buttons.
        /// </summary>
        protected override void barButtonItem_First_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ProductsList.DvDataGridView.RowCount > 0)
            {
                NewMode = false;
                ProductsList.DvDataGridView.MoveFirst();
                int focusedRow = ProductsList.DvDataGridView.FocusedRowHandle;
                if (focusedRow != DevExpress.XtraGrid.GridControl.InvalidRowHandle && focusedRow != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle && ProductsList.DvDataGridView.IsDataRow(focusedRow))
                {
                    var AnbarId = Convert.ToInt32(ProductsList.DvDataGridView.GetRowCellDisplayText
                            (ProductsList.DvDataGridView.FocusedRowHandle, ProductsList.DvDataGridView.Columns["AnbarId"]));
                    var ProductId = Convert.ToInt32(ProductsList.DvDataGridView.GetRowCellDisplayText
                               (ProductsList.DvDataGridView.FocusedRowHandle, ProductsList.DvDataGridView.Columns["ProductId"]));
                    var _Data = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(AnbarId, ProductId);
                    if (_Data.TheProduct.Model != "#*Not_Article*#")
                    {
                        FillForm(_Data);
                    }
                }
            }
        }
        #endregion
    }
}
