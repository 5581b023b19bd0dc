/*
 * Builds the in-place editors (repository items) for the order-item columns of gridView1 and
 * handles a few of their events. DefinerepositoryItems clears the repository of gridControl1 and
 * then builds each editor in turn. For each one it sets the look, length limits and masks,
 * attaches it to a column by its ProductOrderItemGrid_DapperDATA property name, hooks up its
 * handlers and registers it with the grid. The product-code popup editor shares
 * popupContainerControl_ProductCode, its label and its text box. Its Popup handler stores the
 * focused column in focusedColumnInpopupContainerControl, and its Enter-key handler copies the
 * typed code into the popup and refreshes the popup grid. Two helpers fetch product search rows
 * from m_ProductDA, one by code and one by Fanni code.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls; // BestFitMode
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DapperDTO;

namespace Welvevik.WinUI.Forms
{
	public partial class ProductOrderForm : MySimpleBasedSizableForm
	{
		#region مخفی سازی فیلدهای خاص
		/// <summary>
		/// Creates every editor again, so a second call replaces the registered items with new
		/// objects that carry new handlers. Each column is looked up by field name through
		/// gridView1.Columns, so every named column must already exist in gridView1 before this
		/// runs.
		/// </summary>
		private void DefinerepositoryItems()
		{
			#region RepositoryItem_ProductCode
			// Clearing first removes any editors left from an earlier call, so the repository
			// holds only the items added below.
			gridControl1.RepositoryItems.Clear();

			// Unlike the numeric editors further down, this code editor is not assigned to a
			// column here. It is only created, limited and registered in the repository.
			repositoryItemTextEdit_ProductCode = new RepositoryItemTextEdit();
			repositoryItemTextEdit_ProductCode.AutoHeight = false;
			// Caps typed input at 50 characters. The same cap is used for the Fanni code editor.
			repositoryItemTextEdit_ProductCode.MaxLength = 50;
			repositoryItemTextEdit_ProductCode.Name = "repositoryItemTextEdit_ProductCode";
			// The KeyDown and KeyPress handlers are the only input logic attached to this editor.
			// It has no mask or format.
			repositoryItemTextEdit_ProductCode.KeyDown += new KeyEventHandler(repositoryItemTextEdit_ProductCode_KeyDown);
			repositoryItemTextEdit_ProductCode.KeyPress += new KeyPressEventHandler(repositoryItemTextEdit_ProductCode_KeyPress);
			gridControl1.RepositoryItems.Add(repositoryItemTextEdit_ProductCode);
			#endregion

			#region RepositoryItem_ProductFanniCode
			repositoryItemTextEdit_ProductFanniCode = new RepositoryItemTextEdit();
			repositoryItemTextEdit_ProductFanniCode.AutoHeight = false;
			repositoryItemTextEdit_ProductFanniCode.MaxLength = 50;
			repositoryItemTextEdit_ProductFanniCode.Name = "repositoryItemTextEdit_ProductFanniCode";
			repositoryItemTextEdit_ProductFanniCode.KeyDown += new KeyEventHandler(repositoryItemTextEdit_ProductFanniCode_KeyDown);
			repositoryItemTextEdit_ProductFanniCode.KeyPress += new KeyPressEventHandler(repositoryItemTextEdit_ProductFanniCode_KeyPress);
			gridControl1.RepositoryItems.Add(repositoryItemTextEdit_ProductFanniCode);
			#endregion

			#region RepositoryItem_ProductCode & ProductFanniCode


			// Its drop-down is popupContainerControl_ProductCode rather than a list. Standard text
			// style lets the user type a code straight into the cell before opening the popup.
			repositoryItemPopupContainerEdit_ProductCode = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
			repositoryItemPopupContainerEdit_ProductCode.AutoHeight = false;
			repositoryItemPopupContainerEdit_ProductCode.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			repositoryItemPopupContainerEdit_ProductCode.Name = "repositoryItemPopupContainerEdit_ProductCode";
			repositoryItemPopupContainerEdit_ProductCode.PopupControl = this.popupContainerControl_ProductCode;
			// Four handlers work together here. Popup sets the label for the active column,
			// KeyDown opens the popup on Enter, and KeyPress and CloseUp handle typing and the
			// closing of the popup.
			repositoryItemPopupContainerEdit_ProductCode.KeyPress += new KeyPressEventHandler(RepositoryItemPopupContainerEdit_ProductCode_KeyPress);
			repositoryItemPopupContainerEdit_ProductCode.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(RepositoryItemPopupContainerEdit_ProductCode_CloseUp);
			repositoryItemPopupContainerEdit_ProductCode.KeyDown += new KeyEventHandler(RepositoryItemPopupContainerEdit_ProductCode_KeyDown);
			repositoryItemPopupContainerEdit_ProductCode.Popup += new EventHandler(RepositoryItemPopupContainerEdit_ProductCode_Popup);
			this.gridControl1.RepositoryItems.Add(this.repositoryItemPopupContainerEdit_ProductCode);
			#endregion

			#region Few , Price , DiscountPercent , DiscountValue , Maliat , Avarez
			// The Few editor has no mask and no length cap, so its KeyPress handler is the only
			// filter on what can be typed.
			repositoryItemTextEdit_Few = new RepositoryItemTextEdit();
			repositoryItemTextEdit_Few.AutoHeight = false;
			// Applies only while editing: a numeric value such as 2.5 shows as 2.500, three
			// decimals with the current culture's separators.
			repositoryItemTextEdit_Few.EditFormat.FormatString = "N3";
			repositoryItemTextEdit_Few.EditFormat.FormatType = FormatType.Numeric;
			repositoryItemTextEdit_Few.Name = "repositoryItemTextEdit_Few";
			this.gridView1.Columns[nameof(ProductOrderItemGrid_DapperDATA.Few)].ColumnEdit = this.repositoryItemTextEdit_Few;
			repositoryItemTextEdit_Few.EditValueChanged += new EventHandler(repositoryItemTextEdit_Few_EditValueChanged);
			repositoryItemTextEdit_Few.KeyPress += new KeyPressEventHandler(repositoryItemTextEdit_Few_KeyPress);
			gridControl1.RepositoryItems.Add(repositoryItemTextEdit_Few);


			// Price sets a font for both the normal and focused states so the cell looks the same
			// while editing. MaxLength 13 caps the typed characters, and no mask is set.
			repositoryItemTextEdit_Price = new RepositoryItemTextEdit();
			repositoryItemTextEdit_Price.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			repositoryItemTextEdit_Price.Appearance.Options.UseFont = true;
			repositoryItemTextEdit_Price.AppearanceFocused.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			repositoryItemTextEdit_Price.AppearanceFocused.Options.UseFont = true;
			repositoryItemTextEdit_Price.AutoHeight = false;
			repositoryItemTextEdit_Price.MaxLength = 13;
			repositoryItemTextEdit_Price.Name = "repositoryItemTextEdit_Price";
			this.gridView1.Columns[nameof(ProductOrderItemGrid_DapperDATA.Price)].ColumnEdit = this.repositoryItemTextEdit_Price;
			repositoryItemTextEdit_Price.EditValueChanged += new EventHandler(repositoryItemTextEdit_Price_EditValueChanged);
			repositoryItemTextEdit_Price.KeyPress += new KeyPressEventHandler(repositoryItemTextEdit_Price_KeyPress);
			gridControl1.RepositoryItems.Add(repositoryItemTextEdit_Price);

			// DiscountPercent gets no font, format, mask or length cap, only its two handlers.
			repositoryItemTextEdit_DiscountPercent = new RepositoryItemTextEdit();
			repositoryItemTextEdit_DiscountPercent.AutoHeight = false;
			repositoryItemTextEdit_DiscountPercent.Name = "repositoryItemTextEdit_DiscountPercent";
			this.gridView1.Columns[nameof(ProductOrderItemGrid_DapperDATA.DiscountPercent)].ColumnEdit = this.repositoryItemTextEdit_DiscountPercent;
			repositoryItemTextEdit_DiscountPercent.EditValueChanged += new EventHandler(repositoryItemTextEdit_DiscountPercent_EditValueChanged);
			repositoryItemTextEdit_DiscountPercent.KeyPress += new KeyPressEventHandler(repositoryItemTextEdit_DiscountPercent_KeyPress);
			gridControl1.RepositoryItems.Add(repositoryItemTextEdit_DiscountPercent);

			repositoryItemTextEdit_DiscountValue = new RepositoryItemTextEdit();
			repositoryItemTextEdit_DiscountValue.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			repositoryItemTextEdit_DiscountValue.Appearance.Options.UseFont = true;
			repositoryItemTextEdit_DiscountValue.AppearanceFocused.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			repositoryItemTextEdit_DiscountValue.AppearanceFocused.Options.UseFont = true;
			repositoryItemTextEdit_DiscountValue.AutoHeight = false;
			repositoryItemTextEdit_DiscountValue.Mask.BeepOnError = true;
			// The N0 numeric mask accepts only numeric input and beeps on a rejected key. Because
			// the mask is also the display format, 1234567 shows as 1,234,567 with the culture's
			// group separator and no decimals.
			repositoryItemTextEdit_DiscountValue.Mask.EditMask = "N0";
			repositoryItemTextEdit_DiscountValue.Mask.MaskType = MaskType.Numeric;
			repositoryItemTextEdit_DiscountValue.Mask.UseMaskAsDisplayFormat = true;
			repositoryItemTextEdit_DiscountValue.MaxLength = 13;
			repositoryItemTextEdit_DiscountValue.Name = "repositoryItemTextEdit_DiscountValue";
			this.gridView1.Columns[nameof(ProductOrderItemGrid_DapperDATA.DiscountValue)].ColumnEdit = this.repositoryItemTextEdit_DiscountValue;
			repositoryItemTextEdit_DiscountValue.EditValueChanged += new EventHandler(repositoryItemTextEdit_DiscountValue_EditValueChanged);
			repositoryItemTextEdit_DiscountValue.KeyPress += new KeyPressEventHandler(repositoryItemTextEdit_DiscountValue_KeyPress);
			gridControl1.RepositoryItems.Add(repositoryItemTextEdit_DiscountValue);

			repositoryItemTextEdit_Maliat = new RepositoryItemTextEdit();
			repositoryItemTextEdit_Maliat = new RepositoryItemTextEdit();
			// Maliat uses the same font, N0 mask, beep and 13-character limit as DiscountValue.
			// Only its column and its handlers differ.
			repositoryItemTextEdit_Maliat.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			repositoryItemTextEdit_Maliat.Appearance.Options.UseFont = true;
			repositoryItemTextEdit_Maliat.AppearanceFocused.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			repositoryItemTextEdit_Maliat.AppearanceFocused.Options.UseFont = true;
			repositoryItemTextEdit_Maliat.AutoHeight = false;
			repositoryItemTextEdit_Maliat.Mask.BeepOnError = true;
			repositoryItemTextEdit_Maliat.Mask.EditMask = "N0";
			repositoryItemTextEdit_Maliat.Mask.MaskType = MaskType.Numeric;
			repositoryItemTextEdit_Maliat.Mask.UseMaskAsDisplayFormat = true;
			repositoryItemTextEdit_Maliat.MaxLength = 13;
			repositoryItemTextEdit_Maliat.Name = "repositoryItemTextEdit_Maliat";
			this.gridView1.Columns[nameof(ProductOrderItemGrid_DapperDATA.Maliat)].ColumnEdit = this.repositoryItemTextEdit_Maliat;
			repositoryItemTextEdit_Maliat.EditValueChanged += new EventHandler(repositoryItemTextEdit_Maliat_EditValueChanged);
			repositoryItemTextEdit_Maliat.KeyPress += new KeyPressEventHandler(repositoryItemTextEdit_Maliat_KeyPress);
			gridControl1.RepositoryItems.Add(repositoryItemTextEdit_Maliat);

			repositoryItemTextEdit_Avarez = new RepositoryItemTextEdit();
			repositoryItemTextEdit_Avarez = new RepositoryItemTextEdit();
			// Avarez is set up the same way as Maliat and DiscountValue, with its own column and
			// handlers.
			repositoryItemTextEdit_Avarez.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			repositoryItemTextEdit_Avarez.Appearance.Options.UseFont = true;
			repositoryItemTextEdit_Avarez.AppearanceFocused.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			repositoryItemTextEdit_Avarez.AppearanceFocused.Options.UseFont = true;
			repositoryItemTextEdit_Avarez.AutoHeight = false;
			repositoryItemTextEdit_Avarez.Mask.BeepOnError = true;
			repositoryItemTextEdit_Avarez.Mask.EditMask = "N0";
			repositoryItemTextEdit_Avarez.Mask.MaskType = MaskType.Numeric;
			repositoryItemTextEdit_Avarez.Mask.UseMaskAsDisplayFormat = true;
			repositoryItemTextEdit_Avarez.MaxLength = 13;
			repositoryItemTextEdit_Avarez.Name = "repositoryItemTextEdit_Avarez";
			this.gridView1.Columns[nameof(ProductOrderItemGrid_DapperDATA.Avarez)].ColumnEdit = this.repositoryItemTextEdit_Avarez;
			repositoryItemTextEdit_Avarez.EditValueChanged += new EventHandler(repositoryItemTextEdit_Avarez_EditValueChanged);
			repositoryItemTextEdit_Avarez.KeyPress += new KeyPressEventHandler(repositoryItemTextEdit_Avarez_KeyPress);
			gridControl1.RepositoryItems.Add(repositoryItemTextEdit_Avarez);
			#endregion

			#region RepositoryItem_Anbar , UOM
			// The AnbarId column stores an id, and this lookup shows a name for it. The data
			// source is not set here, and the QueryPopUp handler runs each time before the list
			// opens and can cancel it.
			repositoryItemLookUpEdit_AnbarName = new RepositoryItemLookUpEdit();
			repositoryItemLookUpEdit_AnbarName.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			repositoryItemLookUpEdit_AnbarName.Appearance.Options.UseFont = true;
			repositoryItemLookUpEdit_AnbarName.AppearanceDropDown.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			repositoryItemLookUpEdit_AnbarName.AppearanceDropDown.Options.UseFont = true;
			repositoryItemLookUpEdit_AnbarName.AutoHeight = false;
			repositoryItemLookUpEdit_AnbarName.Name = "repositoryItemLookUpEdit_AnbarName";
			this.gridView1.Columns[nameof(ProductOrderItemGrid_DapperDATA.AnbarId)].ColumnEdit = this.repositoryItemLookUpEdit_AnbarName;
			repositoryItemLookUpEdit_AnbarName.BestFitMode = BestFitMode.BestFitResizePopup;
			repositoryItemLookUpEdit_AnbarName.DropDownItemHeight = 25;
			// AutoFilter narrows the list as the user types. AutoSearchColumnIndex 1 matches
			// against the second lookup column, because the index is zero-based.
			repositoryItemLookUpEdit_AnbarName.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoFilter;
			repositoryItemLookUpEdit_AnbarName.AutoSearchColumnIndex = 1;
			repositoryItemLookUpEdit_AnbarName.QueryPopUp += new System.ComponentModel.CancelEventHandler(repositoryItemLookUpEdit_AnbarName_QueryPopUp);
			gridControl1.RepositoryItems.Add(repositoryItemLookUpEdit_AnbarName);

			// Set up the same way as the Anbar lookup, with the same font, row height 25 and
			// auto-filter on column index 1.
			repositoryItemLookUpEdit_UOMName = new RepositoryItemLookUpEdit();
			repositoryItemLookUpEdit_UOMName.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			repositoryItemLookUpEdit_UOMName.Appearance.Options.UseFont = true;
			repositoryItemLookUpEdit_UOMName.AppearanceDropDown.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			repositoryItemLookUpEdit_UOMName.AppearanceDropDown.Options.UseFont = true;
			repositoryItemLookUpEdit_UOMName.AutoHeight = false;
			repositoryItemLookUpEdit_UOMName.Name = "repositoryItemLookUpEdit_UOMName";
			this.gridView1.Columns[nameof(ProductOrderItemGrid_DapperDATA.UOMId)].ColumnEdit = this.repositoryItemLookUpEdit_UOMName;
			repositoryItemLookUpEdit_UOMName.BestFitMode = BestFitMode.BestFitResizePopup;
			repositoryItemLookUpEdit_UOMName.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoFilter;
			repositoryItemLookUpEdit_UOMName.AutoSearchColumnIndex = 1;
			repositoryItemLookUpEdit_UOMName.DropDownItemHeight = 25;
			repositoryItemLookUpEdit_UOMName.QueryPopUp += new System.ComponentModel.CancelEventHandler(repositoryItemLookUpEdit_UOMName_QueryPopUp);
			// Of the two lookups, only the UOM one reacts to a changed value, through
			// EditValueChanged.
			repositoryItemLookUpEdit_UOMName.EditValueChanged += new EventHandler(repositoryItemLookUpEdit_UOMName_EditValueChanged);
			gridControl1.RepositoryItems.Add(repositoryItemLookUpEdit_UOMName);
			#endregion

			#region RepositoryItem_Product_AnbarId
			// A grid lookup for the Product_AnbarId column, whose drop-down is a full grid view
			// rather than a simple list. AutoHeight is true here, unlike the other editors.
			repositoryItemGridLookUpEdit_Product_AnbarId = new RepositoryItemGridLookUpEdit();
			repositoryItemGridLookUpEdit_Product_AnbarId.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			repositoryItemGridLookUpEdit_Product_AnbarId.Appearance.Options.UseFont = true;
			repositoryItemGridLookUpEdit_Product_AnbarId.AppearanceDropDown.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			repositoryItemGridLookUpEdit_Product_AnbarId.AppearanceDropDown.Options.UseFont = true;
			repositoryItemGridLookUpEdit_Product_AnbarId.AutoHeight = true;
			repositoryItemGridLookUpEdit_Product_AnbarId.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			// Contains filtering keeps any popup row whose text includes the typed text anywhere,
			// not only at the start.
			repositoryItemGridLookUpEdit_Product_AnbarId.PopupFilterMode = PopupFilterMode.Contains;
			repositoryItemGridLookUpEdit_Product_AnbarId.ShowFooter = true;
			// NullText is the prompt shown in the cell while the value is null.
			repositoryItemGridLookUpEdit_Product_AnbarId.NullText = "محل ورود نام کالا";
			repositoryItemGridLookUpEdit_Product_AnbarId.Name = "repositoryItemGridLookUpEdit_Product_AnbarId";
			this.gridView1.Columns[nameof(ProductOrderItemGrid_DapperDATA.Product_AnbarId)].ColumnEdit = this.repositoryItemGridLookUpEdit_Product_AnbarId;
			repositoryItemGridLookUpEdit_Product_AnbarId.BestFitMode = BestFitMode.BestFitResizePopup;
			repositoryItemGridLookUpEdit_Product_AnbarId.QueryPopUp += new System.ComponentModel.CancelEventHandler(RepositoryItemGridLookUpEdit_Product_AnbarId_QueryPopUp);
			repositoryItemGridLookUpEdit_Product_AnbarId.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(RepositoryItemGridLookUpEdit_Product_AnbarId_CloseUp);
			// Both hooks act on the popup grid. Display text for its columns is customised, and
			// its row indicator is numbered by View_CustomDrawRowIndicator.
			repositoryItemGridLookUpEdit_Product_AnbarId.PopupView.CustomColumnDisplayText += new CustomColumnDisplayTextEventHandler(PopupViewProduct_AnbarId_CustomColumnDisplayText);
			repositoryItemGridLookUpEdit_Product_AnbarId.View.CustomDrawRowIndicator += View_CustomDrawRowIndicator;
			repositoryItemGridLookUpEdit_Product_AnbarId.Enter += new EventHandler(RepositoryItemGridLookUpEdit_Product_AnbarId_Enter);
			// QueryProcessKey lets the handler decide which keys the editor treats as its own.
			repositoryItemGridLookUpEdit_Product_AnbarId.QueryProcessKey += new DevExpress.XtraEditors.Controls.QueryProcessKeyEventHandler(RepositoryItemGridLookUpEdit_Product_AnbarId_QueryProcessKey);
			// Each popup grid row is 30 pixels high.
			repositoryItemGridLookUpEdit_Product_AnbarId.View.RowHeight = 30;
			gridControl1.RepositoryItems.Add(repositoryItemGridLookUpEdit_Product_AnbarId);
			#endregion

		}
		/// <summary>
		/// Writes a 1-based row number into the indicator cell, so row handle 0 shows "1" and
		/// handle 4 shows "5".
		/// </summary>
		void View_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
		{
			// The handler only acts when the sender is a GridView.
			if (!(sender is DevExpress.XtraGrid.Views.Grid.GridView))
				return;
			// Negative handles, such as group rows or the new-item row, and cells that are not
			// indicators keep their default text.
			if (!e.Info.IsRowIndicator || e.RowHandle < 0)
				return;
			e.Info.DisplayText = (e.RowHandle + 1).ToString();
		}

		/// <summary>
		/// Runs as the shared popup opens. It relabels the popup's search prompt to match the
		/// column being edited.
		/// </summary>
		private void RepositoryItemPopupContainerEdit_ProductCode_Popup(object sender, EventArgs e)
		{
			if (!(sender is DevExpress.XtraEditors.PopupContainerEdit))
				return;

			// The field name of the cell being edited is kept in a form field, so it outlives this
			// call.
			focusedColumnInpopupContainerControl = gridView1.FocusedColumn.FieldName;
			switch (focusedColumnInpopupContainerControl)
			{
			// The ProductCode and ProductFanniCode columns each get their own prompt. Any other
			// column clears the label.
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
		/// Reacts only to Enter. It seeds the popup's search box with the typed code, opens the
		/// popup and reloads its grid.
		/// </summary>
		private void RepositoryItemPopupContainerEdit_ProductCode_KeyDown(object sender, KeyEventArgs e)
		{
			DevExpress.XtraEditors.PopupContainerEdit edit = sender as DevExpress.XtraEditors.PopupContainerEdit;
			if (edit == null)
				return;

			if (e.KeyCode == Keys.Enter)
			{

				// If the focused row is already a ProductOrderItemGrid_DapperDATA object, the
				// Enter key does nothing here.
				if (gridView1.GetRow(gridView1.FocusedRowHandle) is ProductOrderItemGrid_DapperDATA)
					return;

				// Convert.ToString turns a null EditValue into an empty string, so null and empty
				// input both stop at the next check.
				string KalCode = Convert.ToString(edit.EditValue);
				if (KalCode == "")
					return;
				// The order matters. The search box is filled first, then the popup is shown, then
				// the grid is refreshed. For example, typing A12 and pressing Enter puts A12 in
				// the box, opens the popup and calls RefreshpopupGrid("A12").
				textEdit_ProductCodeInpopupContainerControlProductCode.EditValue = KalCode;
				edit.ShowPopup();
				RefreshpopupGrid(KalCode);
			}
		}
		/// <summary>
		/// Passes the code straight to m_ProductDA and returns its list as is, with no null or
		/// empty handling here.
		/// </summary>
		private List<ProductSearchInInvoiceFPopupContainerDapperDTO> GetproductByCode(string myProductCode) => m_ProductDA.FindProductSearchByProductCodeInInvoiceFDTOByDapper(myProductCode);
		/// <summary>
		/// Passes its argument to m_ProductDA as a Fanni code, even though the parameter is named
		/// myProductCode.
		/// </summary>
		private List<ProductSearchInInvoiceFPopupContainerDapperDTO> GetproductByFanniCode(string myProductCode) => m_ProductDA.FindProductSearchByProductFanniCodeInInvoiceFDTOByDapper(myProductCode);
		#endregion مخفی سازی فیلدهای خاص
	}
}
