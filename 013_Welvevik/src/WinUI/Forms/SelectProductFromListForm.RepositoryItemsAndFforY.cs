/*
 * Loads and configures two invoice-item grids on the product selection form: the lower grid
 * (gridView_Down) and a read-only history list in the upper grid (gridView_Top).
 * RefreshTopInvoiceFforYList fetches rows off the UI thread, rebuilds the upper grid's columns
 * from the data, and calls DefinerepositoryTopItems to attach warehouse and unit lookup editors.
 * It then fills those editors and applies either a saved layout or a default column order. Both
 * Define methods write to the same two editor fields, so whichever runs last decides which grid's
 * editors the fields point at.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DapperDATA;
using DevExpress.XtraEditors.Controls;
using Welvevik.MODEL.DA;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using System.IO;

namespace Welvevik.WinUI.Forms
{
    public partial class SelectProductFromListForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Rebuilds the lower grid's in-place editors from scratch: the AnbarId and UOMId columns
        /// always get new lookup editors, plus one extra account lookup for invoice types 'Z' and
        /// 'Q'. The grid must already contain every column named here, because a missing name makes
        /// Columns[...] return null and the assignment throws. Clearing the collection first stops
        /// repeated calls from piling up old editors. The lookups are created empty here and need a
        /// DataSource, ValueMember and DisplayMember set elsewhere before they can show names.
        /// </summary>
        private void DefinerepositoryItems()
        {
            gridControl_Down.RepositoryItems.Clear();

            repositoryItemLookUpEdit_AnbarName = new RepositoryItemLookUpEdit();
            repositoryItemLookUpEdit_AnbarName.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            repositoryItemLookUpEdit_AnbarName.Appearance.Options.UseFont = true;
            repositoryItemLookUpEdit_AnbarName.AppearanceDropDown.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            repositoryItemLookUpEdit_AnbarName.AppearanceDropDown.Options.UseFont = true;
            repositoryItemLookUpEdit_AnbarName.AutoHeight = false;
            repositoryItemLookUpEdit_AnbarName.Name = "repositoryItemLookUpEdit_AnbarName";
            // Assigning the editor before its remaining properties are set is fine, because the
            // column holds a reference to this same object and sees the later settings.
            gridView_Down.Columns["AnbarId"].ColumnEdit = repositoryItemLookUpEdit_AnbarName;
            repositoryItemLookUpEdit_AnbarName.BestFitMode = BestFitMode.BestFitResizePopup;
            repositoryItemLookUpEdit_AnbarName.SearchMode = SearchMode.AutoComplete;
            // AutoComplete matches typed text against lookup column 1, which is the second column
            // of the drop-down, not the first.
            repositoryItemLookUpEdit_AnbarName.AutoSearchColumnIndex = 1;
            repositoryItemLookUpEdit_AnbarName.DropDownItemHeight = 25;
            gridControl_Down.RepositoryItems.Add(repositoryItemLookUpEdit_AnbarName);

            repositoryItemLookUpEdit_UOMName = new RepositoryItemLookUpEdit();
            repositoryItemLookUpEdit_UOMName.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            repositoryItemLookUpEdit_UOMName.Appearance.Options.UseFont = true;
            repositoryItemLookUpEdit_UOMName.AppearanceDropDown.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            repositoryItemLookUpEdit_UOMName.AppearanceDropDown.Options.UseFont = true;
            repositoryItemLookUpEdit_UOMName.AutoHeight = false;
            repositoryItemLookUpEdit_UOMName.Name = "repositoryItemLookUpEdit_UOMName";
            gridView_Down.Columns["UOMId"].ColumnEdit = repositoryItemLookUpEdit_UOMName;
            repositoryItemLookUpEdit_UOMName.BestFitMode = BestFitMode.BestFitResizePopup;
            repositoryItemLookUpEdit_UOMName.SearchMode = SearchMode.AutoComplete;
            repositoryItemLookUpEdit_UOMName.AutoSearchColumnIndex = 1;
            repositoryItemLookUpEdit_UOMName.DropDownItemHeight = 25;
            gridControl_Down.RepositoryItems.Add(repositoryItemLookUpEdit_UOMName);

            // Type 'Z' gets its own account lookup bound to SarfaslIdForHazinehZayeat and returns
            // early. The 'Q' block below therefore runs only for other invoice types, and any
            // other type ends with just the warehouse and unit editors.
            if (invoiceType == 'Z')
            {
                repositoryItemLookUpEdit_SarfaslNameForHazinehZayeat = new RepositoryItemLookUpEdit();
                repositoryItemLookUpEdit_SarfaslNameForHazinehZayeat.AppearanceDropDown.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                repositoryItemLookUpEdit_SarfaslNameForHazinehZayeat.AppearanceDropDown.Options.UseFont = true;
                repositoryItemLookUpEdit_SarfaslNameForHazinehZayeat.AppearanceFocused.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                repositoryItemLookUpEdit_SarfaslNameForHazinehZayeat.AppearanceFocused.Options.UseFont = true;
                repositoryItemLookUpEdit_SarfaslNameForHazinehZayeat.AutoHeight = false;
                repositoryItemLookUpEdit_SarfaslNameForHazinehZayeat.BestFitMode = BestFitMode.BestFitResizePopup;
                repositoryItemLookUpEdit_SarfaslNameForHazinehZayeat.SearchMode = SearchMode.AutoComplete;
                // These account lookups autocomplete on drop-down column index 2, unlike the
                // warehouse and unit lookups, which use index 1.
                repositoryItemLookUpEdit_SarfaslNameForHazinehZayeat.AutoSearchColumnIndex = 2;
                repositoryItemLookUpEdit_SarfaslNameForHazinehZayeat.Name = "repositoryItemLookUpEdit_SarfaslNameForHazinehZayeat";
                gridView_Down.Columns["SarfaslIdForHazinehZayeat"].ColumnEdit = repositoryItemLookUpEdit_SarfaslNameForHazinehZayeat;
                repositoryItemLookUpEdit_SarfaslNameForHazinehZayeat.DropDownItemHeight = 25;
                gridControl_Down.RepositoryItems.Add(repositoryItemLookUpEdit_SarfaslNameForHazinehZayeat);
                return;
            }

            // Type 'Q' binds a separate editor field to the SarfaslIdForMasrafi column instead.
            if (invoiceType == 'Q')
            {
                repositoryItemLookUpEdit_SarfaslNameForHazinehMasrafi = new RepositoryItemLookUpEdit();
                repositoryItemLookUpEdit_SarfaslNameForHazinehMasrafi.AppearanceDropDown.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                repositoryItemLookUpEdit_SarfaslNameForHazinehMasrafi.AppearanceDropDown.Options.UseFont = true;
                repositoryItemLookUpEdit_SarfaslNameForHazinehMasrafi.AppearanceFocused.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                repositoryItemLookUpEdit_SarfaslNameForHazinehMasrafi.AppearanceFocused.Options.UseFont = true;
                repositoryItemLookUpEdit_SarfaslNameForHazinehMasrafi.AutoHeight = false;
                repositoryItemLookUpEdit_SarfaslNameForHazinehMasrafi.BestFitMode = BestFitMode.BestFitResizePopup;
                repositoryItemLookUpEdit_SarfaslNameForHazinehMasrafi.SearchMode = SearchMode.AutoComplete;
                repositoryItemLookUpEdit_SarfaslNameForHazinehMasrafi.AutoSearchColumnIndex = 2;
                repositoryItemLookUpEdit_SarfaslNameForHazinehMasrafi.Name = "repositoryItemLookUpEdit_SarfaslNameForHazinehZayeat";
                gridView_Down.Columns["SarfaslIdForMasrafi"].ColumnEdit = repositoryItemLookUpEdit_SarfaslNameForHazinehMasrafi;
                repositoryItemLookUpEdit_SarfaslNameForHazinehMasrafi.DropDownItemHeight = 25;
                gridControl_Down.RepositoryItems.Add(repositoryItemLookUpEdit_SarfaslNameForHazinehMasrafi);
            }
        }

        /// <summary>
        /// Mirrors the first two editors of DefinerepositoryItems for the upper grid, but has no
        /// invoice-type branch. It replaces the shared AnbarName and UOMName fields with new
        /// instances, so after it runs those fields refer to the upper grid's editors. The lower
        /// grid's columns keep the editors they were given earlier.
        /// </summary>
        private void DefinerepositoryTopItems()
        {
            gridControl_Top.RepositoryItems.Clear();

            repositoryItemLookUpEdit_AnbarName = new RepositoryItemLookUpEdit();
            repositoryItemLookUpEdit_AnbarName.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            repositoryItemLookUpEdit_AnbarName.Appearance.Options.UseFont = true;
            repositoryItemLookUpEdit_AnbarName.AppearanceDropDown.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            repositoryItemLookUpEdit_AnbarName.AppearanceDropDown.Options.UseFont = true;
            repositoryItemLookUpEdit_AnbarName.AutoHeight = false;
            repositoryItemLookUpEdit_AnbarName.Name = "repositoryItemLookUpEdit_AnbarName";
            gridView_Top.Columns["AnbarId"].ColumnEdit = repositoryItemLookUpEdit_AnbarName;
            repositoryItemLookUpEdit_AnbarName.BestFitMode = BestFitMode.BestFitResizePopup;
            repositoryItemLookUpEdit_AnbarName.SearchMode = SearchMode.AutoComplete;
            repositoryItemLookUpEdit_AnbarName.AutoSearchColumnIndex = 1;
            repositoryItemLookUpEdit_AnbarName.DropDownItemHeight = 25;
            gridControl_Top.RepositoryItems.Add(repositoryItemLookUpEdit_AnbarName);

            repositoryItemLookUpEdit_UOMName = new RepositoryItemLookUpEdit();
            repositoryItemLookUpEdit_UOMName.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            repositoryItemLookUpEdit_UOMName.Appearance.Options.UseFont = true;
            repositoryItemLookUpEdit_UOMName.AppearanceDropDown.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            repositoryItemLookUpEdit_UOMName.AppearanceDropDown.Options.UseFont = true;
            repositoryItemLookUpEdit_UOMName.AutoHeight = false;
            repositoryItemLookUpEdit_UOMName.Name = "repositoryItemLookUpEdit_UOMName";
            gridView_Top.Columns["UOMId"].ColumnEdit = repositoryItemLookUpEdit_UOMName;
            repositoryItemLookUpEdit_UOMName.BestFitMode = BestFitMode.BestFitResizePopup;
            repositoryItemLookUpEdit_UOMName.SearchMode = SearchMode.AutoComplete;
            repositoryItemLookUpEdit_UOMName.AutoSearchColumnIndex = 1;
            repositoryItemLookUpEdit_UOMName.DropDownItemHeight = 25;
            gridControl_Top.RepositoryItems.Add(repositoryItemLookUpEdit_UOMName);
        }

        /// <summary>
        /// Opens popupMenu1 only when the right-click lands on a data row, so clicks on headers,
        /// the group panel or empty space get no menu. The sender check allows the same handler to
        /// be attached to any GridView.
        /// </summary>
        private void View_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            if (e.HitInfo.InRow)
            {
                GridView view = sender as GridView;
                if (view != null)
                {
                    // Focusing the clicked row first means menu commands that read the focused row
                    // act on the row under the cursor, not on the row that was selected before.
                    view.FocusedRowHandle = e.HitInfo.RowHandle;
                    // e.Point is relative to the grid control, so it is converted to screen
                    // coordinates before the popup is placed.
                    popupMenu1.ShowPopup(view.GridControl.PointToScreen(e.Point));
                }
            }
        }

        /// <summary>
        /// Async void lets this method be called from UI events. The query runs on a thread pool
        /// thread, and the code after the await resumes on the UI thread through the WinForms
        /// synchronization context, so the control updates that follow are made from the UI thread.
        /// The steps must keep this order: bind the data, build the columns, attach the editors,
        /// fill the lookups, then apply the layout.
        /// </summary>
        private async void RefreshTopInvoiceFforYList(string Criteria)
        {
            gridView_Top.ShowLoadingPanel();
            List<InvoiceFforYItemGrid_DapperDATA> invoiceItems = await Task.Run(() => GetByInvoiceFforYListGridDtos(Criteria));
            gridView_Top.HideLoadingPanel();

            // ToArray binds a fixed snapshot of the query result to the grid.
            gridControl_Top.DataSource = invoiceItems.ToArray();
            gridControl_Top.ForceInitialize();
            // PopulateColumns regenerates the columns from the row type's properties, which
            // discards earlier editor assignments and visibility. This is why
            // DefinerepositoryTopItems and all the column settings below run after it.
            gridView_Top.PopulateColumns();
            gridView_Top.ViewCaption = this.Text;

            DefinerepositoryTopItems();

            // The unit and warehouse lists are loaded on the UI thread after the main query
            // returns, so the loading panel is already hidden while they load.
            List<UOMDTO> uomList = m_UOMDA.FindDTOByDapper("");
            repositoryItemLookUpEdit_UOMName.DataSource = uomList;
            repositoryItemLookUpEdit_UOMName.ValueMember = "UOMId";
            repositoryItemLookUpEdit_UOMName.DisplayMember = "UOMName";
            // The drop-down height is one row more than the item count; for example, 5 units give
            // 6 visible rows, so the whole list fits without scrolling.
            repositoryItemLookUpEdit_UOMName.DropDownRows = uomList.Count + 1;

            List<AnbarDTO> anbarList = m_AnbarDA.FindDTOByDapper("");
            repositoryItemLookUpEdit_AnbarName.DataSource = anbarList;
            repositoryItemLookUpEdit_AnbarName.ValueMember = "AnbarId";
            repositoryItemLookUpEdit_AnbarName.DisplayMember = "AnbarName";
            repositoryItemLookUpEdit_AnbarName.DropDownRows = anbarList.Count + 1;

            try
            {
                // A saved XML layout, when present, takes precedence over the default column order
                // below.
                if (File.Exists(SavedGridViewTopXYLayoutFileName))
                {
                    gridControl_Top.MainView.RestoreLayoutFromXml(SavedGridViewTopXYLayoutFileName);
                }
                else
                {
                    // A VisibleIndex of -1 hides a column while keeping it available in the column
                    // chooser, so users can still bring these columns back.
                    gridView_Top.Columns["ProductMainGroupName"].VisibleIndex = -1;
                    gridView_Top.Columns["ProductSubGroupName"].VisibleIndex = -1;
                    gridView_Top.Columns["ProductFanniCode"].VisibleIndex = -1;
                    gridView_Top.Columns["FewInUOM"].VisibleIndex = -1;
                    gridView_Top.Columns["BaseUOMName"].VisibleIndex = -1;
                    gridView_Top.Columns["SubTotalPrice"].VisibleIndex = -1;
                    gridView_Top.Columns["DiscountPercent"].VisibleIndex = -1;
                    gridView_Top.Columns["DiscountValue"].VisibleIndex = -1;
                    gridView_Top.Columns["TotalBeforMaliatAvarez"].VisibleIndex = -1;
                    gridView_Top.Columns["Maliat"].VisibleIndex = -1;
                    gridView_Top.Columns["Avarez"].VisibleIndex = -1;
                    gridView_Top.Columns["AnbarId"].VisibleIndex = -1;
                    gridView_Top.Columns["RowDescription"].VisibleIndex = -1;

                    // Default order for the visible columns. Any column not listed in either group
                    // keeps the position PopulateColumns gave it.
                    gridView_Top.Columns["InvoiceNumber"].VisibleIndex = 1;
                    gridView_Top.Columns["InvoiceDate"].VisibleIndex = 2;
                    gridView_Top.Columns["FullName"].VisibleIndex = 3;
                    gridView_Top.Columns["ProductCode"].VisibleIndex = 4;
                    gridView_Top.Columns["ProductName"].VisibleIndex = 5;
                    gridView_Top.Columns["Few"].VisibleIndex = 6;
                    gridView_Top.Columns["UOMId"].VisibleIndex = 7;
                    gridView_Top.Columns["Price"].VisibleIndex = 8;
                    gridView_Top.Columns["TotalPrice"].VisibleIndex = 9;
                    gridView_Top.Columns["Description"].VisibleIndex = 10;
                }

                // The key columns are hidden after the layout step, so even a restored layout
                // cannot show them. Turning off show/hide and filtering also removes them from the
                // column chooser and the filter UI.
                gridView_Top.Columns["InvoiceId"].Visible = false;
                gridView_Top.Columns["InvoiceId"].OptionsColumn.AllowShowHide = false;
                gridView_Top.Columns["InvoiceId"].OptionsFilter.AllowFilter = false;

                gridView_Top.Columns["InvoiceItemId"].Visible = false;
                gridView_Top.Columns["InvoiceItemId"].OptionsColumn.AllowShowHide = false;
                gridView_Top.Columns["InvoiceItemId"].OptionsFilter.AllowFilter = false;

                gridView_Top.Columns["ProductId"].Visible = false;
                gridView_Top.Columns["ProductId"].OptionsColumn.AllowShowHide = false;
                gridView_Top.Columns["ProductId"].OptionsFilter.AllowFilter = false;

                // Optional columns are controlled by the _Kit string, using a plain substring
                // test: a column is suppressed only when its name appears nowhere in _Kit.
                if (SplashForm._Kit.IndexOf("Vazn") < 0)
                {
                    gridView_Top.Columns["Vazn"].Visible = false;
                    gridView_Top.Columns["Vazn"].OptionsColumn.AllowShowHide = false;
                    gridView_Top.Columns["Vazn"].OptionsFilter.AllowFilter = false;
                }

                if (SplashForm._Kit.IndexOf("FewBox") < 0)
                {
                    // Unlike Vazn, FewBox is hidden through VisibleIndex, but because show/hide is
                    // also turned off the user still cannot restore it.
                    gridView_Top.Columns["FewBox"].VisibleIndex = -1;
                    gridView_Top.Columns["FewBox"].OptionsColumn.AllowShowHide = false;
                    gridView_Top.Columns["FewBox"].OptionsFilter.AllowFilter = false;
                }

                if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
                {
                    gridView_Top.Columns["ProductFanniCode"].Visible = false;
                    gridView_Top.Columns["ProductFanniCode"].OptionsColumn.AllowShowHide = false;
                    gridView_Top.Columns["ProductFanniCode"].OptionsFilter.AllowFilter = false;
                }

                gridView_Top.IndicatorWidth = myGridIndicatorWidth;
            }
            catch (Exception exc)
            {
                // Any exception in this block, such as a column name missing from the data, is
                // shown as a message box. The remaining steps, including setting the indicator
                // width, are then skipped.
                XtraMessageBox.Show(this, exc.Message);
            }
        }
    }
}
