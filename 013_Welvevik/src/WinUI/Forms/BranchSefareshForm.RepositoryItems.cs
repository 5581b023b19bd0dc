/*
 * Builds the in-place editors for the order grid (gridControl1 and gridView1) and connects their
 * key, value-change and popup events to handlers on this form. DefinerepositoryItems empties the
 * grid's repository, then creates each editor in turn: it sets input limits, formats and fonts,
 * attaches the editor to a column by field name where one is named, and registers it with the
 * grid. Every column lookup uses the string indexer, so gridView1 must already contain its columns
 * before the method runs. The FewBox quantity editor's two handlers also live here. The key
 * handler accepts only digits and Backspace, and the value handler turns a cleared cell back into
 * zero.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Controls;
using System.Data.SqlClient;
using Welvevik.WinUI.Forms;
using static Welvevik.WinUI.Forms.MySimpleForms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;

namespace Welvevik.WinUI.Forms
{
    public partial class BranchSefareshForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Each editor is created, configured, optionally bound to a gridView1 column through
        /// ColumnEdit, and then added to gridControl1.RepositoryItems. Because the repository is
        /// cleared first, calling this again replaces the editors instead of stacking duplicates,
        /// and the fields are reassigned to the new instances. The three product-code editors are
        /// added to the repository but bound to no column here.
        /// </summary>
        private void DefinerepositoryItems()
        {
            // Removing the old items first keeps the repository holding only the editors built
            // below.
            gridControl1.RepositoryItems.Clear();

            // Plain text editor for typing a product code. Input is capped at 50 characters, and
            // keys are routed to this form's KeyDown and KeyPress handlers.
            repositoryItemTextEdit_ProductCode = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            repositoryItemTextEdit_ProductCode.AutoHeight = false;
            repositoryItemTextEdit_ProductCode.MaxLength = 50;
            repositoryItemTextEdit_ProductCode.Name = "repositoryItemTextEdit_ProductCode";
            repositoryItemTextEdit_ProductCode.KeyDown += new
              System.Windows.Forms.KeyEventHandler(repositoryItemTextEdit_ProductCode_KeyDown);
            repositoryItemTextEdit_ProductCode.KeyPress += new
               System.Windows.Forms.KeyPressEventHandler(this.repositoryItemTextEdit_ProductCode_KeyPress);
            // Registering with the grid makes the editor available to gridControl1 even though no
            // column uses it yet.
            gridControl1.RepositoryItems.Add(repositoryItemTextEdit_ProductCode);




            // Configured the same way as the product-code editor, with a 50-character limit and
            // its own KeyDown and KeyPress handlers.
            repositoryItemTextEdit_ProductFanniCode = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            repositoryItemTextEdit_ProductFanniCode.AutoHeight = false;
            repositoryItemTextEdit_ProductFanniCode.MaxLength = 50;
            repositoryItemTextEdit_ProductFanniCode.Name = "repositoryItemTextEdit_ProductFanniCode";
            repositoryItemTextEdit_ProductFanniCode.KeyDown += new
              System.Windows.Forms.KeyEventHandler(this.repositoryItemTextEdit_ProductFanniCode_KeyDown);
            repositoryItemTextEdit_ProductFanniCode.KeyPress += new
               System.Windows.Forms.KeyPressEventHandler(this.repositoryItemTextEdit_ProductFanniCode_KeyPress);
            gridControl1.RepositoryItems.Add(repositoryItemTextEdit_ProductFanniCode);



            // Drop-down editor whose popup hosts popupContainerControl_ProductCode. With the
            // Standard text style, the user can type a code in the cell as well as open the popup.
            repositoryItemPopupContainerEdit_ProductCode = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            repositoryItemPopupContainerEdit_ProductCode.AutoHeight = false;
            repositoryItemPopupContainerEdit_ProductCode.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            repositoryItemPopupContainerEdit_ProductCode.Name = "repositoryItemPopupContainerEdit_ProductCode";
            // The popup shows an existing container control on the form; it doesn't build new
            // content. Popup and CloseUp below run when that container opens and closes.
            repositoryItemPopupContainerEdit_ProductCode.PopupControl = this.popupContainerControl_ProductCode;
            repositoryItemPopupContainerEdit_ProductCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.RepositoryItemPopupContainerEdit_ProductCode_KeyPress);
            repositoryItemPopupContainerEdit_ProductCode.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(this.RepositoryItemPopupContainerEdit_ProductCode_CloseUp);
            repositoryItemPopupContainerEdit_ProductCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.RepositoryItemPopupContainerEdit_ProductCode_KeyDown);
            repositoryItemPopupContainerEdit_ProductCode.Popup += new System.EventHandler(this.RepositoryItemPopupContainerEdit_ProductCode_Popup);
            gridControl1.RepositoryItems.Add(repositoryItemPopupContainerEdit_ProductCode);



            // Quantity editor for the Few column. It has no mask, so the KeyPress handler is what
            // filters keys. The N3 edit format shows the value with three decimal places while
            // editing, so 2.5 appears with three fractional digits.
            repositoryItemTextEdit_Few = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            repositoryItemTextEdit_Few.AutoHeight = false;
            repositoryItemTextEdit_Few.EditFormat.FormatString = "N3";
            repositoryItemTextEdit_Few.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            repositoryItemTextEdit_Few.Name = "repositoryItemTextEdit_Few";
            // Assumes gridView1 already has a column whose field name is Few; this and the later
            // Columns[...] lookups all share that requirement.
            gridView1.Columns["Few"].ColumnEdit = repositoryItemTextEdit_Few;
            repositoryItemTextEdit_Few.EditValueChanged += new EventHandler(repositoryItemTextEdit_Few_EditValueChanged);
            repositoryItemTextEdit_Few.KeyPress += new KeyPressEventHandler(repositoryItemTextEdit_Few_KeyPress);
            gridControl1.RepositoryItems.Add(repositoryItemTextEdit_Few);




            // Price editor with no mask, so its KeyPress handler does the key filtering. The same
            // Tahoma 8.25 font is set for normal and focused states so the text doesn't change
            // font when the cell takes focus.
            repositoryItemTextEdit_Price = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            repositoryItemTextEdit_Price.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            repositoryItemTextEdit_Price.Appearance.Options.UseFont = true;
            repositoryItemTextEdit_Price.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F);
            repositoryItemTextEdit_Price.AppearanceFocused.Options.UseFont = true;
            repositoryItemTextEdit_Price.AutoHeight = false;
            // Thirteen characters is the longest text the cell accepts.
            repositoryItemTextEdit_Price.MaxLength = 13;
            repositoryItemTextEdit_Price.Name = "repositoryItemTextEdit_Price";
            gridView1.Columns["Price"].ColumnEdit = repositoryItemTextEdit_Price;
            repositoryItemTextEdit_Price.EditValueChanged += new EventHandler(repositoryItemTextEdit_Price_EditValueChanged);
            repositoryItemTextEdit_Price.KeyPress += new KeyPressEventHandler(repositoryItemTextEdit_Price_KeyPress);
            gridControl1.RepositoryItems.Add(repositoryItemTextEdit_Price);



            // Discount-percent editor with no font, mask or length settings. Input checks rely
            // entirely on its KeyPress and EditValueChanged handlers.
            repositoryItemTextEdit_DiscountPercent = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            repositoryItemTextEdit_DiscountPercent.AutoHeight = false;
            repositoryItemTextEdit_DiscountPercent.Name = "repositoryItemTextEdit_DiscountPercent";
            gridView1.Columns["DiscountPercent"].ColumnEdit = repositoryItemTextEdit_DiscountPercent;
            repositoryItemTextEdit_DiscountPercent.EditValueChanged += new EventHandler(repositoryItemTextEdit_DiscountPercent_EditValueChanged);
            repositoryItemTextEdit_DiscountPercent.KeyPress += new KeyPressEventHandler(repositoryItemTextEdit_DiscountPercent_KeyPress);
            gridControl1.RepositoryItems.Add(repositoryItemTextEdit_DiscountPercent);




            // Discount amount editor. The numeric N0 mask allows whole numbers only, and a
            // rejected key beeps.
            repositoryItemTextEdit_DiscountValue = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            repositoryItemTextEdit_DiscountValue.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            repositoryItemTextEdit_DiscountValue.Appearance.Options.UseFont = true;
            repositoryItemTextEdit_DiscountValue.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F);
            repositoryItemTextEdit_DiscountValue.AppearanceFocused.Options.UseFont = true;
            repositoryItemTextEdit_DiscountValue.AutoHeight = false;
            repositoryItemTextEdit_DiscountValue.Mask.BeepOnError = true;
            repositoryItemTextEdit_DiscountValue.Mask.EditMask = "N0";
            repositoryItemTextEdit_DiscountValue.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            // UseMaskAsDisplayFormat shows the same N0 formatting when the cell is not being
            // edited, so 1234567 displays with the culture's group separators and no decimals.
            repositoryItemTextEdit_DiscountValue.Mask.UseMaskAsDisplayFormat = true;
            repositoryItemTextEdit_DiscountValue.MaxLength = 13;
            repositoryItemTextEdit_DiscountValue.Name = "repositoryItemTextEdit_DiscountValue";
            gridView1.Columns["DiscountValue"].ColumnEdit = repositoryItemTextEdit_DiscountValue;
            repositoryItemTextEdit_DiscountValue.EditValueChanged += new EventHandler(repositoryItemTextEdit_DiscountValue_EditValueChanged);
            repositoryItemTextEdit_DiscountValue.KeyPress += new KeyPressEventHandler(repositoryItemTextEdit_DiscountValue_KeyPress);
            gridControl1.RepositoryItems.Add(repositoryItemTextEdit_DiscountValue);




            // Set up exactly like the DiscountValue editor: a whole-number N0 mask, a 13-character
            // limit and its own change and key handlers, bound to the Maliat column.
            repositoryItemTextEdit_Maliat = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            repositoryItemTextEdit_Maliat = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            repositoryItemTextEdit_Maliat.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            repositoryItemTextEdit_Maliat.Appearance.Options.UseFont = true;
            repositoryItemTextEdit_Maliat.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F);
            repositoryItemTextEdit_Maliat.AppearanceFocused.Options.UseFont = true;
            repositoryItemTextEdit_Maliat.AutoHeight = false;
            repositoryItemTextEdit_Maliat.Mask.BeepOnError = true;
            repositoryItemTextEdit_Maliat.Mask.EditMask = "N0";
            repositoryItemTextEdit_Maliat.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            repositoryItemTextEdit_Maliat.Mask.UseMaskAsDisplayFormat = true;
            repositoryItemTextEdit_Maliat.MaxLength = 13;
            repositoryItemTextEdit_Maliat.Name = "repositoryItemTextEdit_Maliat";
            gridView1.Columns["Maliat"].ColumnEdit = repositoryItemTextEdit_Maliat;
            repositoryItemTextEdit_Maliat.EditValueChanged += new EventHandler(repositoryItemTextEdit_Maliat_EditValueChanged);
            repositoryItemTextEdit_Maliat.KeyPress += new KeyPressEventHandler(repositoryItemTextEdit_Maliat_KeyPress);
            gridControl1.RepositoryItems.Add(repositoryItemTextEdit_Maliat);



            // Same N0 whole-number configuration as the DiscountValue and Maliat editors, bound to
            // the Avarez column.
            repositoryItemTextEdit_Avarez = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            repositoryItemTextEdit_Avarez = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            repositoryItemTextEdit_Avarez.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            repositoryItemTextEdit_Avarez.Appearance.Options.UseFont = true;
            repositoryItemTextEdit_Avarez.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F);
            repositoryItemTextEdit_Avarez.AppearanceFocused.Options.UseFont = true;
            repositoryItemTextEdit_Avarez.AutoHeight = false;
            repositoryItemTextEdit_Avarez.Mask.BeepOnError = true;
            repositoryItemTextEdit_Avarez.Mask.EditMask = "N0";
            repositoryItemTextEdit_Avarez.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            repositoryItemTextEdit_Avarez.Mask.UseMaskAsDisplayFormat = true;
            repositoryItemTextEdit_Avarez.MaxLength = 13;
            repositoryItemTextEdit_Avarez.Name = "repositoryItemTextEdit_Avarez";
            gridView1.Columns["Avarez"].ColumnEdit = repositoryItemTextEdit_Avarez;
            repositoryItemTextEdit_Avarez.EditValueChanged += new EventHandler(repositoryItemTextEdit_Avarez_EditValueChanged);
            repositoryItemTextEdit_Avarez.KeyPress += new KeyPressEventHandler(repositoryItemTextEdit_Avarez_KeyPress);
            gridControl1.RepositoryItems.Add(repositoryItemTextEdit_Avarez);






            // Lookup editor for the AnbarId column. The cell stores the id value and shows the
            // matching text from the lookup's data. No data source is set here; QueryPopUp runs
            // before the list opens, which lets the handler prepare or cancel the drop-down.
            repositoryItemLookUpEdit_AnbarName = new
                DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            repositoryItemLookUpEdit_AnbarName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            repositoryItemLookUpEdit_AnbarName.Appearance.Options.UseFont = true;
            repositoryItemLookUpEdit_AnbarName.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F);
            repositoryItemLookUpEdit_AnbarName.AppearanceDropDown.Options.UseFont = true;
            repositoryItemLookUpEdit_AnbarName.AutoHeight = false;
            repositoryItemLookUpEdit_AnbarName.Name = "repositoryItemLookUpEdit_AnbarName";
            gridView1.Columns["AnbarId"].ColumnEdit = repositoryItemLookUpEdit_AnbarName;
            // BestFitResizePopup sizes the popup columns to their contents and widens the popup to
            // fit them.
            repositoryItemLookUpEdit_AnbarName.BestFitMode = BestFitMode.BestFitResizePopup;
            repositoryItemLookUpEdit_AnbarName.DropDownItemHeight = 25;
            repositoryItemLookUpEdit_AnbarName.SearchMode = SearchMode.AutoComplete;
            // Index 1 is the second lookup column (the index is zero-based). AutoComplete
            // completes typed text against that column rather than the first.
            repositoryItemLookUpEdit_AnbarName.AutoSearchColumnIndex = 1;
            repositoryItemLookUpEdit_AnbarName.QueryPopUp += repositoryItemLookUpEdit_AnbarName_QueryPopUp;
            gridControl1.RepositoryItems.Add(repositoryItemLookUpEdit_AnbarName);



            //------------UOM
            repositoryItemLookUpEdit_UOMName = new
                DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            // Unit-of-measure lookup bound to UOMId. It mirrors the AnbarId lookup, and
            // additionally reports changes through EditValueChanged so a new unit choice reaches
            // this form's handler.
            repositoryItemLookUpEdit_UOMName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            repositoryItemLookUpEdit_UOMName.Appearance.Options.UseFont = true;
            repositoryItemLookUpEdit_UOMName.AppearanceDropDown.Font =
                new System.Drawing.Font("Tahoma", 8.25F);
            repositoryItemLookUpEdit_UOMName.AppearanceDropDown.Options.UseFont = true;
            repositoryItemLookUpEdit_UOMName.AutoHeight = false;
            repositoryItemLookUpEdit_UOMName.Name = "repositoryItemLookUpEdit_UOMName";
            gridView1.Columns["UOMId"].ColumnEdit = repositoryItemLookUpEdit_UOMName;

            repositoryItemLookUpEdit_UOMName.BestFitMode = BestFitMode.BestFitResizePopup;
            repositoryItemLookUpEdit_UOMName.SearchMode = SearchMode.AutoComplete;
            // As with the AnbarId lookup, autocomplete matches typed text against the second
            // lookup column.
            repositoryItemLookUpEdit_UOMName.AutoSearchColumnIndex = 1;
            repositoryItemLookUpEdit_UOMName.DropDownItemHeight = 25;
            repositoryItemLookUpEdit_UOMName.QueryPopUp += repositoryItemLookUpEdit_UOMName_QueryPopUp;
            repositoryItemLookUpEdit_UOMName.EditValueChanged += repositoryItemLookUpEdit_UOMName_EditValueChanged;

            gridControl1.RepositoryItems.Add(repositoryItemLookUpEdit_UOMName);



            // Grid-style lookup for the Product_AnbarId column, with a searchable grid in its
            // drop-down. StartsWith filtering narrows the popup rows to those beginning with the
            // typed text. The footer is shown, and NullText supplies a prompt while the cell has
            // no value.
            repositoryItemGridLookUpEdit_Product_AnbarId =
            new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            repositoryItemGridLookUpEdit_Product_AnbarId.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            repositoryItemGridLookUpEdit_Product_AnbarId.Appearance.Options.UseFont = true;
            repositoryItemGridLookUpEdit_Product_AnbarId.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F);
            repositoryItemGridLookUpEdit_Product_AnbarId.AppearanceDropDown.Options.UseFont = true;
            // This editor sizes its own height, unlike the other editors here, which all turn
            // AutoHeight off.
            repositoryItemGridLookUpEdit_Product_AnbarId.AutoHeight = true;
            repositoryItemGridLookUpEdit_Product_AnbarId.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            repositoryItemGridLookUpEdit_Product_AnbarId.PopupFilterMode = PopupFilterMode.StartsWith;
            repositoryItemGridLookUpEdit_Product_AnbarId.ShowFooter = true;
            repositoryItemGridLookUpEdit_Product_AnbarId.NullText = "محل ورود نام کالا";
            repositoryItemGridLookUpEdit_Product_AnbarId.Name = "repositoryItemGridLookUpEdit_Product_AnbarId";
            gridView1.Columns["Product_AnbarId"].ColumnEdit = repositoryItemGridLookUpEdit_Product_AnbarId;
            repositoryItemGridLookUpEdit_Product_AnbarId.BestFitMode = BestFitMode.BestFitResizePopup;
            repositoryItemGridLookUpEdit_Product_AnbarId.QueryPopUp += RepositoryItemGridLookUpEdit_Product_AnbarId_QueryPopUp;
            repositoryItemGridLookUpEdit_Product_AnbarId.CloseUp += RepositoryItemGridLookUpEdit_Product_AnbarId_CloseUp;
            // CustomColumnDisplayText lets this form replace the text drawn in popup grid cells
            // without changing the underlying values.
            repositoryItemGridLookUpEdit_Product_AnbarId.PopupView.CustomColumnDisplayText += PopupViewProduct_AnbarId_CustomColumnDisplayText;
            repositoryItemGridLookUpEdit_Product_AnbarId.Enter += RepositoryItemGridLookUpEdit_Product_AnbarId_Enter;
            // QueryProcessKey lets this form's handler decide which keys the editor treats as its
            // own, such as keys that would otherwise open or navigate the popup.
            repositoryItemGridLookUpEdit_Product_AnbarId.QueryProcessKey += RepositoryItemGridLookUpEdit_Product_AnbarId_QueryProcessKey;
            // Popup grid rows are 30 pixels high, taller than the 25-pixel items of the simple
            // lookups above.
            repositoryItemGridLookUpEdit_Product_AnbarId.View.RowHeight = 30;

            gridControl1.RepositoryItems.Add(repositoryItemGridLookUpEdit_Product_AnbarId);


            // Editor for the FewBox count. The N0 mask allows whole numbers only and keeps that
            // format on display. The two handlers below additionally block non-digit keys and
            // replace empty text with zero.
            repositoryItemTextEdit_FewBox = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            repositoryItemTextEdit_FewBox.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            repositoryItemTextEdit_FewBox.Appearance.Options.UseFont = true;
            repositoryItemTextEdit_FewBox.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F);
            repositoryItemTextEdit_FewBox.AppearanceFocused.Options.UseFont = true;
            repositoryItemTextEdit_FewBox.AutoHeight = false;
            repositoryItemTextEdit_FewBox.Mask.BeepOnError = true;
            repositoryItemTextEdit_FewBox.Mask.EditMask = "N0";
            repositoryItemTextEdit_FewBox.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            repositoryItemTextEdit_FewBox.Mask.UseMaskAsDisplayFormat = true;
            repositoryItemTextEdit_FewBox.MaxLength = 13;
            repositoryItemTextEdit_FewBox.Name = "repositoryItemTextEdit_FewBox";
            gridView1.Columns["FewBox"].ColumnEdit = repositoryItemTextEdit_FewBox;
            repositoryItemTextEdit_FewBox.EditValueChanged += RepositoryItemTextEdit_FewBox_EditValueChanged;
            repositoryItemTextEdit_FewBox.KeyPress += new KeyPressEventHandler(RepositoryItemTextEdit_FewBox_KeyPress);
            gridControl1.RepositoryItems.Add(repositoryItemTextEdit_FewBox);
        }

        /// <summary>
        /// Lets through only characters that Char.IsNumber accepts, plus Backspace. Char.IsNumber
        /// also accepts non-Latin digits, such as Arabic-Indic digits, and other Unicode numeric
        /// characters. Any other key character, including a minus sign, a decimal separator or a
        /// control character such as Ctrl+C, is swallowed.
        /// </summary>
        private void RepositoryItemTextEdit_FewBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != (char)Keys.Back)
            {
                // Marking the key handled stops it from reaching the editor, so the character
                // never appears in the cell.
                e.Handled = true;
            }
        }

        /// <summary>
        /// Runs on the active in-place TextEdit passed as sender and makes sure a cleared cell
        /// holds 0 rather than an empty value.
        /// </summary>
        private void RepositoryItemTextEdit_FewBox_EditValueChanged(object sender, EventArgs e)
        {
             // The sender is cast with as, so a sender that is not a TextEdit yields null and the
             // method returns without changing anything.
             DevExpress.XtraEditors.TextEdit edittor_FewBox = sender as DevExpress.XtraEditors.TextEdit;
             if (edittor_FewBox == null)
                 return;

            // Convert.ToString returns an empty string for null, so a cleared cell matches here.
            // Setting 0 raises this event once more; the value then converts to "0", the test
            // fails, and the chain stops after one extra call.
            if (Convert.ToString(edittor_FewBox.EditValue) == "")
                edittor_FewBox.EditValue = 0;
        }


        #region fuctions

        private void SearchByAllProductCodeList()
        {

        }
        #endregion






    }
}
