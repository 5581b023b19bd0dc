/*
 * Builds the in-cell editors of the invoice grid and loads the product lookup's list.
 * DefinerepositoryItems empties gridControl1's repository. It then creates each editor, sets its
 * fonts, masks and length limits, and binds most of them to gridView1 columns by field name. It
 * also hooks their events and registers them with the grid.
 * RefreshNewModeProductListInRepositoryProductId queries active products through m_ProductDA using
 * a SQL condition string and feeds them to repositoryItemGridLookUpEdit_Product_AnbarId, so
 * DefinerepositoryItems must have created that editor first. Two handlers number the lookup
 * popup's rows and relabel the code-search popup for the column that opened it.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using Welvevik.MODEL.DapperDTO;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System.Collections.Generic;
using Welvevik.MODEL.DA;
using Newtonsoft.Json;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceBForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Rebuilds the product lookup's list from the database. The result replaces the lookup's
        /// DataSource outright, so any earlier list is dropped rather than merged.
        /// </summary>
        private void RefreshNewModeProductListInRepositoryProductId()
        {
            // GetMySetting is called before the filter is built, ahead of the read of
            // this.AnbarAmaniId_InvoiceTahvil below.
            GetMySetting();

            // The string carries the WHERE keyword itself, so
            // FindProductSearchInInvoiceBDTOByDapper receives a full clause; each later condition
            // must start with " AND ".
            string Where = " where  (Product.IsActive=1)  ";
            Where += " AND (Model <> '#*Not_Article*#') "; // به مدل فاکتور فروش کاری ندارد و نباید در دیتاگرید نمایش داده شوند

            // IndexOf returns -1 when the text is absent and 0 when it starts the string, so the
            // extra condition is added only when "InvoiceTahvil" appears after the first character
            // of _Kit. For example, a _Kit of "A,InvoiceTahvil" gives 2 and adds it, while a _Kit
            // beginning with "InvoiceTahvil" gives 0 and does not.
            if (SplashForm._Kit.IndexOf("InvoiceTahvil") > 0)
                Where += " AND (dbo.Product_Anbar.AnbarId <> " + this.AnbarAmaniId_InvoiceTahvil + ") ";

            // An empty OrderBy passes no sort request, so the popup lists rows in the order the
            // query returns them.
            string OrderBy = "";
            List<ProductSearchInInvoiceBDapperDTO> products = m_ProductDA.FindProductSearchInInvoiceBDTOByDapper(Where, OrderBy);

            repositoryItemGridLookUpEdit_Product_AnbarId.DataSource =  products;
            // The cell stores Product_AnbarId, the same field as the grid column this editor is
            // bound to, while the cell and popup show ProductName.
            repositoryItemGridLookUpEdit_Product_AnbarId.ValueMember = "Product_AnbarId";
            repositoryItemGridLookUpEdit_Product_AnbarId.DisplayMember = "ProductName";
            // Regenerates the popup view's columns from the new data source, so they follow the
            // properties of ProductSearchInInvoiceBDapperDTO.
            repositoryItemGridLookUpEdit_Product_AnbarId.PopulateViewColumns();
        }

        /// <summary>
        /// Creates every grid editor from scratch and assigns each to its form field. Each
        /// gridView1.Columns["..."] lookup assumes that column already exists in the view. This
        /// method creates a new product lookup with no data, so
        /// RefreshNewModeProductListInRepositoryProductId has to run after it to fill the lookup.
        /// </summary>
        private void DefinerepositoryItems()
        {
            // Removes every editor currently registered. Calling this method again therefore
            // replaces the earlier instances instead of leaving them alongside the new ones.
            this.gridControl1.RepositoryItems.Clear();

            // repositoryItemTextEdit_ProductCode
            this.repositoryItemTextEdit_ProductCode = new RepositoryItemTextEdit();
            this.repositoryItemTextEdit_ProductCode.AutoHeight = false;
            // The product code editor and the two handlers hooked below are registered with the
            // grid here but are not assigned to any column by this method.
            this.repositoryItemTextEdit_ProductCode.MaxLength = 50;
            this.repositoryItemTextEdit_ProductCode.Name = "repositoryItemTextEdit_ProductCode";
            this.repositoryItemTextEdit_ProductCode.KeyDown += new KeyEventHandler(repositoryItemTextEdit_ProductCode_KeyDown);
            this.repositoryItemTextEdit_ProductCode.KeyPress += new KeyPressEventHandler(repositoryItemTextEdit_ProductCode_KeyPress);
            this.gridControl1.RepositoryItems.Add(this.repositoryItemTextEdit_ProductCode);

            // repositoryItemTextEdit_ProductFanniCode
            this.repositoryItemTextEdit_ProductFanniCode = new RepositoryItemTextEdit();
            this.repositoryItemTextEdit_ProductFanniCode.AutoHeight = false;
            this.repositoryItemTextEdit_ProductFanniCode.MaxLength = 50;
            this.repositoryItemTextEdit_ProductFanniCode.Name = "repositoryItemTextEdit_ProductFanniCode";
            this.repositoryItemTextEdit_ProductFanniCode.KeyDown += new KeyEventHandler(repositoryItemTextEdit_ProductFanniCode_KeyDown);
            this.repositoryItemTextEdit_ProductFanniCode.KeyPress += new KeyPressEventHandler(repositoryItemTextEdit_ProductFanniCode_KeyPress);
            this.gridControl1.RepositoryItems.Add(this.repositoryItemTextEdit_ProductFanniCode);

            // repositoryItemPopupContainerEdit_ProductCode
            this.repositoryItemPopupContainerEdit_ProductCode = new RepositoryItemPopupContainerEdit();
            this.repositoryItemPopupContainerEdit_ProductCode.AutoHeight = false;
            // The Standard style lets the user type in the cell as well as open the popup.
            this.repositoryItemPopupContainerEdit_ProductCode.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.repositoryItemPopupContainerEdit_ProductCode.Name = "repositoryItemPopupContainerEdit_ProductCode";
            // This popup is the one whose label RepositoryItemPopupContainerEdit_ProductCode_Popup
            // rewrites when it opens.
            this.repositoryItemPopupContainerEdit_ProductCode.PopupControl = this.popupContainerControl_ProductCode;
            this.repositoryItemPopupContainerEdit_ProductCode.KeyPress += new KeyPressEventHandler(RepositoryItemPopupContainerEdit_ProductCode_KeyPress);
            this.repositoryItemPopupContainerEdit_ProductCode.CloseUp += new CloseUpEventHandler(RepositoryItemPopupContainerEdit_ProductCode_CloseUp);
            this.repositoryItemPopupContainerEdit_ProductCode.KeyDown += new KeyEventHandler(RepositoryItemPopupContainerEdit_ProductCode_KeyDown);
            this.repositoryItemPopupContainerEdit_ProductCode.Popup += new EventHandler(RepositoryItemPopupContainerEdit_ProductCode_Popup);
            this.gridControl1.RepositoryItems.Add(this.repositoryItemPopupContainerEdit_ProductCode);

            //Few
            this.repositoryItemTextEdit_Few = new RepositoryItemTextEdit();
            this.repositoryItemTextEdit_Few.AutoHeight = false;
            // The N3 edit format shows the quantity with three decimals while editing, for example
            // 2.5 as 2.500, with separators taken from the current culture. No mask is set on this
            // editor.
            this.repositoryItemTextEdit_Few.EditFormat.FormatString = "N3";
            this.repositoryItemTextEdit_Few.EditFormat.FormatType = FormatType.Numeric;
            this.repositoryItemTextEdit_Few.Name = "repositoryItemTextEdit_Few";
            this.gridView1.Columns["Few"].ColumnEdit = this.repositoryItemTextEdit_Few;
            this.repositoryItemTextEdit_Few.EditValueChanged += new EventHandler(this.repositoryItemTextEdit_Few_EditValueChanged);
            this.repositoryItemTextEdit_Few.KeyPress += new KeyPressEventHandler(repositoryItemTextEdit_Few_KeyPress);
            this.gridControl1.RepositoryItems.Add(this.repositoryItemTextEdit_Few);

            //Price
            this.repositoryItemTextEdit_Price = new RepositoryItemTextEdit();
            this.repositoryItemTextEdit_Price.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((0)));
            this.repositoryItemTextEdit_Price.Appearance.Options.UseFont = true;
            this.repositoryItemTextEdit_Price.AppearanceFocused.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((0)));
            this.repositoryItemTextEdit_Price.AppearanceFocused.Options.UseFont = true;
            this.repositoryItemTextEdit_Price.AutoHeight = false;
            // This flag only takes effect when a mask type is set, and this method sets none for
            // Price, unlike DiscountValue, Maliat and Avarez.
            this.repositoryItemTextEdit_Price.Mask.UseMaskAsDisplayFormat = true;
            // Caps the typed entry at 13 characters.
            this.repositoryItemTextEdit_Price.MaxLength = 13;
            this.repositoryItemTextEdit_Price.Name = "repositoryItemTextEdit_Price";
            this.gridView1.Columns["Price"].ColumnEdit = this.repositoryItemTextEdit_Price;
            this.repositoryItemTextEdit_Price.EditValueChanged += new EventHandler(this.repositoryItemTextEdit_Price_EditValueChanged);
            this.repositoryItemTextEdit_Price.KeyPress += new KeyPressEventHandler(repositoryItemTextEdit_Price_KeyPress);
            this.gridControl1.RepositoryItems.Add(this.repositoryItemTextEdit_Price);

            // repositoryItemTextEdit_DiscountPercent
            this.repositoryItemTextEdit_DiscountPercent = new RepositoryItemTextEdit();
            // No mask or format is set for the percent, so input is limited only by its KeyPress
            // handler.
            this.repositoryItemTextEdit_DiscountPercent.AutoHeight = false;
            this.repositoryItemTextEdit_DiscountPercent.Name = "repositoryItemTextEdit_DiscountPercent";
            this.gridView1.Columns["DiscountPercent"].ColumnEdit = this.repositoryItemTextEdit_DiscountPercent;
            this.repositoryItemTextEdit_DiscountPercent.EditValueChanged += new EventHandler(this.repositoryItemTextEdit_DiscountPercent_EditValueChanged);
            this.repositoryItemTextEdit_DiscountPercent.KeyPress += new KeyPressEventHandler(repositoryItemTextEdit_DiscountPercent_KeyPress);
            this.gridControl1.RepositoryItems.Add(this.repositoryItemTextEdit_DiscountPercent);
            
            // repositoryItemTextEdit_DiscountValue
            this.repositoryItemTextEdit_DiscountValue = new RepositoryItemTextEdit();

            this.repositoryItemTextEdit_DiscountValue.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((0)));
            this.repositoryItemTextEdit_DiscountValue.Appearance.Options.UseFont = true;
            this.repositoryItemTextEdit_DiscountValue.AppearanceFocused.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((0)));
            this.repositoryItemTextEdit_DiscountValue.AppearanceFocused.Options.UseFont = true;
            this.repositoryItemTextEdit_DiscountValue.AutoHeight = false;
            // A rejected keystroke makes a beep instead of being silently dropped.
            this.repositoryItemTextEdit_DiscountValue.Mask.BeepOnError = true;
            // The N0 numeric mask accepts whole amounts and shows group separators. For example,
            // typing 1500000 displays 1,500,000 in an invariant-style culture, and
            // UseMaskAsDisplayFormat keeps that look after editing ends.
            this.repositoryItemTextEdit_DiscountValue.Mask.EditMask = "N0";
            this.repositoryItemTextEdit_DiscountValue.Mask.MaskType = MaskType.Numeric;
            this.repositoryItemTextEdit_DiscountValue.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTextEdit_DiscountValue.MaxLength = 13;
            this.repositoryItemTextEdit_DiscountValue.Name = "repositoryItemTextEdit_DiscountValue";
            this.gridView1.Columns["DiscountValue"].ColumnEdit = this.repositoryItemTextEdit_DiscountValue;
            this.repositoryItemTextEdit_DiscountValue.EditValueChanged += new EventHandler(this.repositoryItemTextEdit_DiscountValue_EditValueChanged);
            this.repositoryItemTextEdit_DiscountValue.KeyPress += new KeyPressEventHandler(repositoryItemTextEdit_DiscountValue_KeyPress);
            this.gridControl1.RepositoryItems.Add(this.repositoryItemTextEdit_DiscountValue);
            
            // repositoryItemTextEdit_Maliat
            this.repositoryItemTextEdit_Maliat = new RepositoryItemTextEdit();
            this.repositoryItemTextEdit_Maliat.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((0)));
            this.repositoryItemTextEdit_Maliat.Appearance.Options.UseFont = true;
            this.repositoryItemTextEdit_Maliat.AppearanceFocused.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((0)));
            this.repositoryItemTextEdit_Maliat.AppearanceFocused.Options.UseFont = true;
            this.repositoryItemTextEdit_Maliat.AutoHeight = false;
            // Same whole-number masked setup as DiscountValue, with beep on bad input and a
            // 13-character cap.
            this.repositoryItemTextEdit_Maliat.Mask.BeepOnError = true;
            this.repositoryItemTextEdit_Maliat.Mask.EditMask = "N0";
            this.repositoryItemTextEdit_Maliat.Mask.MaskType = MaskType.Numeric;
            this.repositoryItemTextEdit_Maliat.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTextEdit_Maliat.MaxLength = 13;
            this.repositoryItemTextEdit_Maliat.Name = "repositoryItemTextEdit_Maliat";
            this.gridView1.Columns["Maliat"].ColumnEdit = this.repositoryItemTextEdit_Maliat;
            this.repositoryItemTextEdit_Maliat.EditValueChanged += new EventHandler(this.repositoryItemTextEdit_Maliat_EditValueChanged);
            this.repositoryItemTextEdit_Maliat.KeyPress += new KeyPressEventHandler(repositoryItemTextEdit_Maliat_KeyPress);
            this.gridControl1.RepositoryItems.Add(this.repositoryItemTextEdit_Maliat);

            // repositoryItemTextEdit_Avarez
            this.repositoryItemTextEdit_Avarez = new RepositoryItemTextEdit();
            this.repositoryItemTextEdit_Avarez.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((0)));
            this.repositoryItemTextEdit_Avarez.Appearance.Options.UseFont = true;
            this.repositoryItemTextEdit_Avarez.AppearanceFocused.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((0)));
            this.repositoryItemTextEdit_Avarez.AppearanceFocused.Options.UseFont = true;
            this.repositoryItemTextEdit_Avarez.AutoHeight = false;
            // Same whole-number masked setup as DiscountValue and Maliat.
            this.repositoryItemTextEdit_Avarez.Mask.BeepOnError = true;
            this.repositoryItemTextEdit_Avarez.Mask.EditMask = "N0";
            this.repositoryItemTextEdit_Avarez.Mask.MaskType = MaskType.Numeric;
            this.repositoryItemTextEdit_Avarez.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTextEdit_Avarez.MaxLength = 13;
            this.repositoryItemTextEdit_Avarez.Name = "repositoryItemTextEdit_Avarez";
            this.gridView1.Columns["Avarez"].ColumnEdit = this.repositoryItemTextEdit_Avarez;
            this.repositoryItemTextEdit_Avarez.EditValueChanged += new EventHandler(this.repositoryItemTextEdit_Avarez_EditValueChanged);
            this.repositoryItemTextEdit_Avarez.KeyPress += new KeyPressEventHandler(repositoryItemTextEdit_Avarez_KeyPress);
            this.gridControl1.RepositoryItems.Add(this.repositoryItemTextEdit_Avarez);

            // lookUpEdit_AnbarName
            this.repositoryItemLookUpEdit_AnbarName = new RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEdit_AnbarName.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((0)));
            this.repositoryItemLookUpEdit_AnbarName.Appearance.Options.UseFont = true;
            this.repositoryItemLookUpEdit_AnbarName.AppearanceDropDown.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((0)));
            this.repositoryItemLookUpEdit_AnbarName.AppearanceDropDown.Options.UseFont = true;
            this.repositoryItemLookUpEdit_AnbarName.AutoHeight = false;
            this.repositoryItemLookUpEdit_AnbarName.Name = "repositoryItemLookUpEdit_AnbarName";
            this.gridView1.Columns["AnbarId"].ColumnEdit = this.repositoryItemLookUpEdit_AnbarName;
            // BestFit sizes the dropdown's columns to their content.
            this.repositoryItemLookUpEdit_AnbarName.BestFitMode = BestFitMode.BestFit;
            this.repositoryItemLookUpEdit_AnbarName.DropDownItemHeight = 25;
            this.repositoryItemLookUpEdit_AnbarName.SearchMode = SearchMode.AutoSearch;
            // The index is zero-based, so incremental search matches typed text against the
            // dropdown's second column.
            this.repositoryItemLookUpEdit_AnbarName.AutoSearchColumnIndex = 1;
            this.repositoryItemLookUpEdit_AnbarName.QueryPopUp += new CancelEventHandler(repositoryItemLookUpEdit_AnbarName_QueryPopUp);
            this.gridControl1.RepositoryItems.Add(this.repositoryItemLookUpEdit_AnbarName);

            // lookUpEdit_UOMName
            this.repositoryItemLookUpEdit_UOMName = new RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEdit_UOMName.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((0)));
            this.repositoryItemLookUpEdit_UOMName.Appearance.Options.UseFont = true;
            this.repositoryItemLookUpEdit_UOMName.AppearanceDropDown.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((0)));
            this.repositoryItemLookUpEdit_UOMName.AppearanceDropDown.Options.UseFont = true;
            this.repositoryItemLookUpEdit_UOMName.AutoHeight = false;
            this.repositoryItemLookUpEdit_UOMName.Name = "repositoryItemLookUpEdit_UOMName";
            this.gridView1.Columns["UOMId"].ColumnEdit = this.repositoryItemLookUpEdit_UOMName;
            this.repositoryItemLookUpEdit_UOMName.BestFitMode = BestFitMode.BestFit;
            this.repositoryItemLookUpEdit_UOMName.SearchMode = SearchMode.AutoSearch;
            this.repositoryItemLookUpEdit_UOMName.AutoSearchColumnIndex = 1;
            this.repositoryItemLookUpEdit_UOMName.DropDownItemHeight = 25;
            this.repositoryItemLookUpEdit_UOMName.QueryPopUp += new CancelEventHandler(repositoryItemLookUpEdit_UOMName_QueryPopUp);
            // Unlike the warehouse lookup, this one also reacts to value changes, not only to
            // opening its dropdown.
            this.repositoryItemLookUpEdit_UOMName.EditValueChanged += new EventHandler(repositoryItemLookUpEdit_UOMName_EditValueChanged);
            this.gridControl1.RepositoryItems.Add(this.repositoryItemLookUpEdit_UOMName);


            // repositoryItemGridLookUpEdit_Product_AnbarId
            this.repositoryItemGridLookUpEdit_Product_AnbarId = new RepositoryItemGridLookUpEdit();
            this.repositoryItemGridLookUpEdit_Product_AnbarId.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((0)));
            this.repositoryItemGridLookUpEdit_Product_AnbarId.Appearance.Options.UseFont = true;
            this.repositoryItemGridLookUpEdit_Product_AnbarId.AppearanceDropDown.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((0)));
            this.repositoryItemGridLookUpEdit_Product_AnbarId.AppearanceDropDown.Options.UseFont = true;
            // Unlike the other editors here, which set AutoHeight to false, this one lets its
            // height follow its content.
            this.repositoryItemGridLookUpEdit_Product_AnbarId.AutoHeight = true;
            this.repositoryItemGridLookUpEdit_Product_AnbarId.TextEditStyle = TextEditStyles.Standard;
            // Typed text filters the popup to rows containing it anywhere. For example, "bolt"
            // keeps a row named "Steel bolt M8".
            this.repositoryItemGridLookUpEdit_Product_AnbarId.PopupFilterMode = PopupFilterMode.Contains;
            this.repositoryItemGridLookUpEdit_Product_AnbarId.ShowFooter = true;
            // NullText is the placeholder shown while the cell has no product selected.
            this.repositoryItemGridLookUpEdit_Product_AnbarId.NullText = "محل ورود نام کالا";
            this.repositoryItemGridLookUpEdit_Product_AnbarId.Name = "repositoryItemGridLookUpEdit_Product_AnbarId";
            // The Value and Display members are not set here. They are assigned only when
            // RefreshNewModeProductListInRepositoryProductId fills the data source.
            this.gridView1.Columns["Product_AnbarId"].ColumnEdit = this.repositoryItemGridLookUpEdit_Product_AnbarId;
            this.repositoryItemGridLookUpEdit_Product_AnbarId.BestFitMode = BestFitMode.BestFit;

            this.repositoryItemGridLookUpEdit_Product_AnbarId.QueryPopUp += new CancelEventHandler(RepositoryItemGridLookUpEdit_Product_AnbarId_QueryPopUp);
            this.repositoryItemGridLookUpEdit_Product_AnbarId.CloseUp += new CloseUpEventHandler(RepositoryItemGridLookUpEdit_Product_AnbarId_CloseUp);
            
            // Lets the named handler replace the text shown in the popup grid's cells.
            this.repositoryItemGridLookUpEdit_Product_AnbarId.PopupView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.PopupViewProduct_AnbarId_CustomColumnDisplayText);
            // Numbers the popup rows through View_CustomDrawRowIndicator.
            this.repositoryItemGridLookUpEdit_Product_AnbarId.View.CustomDrawRowIndicator += View_CustomDrawRowIndicator;


            this.repositoryItemGridLookUpEdit_Product_AnbarId.Enter += new EventHandler(RepositoryItemGridLookUpEdit_Product_AnbarId_Enter);
            // QueryProcessKey lets the handler decide which keys the lookup editor itself handles.
            this.repositoryItemGridLookUpEdit_Product_AnbarId.QueryProcessKey += new QueryProcessKeyEventHandler(RepositoryItemGridLookUpEdit_Product_AnbarId_QueryProcessKey);
            // Gives each popup row a height of 30 pixels, which also sets the height of the row
            // indicator cells numbered above.
            this.repositoryItemGridLookUpEdit_Product_AnbarId.View.RowHeight = 30;
            this.gridControl1.RepositoryItems.Add(this.repositoryItemGridLookUpEdit_Product_AnbarId);
        }

        #region View_CustomDrawRowIndicator
        /// <summary>
        /// Writes a 1-based row number into the indicator cell of each data row. For example, row
        /// handle 0 shows "1" and handle 4 shows "5". Negative handles, such as the new-item row or
        /// group rows, fail the check and keep their default text. The event is not marked handled,
        /// so the grid still paints the cell using the new text.
        /// </summary>
        private void View_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            GridView view = sender as GridView;
            // The handler is only meaningful for GridView senders, so it returns for any other
            // sender.
            if (view == null) return;
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }
        #endregion

        #region RepositoryItemPopupContainerEdit_ProductCode_Popup
        /// <summary>
        /// Runs when the product code popup opens. It records which grid column opened it and sets
        /// the search label to match. Because the switch covers both ProductCode and
        /// ProductFanniCode, the same popup text serves either column. Any other column clears the
        /// label.
        /// </summary>
        private void RepositoryItemPopupContainerEdit_ProductCode_Popup(object sender, EventArgs e)
        {
            if (!(sender is PopupContainerEdit)) return;
            // Reads gridView1.FocusedColumn without a null check, so it assumes a column has focus
            // when the popup opens. The name is kept in a field, so it remains available after
            // this call returns.
            this.focusedColumnInpopupContainerControl = this.gridView1.FocusedColumn.FieldName;
            switch (this.focusedColumnInpopupContainerControl)
            {
                case "ProductCode":
                    this.labelControl_ProductCodeInpopupContainerControlProductCode.Text = "قسمتی از کد کالا :";
                    break;
                case "ProductFanniCode":
                    this.labelControl_ProductCodeInpopupContainerControlProductCode.Text = "قسمتی از کد فنی کالا :";
                    break;
                default:
                    this.labelControl_ProductCodeInpopupContainerControlProductCode.Text = "";
                    break;
            }
        }
        #endregion
    }
}
