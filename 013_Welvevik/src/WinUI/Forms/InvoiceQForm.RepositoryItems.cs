/*
 * Builds the in-place editors of the invoice item grid gridView1 and handles their events.
 * DefinerepositoryItems empties gridControl1's repository, then creates each editor, binds most of
 * them to a column by field name, hooks their handlers and registers them. Products enter the grid
 * in two ways. One is a popup container editor: Enter opens a search grid filtered by code or
 * partial name. The other is a grid lookup of product-per-warehouse rows that opens as soon as its
 * cell is entered. On an accepted close, both paths load the record, warn when it is missing or
 * inactive, and otherwise call insertProductIntoGridview and then SelectActiveRowAndColumn. The
 * handlers share focusedColumnInpopupContainerControl and Last_Product_AnbarId_Selected, and they
 * save popup grid layouts to files.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceQForm : MySimpleBasedSizableForm
    {
        
        /// <summary>
        /// Rebuilds every repository editor of gridControl1 and binds it to its column in
        /// gridView1. It reads gridView1's columns and popupContainerControl_ProductCode, so those
        /// must already exist when this runs.
        /// </summary>
        private void DefinerepositoryItems()
        {
            // Emptying the repository first means a repeated call replaces the editors instead of
            // registering a second set beside the old ones, since every block below creates a new
            // item and adds it.
            gridControl1.RepositoryItems.Clear();
            
            // The field holds a plain text editor despite its ButtonEdit name. Input in the
            // SearchByProductSerial cell is capped at 50 characters, and its keys go to the two
            // handlers wired below.
            repositoryItemButtonEdit_SearchByProductSerial = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit { AutoHeight=false,MaxLength=50 };
            repositoryItemButtonEdit_SearchByProductSerial.Name = "repositoryItemButtonEdit_SearchByProductSerial";
            gridView1.Columns["SearchByProductSerial"].ColumnEdit = repositoryItemButtonEdit_SearchByProductSerial;
            repositoryItemButtonEdit_SearchByProductSerial.KeyDown += RepositoryItemTextEdit_SearchByProductSerial_KeyDown;
            repositoryItemButtonEdit_SearchByProductSerial.KeyPress += RepositoryItemTextEdit_SearchByProductSerial_KeyPress;
            gridControl1.RepositoryItems.Add(repositoryItemButtonEdit_SearchByProductSerial);
            
            // The ProductCode and ProductFanniCode text editors are created, wired and registered,
            // but here they are not assigned to any column.
            repositoryItemTextEdit_ProductCode = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit { AutoHeight=false,MaxLength=50 };
            repositoryItemTextEdit_ProductCode.Name = "repositoryItemTextEdit_ProductCode";
            repositoryItemTextEdit_ProductCode.KeyDown += repositoryItemTextEdit_ProductCode_KeyDown;
            repositoryItemTextEdit_ProductCode.KeyPress += repositoryItemTextEdit_ProductCode_KeyPress;
            gridControl1.RepositoryItems.Add(repositoryItemTextEdit_ProductCode);
            
            repositoryItemTextEdit_ProductFanniCode = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit { AutoHeight=false,MaxLength=50 };
            repositoryItemTextEdit_ProductFanniCode.Name = "repositoryItemTextEdit_ProductFanniCode";
            repositoryItemTextEdit_ProductFanniCode.KeyDown += repositoryItemTextEdit_ProductFanniCode_KeyDown;
            repositoryItemTextEdit_ProductFanniCode.KeyPress += repositoryItemTextEdit_ProductFanniCode_KeyPress;
            gridControl1.RepositoryItems.Add(repositoryItemTextEdit_ProductFanniCode);
            
            // PopupControl ties this editor to popupContainerControl_ProductCode, the panel
            // holding the search text boxes and the popup grid. Standard text style lets the user
            // type a search term in the cell before opening it.
            repositoryItemPopupContainerEdit_ProductCode = new RepositoryItemPopupContainerEdit { AutoHeight=false, TextEditStyle=TextEditStyles.Standard,Name = "repositoryItemPopupContainerEdit_ProductCode",PopupControl=popupContainerControl_ProductCode };
            repositoryItemPopupContainerEdit_ProductCode.KeyPress += RepositoryItemPopupContainerEdit_ProductCode_KeyPress;
            repositoryItemPopupContainerEdit_ProductCode.CloseUp += RepositoryItemPopupContainerEdit_ProductCode_CloseUp;
            repositoryItemPopupContainerEdit_ProductCode.KeyDown += RepositoryItemPopupContainerEdit_ProductCode_KeyDown;
            repositoryItemPopupContainerEdit_ProductCode.Popup += RepositoryItemPopupContainerEdit_ProductCode_Popup;
            gridControl1.RepositoryItems.Add(repositoryItemPopupContainerEdit_ProductCode);
            
            repositoryItemTextEdit_MultiSearchProductName = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit { AutoHeight=false,MaxLength=50 };
            repositoryItemTextEdit_MultiSearchProductName.Name = "repositoryItemTextEdit_MultiSearchProductName";
            // The MultiSearchProductName column gets the popup container editor from above rather
            // than the text editor just created. So the popup editor must be built before this
            // line.
            gridView1.Columns["MultiSearchProductName"].ColumnEdit = repositoryItemPopupContainerEdit_ProductCode;
            gridControl1.RepositoryItems.Add(repositoryItemTextEdit_MultiSearchProductName);
            
            // The quantity editor shows its value in edit mode with three decimals; for example
            // 2.5 appears as 2.500.
            repositoryItemTextEdit_Few = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit
            {
                AutoHeight = false,
                EditFormat =
                {
                    FormatType = FormatType.Numeric,
                    FormatString = "N3"
                },
                Name = "repositoryItemTextEdit_Few"
            };
            gridView1.Columns["Few"].ColumnEdit = repositoryItemTextEdit_Few;
            repositoryItemTextEdit_Few.EditValueChanged += repositoryItemTextEdit_Few_EditValueChanged;
            repositoryItemTextEdit_Few.KeyPress += repositoryItemTextEdit_Few_KeyPress;
            gridControl1.RepositoryItems.Add(repositoryItemTextEdit_Few);
            
            // Price input is capped at 13 characters. Its Enter, EditValueChanged and KeyPress
            // handlers are defined elsewhere in the class.
            repositoryItemTextEdit_Price = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit
            {
                Appearance = { Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0))) },
                AppearanceFocused = { Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0))) },
                AutoHeight = false,
                MaxLength = 13,
                Name = "repositoryItemTextEdit_Price"
            };
            gridView1.Columns["Price"].ColumnEdit = repositoryItemTextEdit_Price;
            repositoryItemTextEdit_Price.EditValueChanged += repositoryItemTextEdit_Price_EditValueChanged;
            repositoryItemTextEdit_Price.Enter += repositoryItemTextEdit_Price_Enter;

            repositoryItemTextEdit_Price.KeyPress += repositoryItemTextEdit_Price_KeyPress;
            gridControl1.RepositoryItems.Add(repositoryItemTextEdit_Price);
            
            repositoryItemButtonEdit_ProductSerial = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit { AutoHeight=false,Name = "repositoryItemButtonEdit_ProductSerial"};
            gridView1.Columns["ProductSerial"].ColumnEdit = repositoryItemButtonEdit_ProductSerial;
            // With the text editor hidden, the serial cell shows only the button, and ButtonClick
            // is the only way to act on it.
            repositoryItemButtonEdit_ProductSerial.TextEditStyle=DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            repositoryItemButtonEdit_ProductSerial.ButtonClick += repositoryItemButtonEdit_ProductSerial_ButtonClick;
            gridControl1.RepositoryItems.Add(repositoryItemButtonEdit_ProductSerial);
            
            // Account lookup: typing autocompletes against popup column index 2, and the popup
            // list filters rows whose text contains the typed value. Its popup opens on cell entry
            // through the Enter handler at the end of this file.
            repositoryItemLookUpEdit_SarfaslNameForHazinehMasrafi = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit {
                AppearanceDropDown = { Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0))) },
                
                AppearanceFocused = { Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0))) },
                AutoHeight = true,
                SearchMode = SearchMode.AutoComplete,
                AutoSearchColumnIndex = 2,
                
                ShowFooter = true,
                BestFitMode = BestFitMode.BestFitResizePopup,
                PopupFilterMode = PopupFilterMode.Contains,
                TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard,

                Name = "repositoryItemLookUpEdit_SarfaslNameForHazinehMasrafi",
                
                DropDownItemHeight = 25
            };
            gridView1.Columns["SarfaslIdForMasrafi"].ColumnEdit = repositoryItemLookUpEdit_SarfaslNameForHazinehMasrafi;
            repositoryItemLookUpEdit_SarfaslNameForHazinehMasrafi.QueryPopUp += repositoryItemLookUpEdit_SarfaslNameForHazinehMasrafi_QueryPopUp;
            repositoryItemLookUpEdit_SarfaslNameForHazinehMasrafi.Enter += RepositoryItemLookUpEdit_SarfaslNameForHazinehMasrafi_Enter;
            gridControl1.RepositoryItems.Add(repositoryItemLookUpEdit_SarfaslNameForHazinehMasrafi);
            
            // The warehouse and unit lookups search only inside the open popup, using column index
            // 1. Both resize the popup to fit their columns.
            repositoryItemLookUpEdit_AnbarName = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit {
                Appearance = { Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0))) },
                
                AppearanceDropDown = { Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0))) }, 
                AutoHeight = false, 
                SearchMode = SearchMode.OnlyInPopup,
                AutoSearchColumnIndex = 1,
                BestFitMode = BestFitMode.BestFitResizePopup,
                DropDownItemHeight = 25,
                Name = "repositoryItemLookUpEdit_AnbarName"
            };
            gridView1.Columns["AnbarId"].ColumnEdit = repositoryItemLookUpEdit_AnbarName;
            repositoryItemLookUpEdit_AnbarName.QueryPopUp += repositoryItemLookUpEdit_AnbarName_QueryPopUp;
            repositoryItemLookUpEdit_AnbarName.Validating += repositoryItemLookUpEdit_AnbarName_Validating;
            gridControl1.RepositoryItems.Add(repositoryItemLookUpEdit_AnbarName);
            
            repositoryItemLookUpEdit_UOMName = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit {
                Appearance = { Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0))) },
                
                AppearanceDropDown = { Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0))) }, 
                AutoHeight = false,
               
                SearchMode = SearchMode.OnlyInPopup,
                AutoSearchColumnIndex = 1,
                BestFitMode = BestFitMode.BestFitResizePopup,
                DropDownItemHeight = 25,
                Name = "repositoryItemLookUpEdit_UOMName"
            };
            gridView1.Columns["UOMId"].ColumnEdit = repositoryItemLookUpEdit_UOMName;
            repositoryItemLookUpEdit_UOMName.QueryPopUp += repositoryItemLookUpEdit_UOMName_QueryPopUp;
            repositoryItemLookUpEdit_UOMName.EditValueChanged += repositoryItemLookUpEdit_UOMName_EditValueChanged;
            gridControl1.RepositoryItems.Add(repositoryItemLookUpEdit_UOMName);

            repositoryItemTextEdit_FewBox = new RepositoryItemTextEdit
            {
                Appearance = { Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0))) },
                AppearanceFocused = { Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0))) },
                AutoHeight = false,
                MaxLength = 13,
                Name = "repositoryItemTextEdit_FewBox"
            };
            // The numeric mask N0 allows whole numbers only and uses the same format for display.
            // A rejected key beeps.
            repositoryItemTextEdit_FewBox.Mask.EditMask = "N0";
            repositoryItemTextEdit_FewBox.Mask.MaskType = MaskType.Numeric;
            repositoryItemTextEdit_FewBox.Mask.UseMaskAsDisplayFormat = true;
            repositoryItemTextEdit_FewBox.Mask.BeepOnError = true;
            gridView1.Columns["FewBox"].ColumnEdit = repositoryItemTextEdit_FewBox;
            repositoryItemTextEdit_FewBox.EditValueChanged += RepositoryItemTextEdit_FewBox_EditValueChanged;
            repositoryItemTextEdit_FewBox.KeyPress += RepositoryItemTextEdit_FewBox_KeyPress;

            gridControl1.RepositoryItems.Add(repositoryItemTextEdit_FewBox);

            // Product lookup for the Product_AnbarId column. NullText is the prompt shown while
            // the cell is empty, and the popup filter matches rows containing the typed text.
            repositoryItemGridLookUpEdit_Product_AnbarId = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit {
                Appearance = { Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0))) },
                
                AppearanceDropDown = { Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0))) }, 
                AutoHeight = true, 
                ShowFooter = true,
                NullText = "محل ورود نام کالا",
                BestFitMode = BestFitMode.BestFitResizePopup, 
                PopupFilterMode = PopupFilterMode.Contains,
                TextEditStyle=TextEditStyles.Standard,
                Name = "repositoryItemGridLookUpEdit_Product_AnbarId"
            };
            repositoryItemGridLookUpEdit_Product_AnbarId.View.RowHeight = 30;
            gridView1.Columns["Product_AnbarId"].ColumnEdit = repositoryItemGridLookUpEdit_Product_AnbarId;
            repositoryItemGridLookUpEdit_Product_AnbarId.QueryPopUp += RepositoryItemGridLookUpEdit_Product_AnbarId_QueryPopUp;
            repositoryItemGridLookUpEdit_Product_AnbarId.CloseUp += RepositoryItemGridLookUpEdit_Product_AnbarId_CloseUp;
            // Price and stock columns of the popup grid get custom display text, and its row
            // indicator shows row numbers, through the two handlers below.
            repositoryItemGridLookUpEdit_Product_AnbarId.PopupView.CustomColumnDisplayText += PopupViewProduct_AnbarId_CustomColumnDisplayText;
            repositoryItemGridLookUpEdit_Product_AnbarId.View.CustomDrawRowIndicator += View_CustomDrawRowIndicator;
            // Enter opens the popup at once, and QueryProcessKey reopens it on a keystroke while
            // no product is chosen.
            repositoryItemGridLookUpEdit_Product_AnbarId.Enter += RepositoryItemGridLookUpEdit_Product_AnbarId_Enter;
            repositoryItemGridLookUpEdit_Product_AnbarId.QueryProcessKey += RepositoryItemGridLookUpEdit_Product_AnbarId_QueryProcessKey;
            gridControl1.RepositoryItems.Add(repositoryItemGridLookUpEdit_Product_AnbarId);
        }

        /// <summary>
        /// Lets only numeric characters and backspace (code 8) into the box-count cell; any other
        /// character is marked handled and never reaches the editor. char.IsNumber accepts any
        /// Unicode numeric character, not only 0 to 9, while the N0 mask still decides what is
        /// finally accepted.
        /// </summary>
        private void RepositoryItemTextEdit_FewBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar)&&(e.KeyChar!=8))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Numbers the rows in the lookup grid's indicator column, starting at 1. Row handle 0
        /// shows "1" and handle 4 shows "5". Negative handles, such as group rows, keep their
        /// default text.
        /// </summary>
        private void View_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            if (!(sender is GridView)) return;
            if (!e.Info.IsRowIndicator || e.RowHandle < 0) return;
            e.Info.DisplayText = (e.RowHandle + 1).ToString();
        }

        /// <summary>
        /// When the product popup opens, it records the focused grid column in
        /// focusedColumnInpopupContainerControl and sets the popup label to match. ProductCode and
        /// MultiSearchProductName share one label, ProductFanniCode has its own, and any other
        /// column clears the label.
        /// </summary>
        private void RepositoryItemPopupContainerEdit_ProductCode_Popup(object sender, EventArgs e)
        {
            if (!(sender is PopupContainerEdit)) return;
            focusedColumnInpopupContainerControl = gridView1.FocusedColumn.FieldName;
            switch (focusedColumnInpopupContainerControl)
            {
                case "ProductCode":
                    labelControl_ProductCodeInpopupContainerControlProductCode.Text = "قسمتی از کد کالا :";
                    break;
                case "ProductFanniCode":
                    labelControl_ProductCodeInpopupContainerControlProductCode.Text = "قسمتی از کد فنی کالا :";
                    break;
                case "MultiSearchProductName":
                    labelControl_ProductCodeInpopupContainerControlProductCode.Text = "قسمتی از کد کالا :";
                    break;
                default:
                    labelControl_ProductCodeInpopupContainerControlProductCode.Text = "";
                    break;
            }
        }

        /// <summary>
        /// A "+" typed in the product search cell opens a dialog for a new quantity for the focused
        /// row. The keystroke is marked handled, so "+" never lands in the text.
        /// </summary>
        private void RepositoryItemPopupContainerEdit_ProductCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(sender is DevExpress.XtraEditors.PopupContainerEdit))
            {
                return;
            }

            int focusedRowHandle = gridView1.FocusedRowHandle;

            // Nothing is done for an invalid handle or for the other special handle value compared
            // here.
            if (focusedRowHandle == GridControl.InvalidRowHandle || focusedRowHandle == -2147483646)
            {
                return;
            }

            if (e.KeyChar == '+')
            {
                e.Handled = true;

                // The handler needs a real item row. When the focused handle has no
                // InvoiceQItemGrid_DapperDATA behind it, the key is swallowed and no dialog opens.
                Welvevik.MODEL.DapperDATA.InvoiceQItemGrid_DapperDATA theRow = gridView1.GetRow(focusedRowHandle) as Welvevik.MODEL.DapperDATA.InvoiceQItemGrid_DapperDATA;
                if (theRow == null)
                {
                    return;
                }

                ChangeRowFewInvoiceForm form2 = new ChangeRowFewInvoiceForm();

                if (form2.ShowDialog() == DialogResult.OK)
                {
                    // After OK, the quantity change goes through CallFewChanged for that row.
                    // Focus then returns to the grid's new-item row, ready for the next product.
                    CallFewChanged(focusedRowHandle, form2.myNewFew);

                    gridView1.GridControl.Focus();
                    gridView1.FocusedRowHandle = GridControl.NewItemRowHandle;
                    gridView1.SelectRow(GridControl.NewItemRowHandle);
                }
                // A form shown with ShowDialog is hidden, not disposed, when it closes, so it is
                // disposed here on both OK and cancel.
                form2.Dispose();

                return;
            }
        }

        /// <summary>
        /// Runs when the product search popup closes. Only a normal close that accepts the value
        /// inserts the focused popup row as a new invoice line, with quantity 1 and the product's
        /// default unit.
        /// </summary>
        private void RepositoryItemPopupContainerEdit_ProductCode_CloseUp(object sender, DevExpress.XtraEditors.Controls.CloseUpEventArgs e)
        { 
            if (e.CloseMode == DevExpress.XtraEditors.PopupCloseMode.Normal && e.AcceptValue)
            {
                int currentFocusedRowHandle = gridView_PopupContainerEdit_ProductCode.FocusedRowHandle;
                if (currentFocusedRowHandle!=GridControl.InvalidRowHandle && currentFocusedRowHandle!=-2147483646)
                if (gridView_PopupContainerEdit_ProductCode.IsDataRow(currentFocusedRowHandle))
                {
                    // Product_AnbarId identifies the product-in-warehouse record. The ProductCode
                    // read beside it is passed on to insertProductIntoGridview.
                    int Product_AnbarId1 = Convert.ToInt32(gridView_PopupContainerEdit_ProductCode.GetRowCellValue(currentFocusedRowHandle, "Product_AnbarId"));
                    string focusedColumn1 = Convert.ToString(gridView_PopupContainerEdit_ProductCode.GetRowCellValue(currentFocusedRowHandle, "ProductCode"));
                    // The selection is remembered before the database check, so it stays set even
                    // when the record turns out to be missing or inactive.
                    Last_Product_AnbarId_Selected = Product_AnbarId1;

                    Welvevik.MODEL.DATA.Product_AnbarDATA theLast_Product = m_Product_AnbarDA.GetByIdByDapper(Product_AnbarId1);

                    if (theLast_Product == null)
                    {
                        // A sound plays only when this computer's SystemBeep setting, keyed by the
                        // lowercased host name, is true. Any failure to load or play the file is
                        // ignored, so the warning box still appears.
                        if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "SystemBeep"))
                        {
                            try
                            {
                                Player.SoundLocation = Application.StartupPath + "\\urgent.wav";
                                Player.Play();
                            }
                            catch (Exception)
                            {
                            }
                        }
                        XtraMessageBox.Show(this, "کالای وارد شده یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    // Inactive products are refused with a warning naming the product, and nothing
                    // is inserted.
                    if (!theLast_Product.TheProduct.IsActive)
                    {
                        XtraMessageBox.Show(this, "کالای وارد شده غیر فعال می باشد\n" + theLast_Product.TheProduct.ProductName, "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    insertProductIntoGridview(theLast_Product, theLast_Product.TheProduct.UOMId, 1, focusedColumn1, true, false, 0, false, 0, false, 0, null);

                    SelectActiveRowAndColumn();
                    try
                    {
                        // The popup grid's layout is saved only after a successful insert; the
                        // early returns above skip it. A failed save is shown as a message and
                        // does not undo the insert.
                        gridView_PopupContainerEdit_ProductCode.SaveLayoutToXml(SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName);
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(this, ex.Message);
                    }
                }
            }

        }

        /// <summary>
        /// Enter in the product search cell opens the popup and fills it with matches for the typed
        /// text. This happens only on the new, empty row, because a row already holding an item
        /// returns at once.
        /// </summary>
        private void RepositoryItemPopupContainerEdit_ProductCode_KeyDown(object sender, KeyEventArgs e)
        {
            DevExpress.XtraEditors.PopupContainerEdit popupcontaineredit = sender as DevExpress.XtraEditors.PopupContainerEdit;

            if (popupcontaineredit == null)
            {
                return;
            }

            if (e.KeyCode == Keys.Return)
            {
                Welvevik.MODEL.DapperDATA.InvoiceQItemGrid_DapperDATA theRow = gridView1.GetRow(gridView1.FocusedRowHandle) as Welvevik.MODEL.DapperDATA.InvoiceQItemGrid_DapperDATA;

                if (theRow != null)
                {
                    return;
                }

                string focusedColumn1 = Convert.ToString(popupcontaineredit.EditValue);
                // An empty search term does nothing. Convert.ToString gives an empty string for a
                // null EditValue as well, so a blank cell also stops here.
                if (focusedColumn1 == "")
                {
                    return;
                }

                // ابعاد و سایز پاپ آپ
                int osw = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().ToLower(), "InvoiceQpopupContainerControl_ProductCodeWidth");
                int osh = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().ToLower(), "InvoiceQpopupContainerControl_ProductCodeHeight");

                // The popup size saved for this computer is applied only when both width and
                // height are positive; otherwise the current size stays.
                if (osw > 0 && osh > 0)
                {
                    popupContainerControl_ProductCode.Width = osw;
                    popupContainerControl_ProductCode.Height = osh;
                }

                focusedColumnInpopupContainerControl = gridView1.FocusedColumn.FieldName;
                // The focused column chooses the search. For example, "12" typed in
                // MultiSearchProductName goes to the name box and a partial-name search, while any
                // other column fills the code box and searches by code. The popup is shown before
                // the grid is refreshed.
                if (focusedColumnInpopupContainerControl == "MultiSearchProductName")
                {
                    textEdit_ProductCodeInpopupContainerControlProductName.EditValue = focusedColumn1;
                    popupcontaineredit.ShowPopup();
                    RefreshpopupGridByPartialProductName(focusedColumn1);
                }
                else
                {
                    textEdit_ProductCodeInpopupContainerControlProductCode.EditValue = focusedColumn1;
                    popupcontaineredit.ShowPopup();
                    RefreshpopupGridByProductCode(focusedColumn1);
                }

            }

        }

        /// <summary>
        /// Opens the product lookup's list as soon as its cell editor gets focus. BeginInvoke
        /// queues ShowPopup to run after the Enter event has finished, not inside the focus change.
        /// </summary>
        private void RepositoryItemGridLookUpEdit_Product_AnbarId_Enter(object sender, System.EventArgs e)
        {
            DevExpress.XtraEditors.GridLookUpEdit editor = sender as DevExpress.XtraEditors.GridLookUpEdit;

            if (editor == null)
            {
                return;
            }

            this.BeginInvoke(new Action(() =>
            {
                editor.ShowPopup();
            }));
        }

        /// <summary>
        /// While the lookup has no value, each key it processes reopens the list through the same
        /// deferred call. So typing into an empty product cell always shows candidates, and a cell
        /// that already holds a product is left alone.
        /// </summary>
        private void RepositoryItemGridLookUpEdit_Product_AnbarId_QueryProcessKey(object sender, DevExpress.XtraEditors.Controls.QueryProcessKeyEventArgs e)
        {
            DevExpress.XtraEditors.GridLookUpEdit editor = sender as DevExpress.XtraEditors.GridLookUpEdit;

            if (editor == null)
            {
                return;
            }

            if (editor.EditValue == null)
            {
                this.BeginInvoke(new Action(() =>
                {
                    editor.ShowPopup();
                }));
            }
        }

        /// <summary>
        /// Applies only to the PurchasePrice, SalePrice and Exist columns of the product popup,
        /// passing their values as text through FixedMyNumber; other columns keep their default
        /// display text.
        /// </summary>
        private void PopupViewProduct_AnbarId_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.ListSourceRowIndex == GridControl.InvalidRowHandle) return;

            switch (e.Column.FieldName)
            {
                case "PurchasePrice":
                case "SalePrice":
                case "Exist":
                    // گرد کردن اعداد قیمت تمام شده ، قیمت فروش و موجودی کالا
                    e.DisplayText = m_CommonDA.FixedMyNumber(e.Value.ToString());
                    break;
            }
        }

        /// <summary>
        /// Keeps the box-count cell from staying blank. Deleting "5" leaves an empty value, which
        /// is replaced by 0, and Convert.ToString turns null into an empty string too. Setting 0
        /// raises this event again, but "0" is not empty, so it stops there.
        /// </summary>
        private void RepositoryItemTextEdit_FewBox_EditValueChanged(object sender, EventArgs e)
        {
            if (!(sender is TextEdit textEdit))
            {
                return;
            }
            if (Convert.ToString(textEdit.EditValue) == "")
            {
                textEdit.EditValue = 0;
            }
        }

        /// <summary>
        /// Runs when the product lookup closes. The popup layout is saved first, on every close,
        /// whether or not a value was accepted.
        /// </summary>
        private void RepositoryItemGridLookUpEdit_Product_AnbarId_CloseUp(object sender, CloseUpEventArgs e)
        {
            if (!(sender is DevExpress.XtraEditors.GridLookUpEdit gridLookUpEdit))
            {
                return;
            }
            try
            {
                gridLookUpEdit.Properties.PopupView.SaveLayoutToXml(SavedGridLookUpEdit_Product_AnbarIdGridViewLayoutFileName);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
            _ = gridView1;
            // The rest runs only for a normal, accepted close whose value maps to a
            // ProductSearchInInvoiceQDapperDTO row in the lookup's data.
            if (e.Value == null || e.CloseMode != PopupCloseMode.Normal || !e.AcceptValue || !(gridLookUpEdit.Properties.GetRowByKeyValue(e.Value) is Welvevik.MODEL.DapperDTO.ProductSearchInInvoiceQDapperDTO productSearchInInvoiceFDapperDTO))
            {
                return;
            }
            // Picking the product the focused line already holds inserts nothing, so reselecting
            // the same item does not add a duplicate line.
            if (gridView1.GetRow(gridView1.FocusedRowHandle) is Welvevik.MODEL.DapperDATA.InvoiceQItemGrid_DapperDATA invoiceQItemGrid_DapperDATA && invoiceQItemGrid_DapperDATA.Product_AnbarId == productSearchInInvoiceFDapperDTO.Product_AnbarId)
            {
                return;
            }
            Last_Product_AnbarId_Selected = Convert.ToInt32(e.Value);
            // The full record is loaded by warehouse and product id from the chosen search row,
            // not by the key value stored just above.
            Welvevik.MODEL.DATA.Product_AnbarDATA byAnbarIdProductIdByDapper = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(productSearchInInvoiceFDapperDTO.AnbarId, productSearchInInvoiceFDapperDTO.ProductId);
            // When no record comes back and the stored id is not -1, the same optional sound and
            // "not found" warning as in the popup path are shown.
            if (byAnbarIdProductIdByDapper == null && Last_Product_AnbarId_Selected != -1)
            {
                if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "SystemBeep"))
                {
                    try
                    {
                        Player.SoundLocation = System.Windows.Forms.Application.StartupPath + "\\urgent.wav";
                        Player.Play();
                    }
                    catch (Exception)
                    {
                    }
                }
                XtraMessageBox.Show(this, "کالای وارد شده یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                return;
            }
            if (!byAnbarIdProductIdByDapper.TheProduct.IsActive)
            {
                XtraMessageBox.Show(this, "کالای وارد شده غیر فعال می باشد\n" + byAnbarIdProductIdByDapper.TheProduct.ProductName, "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            }
            else
            {
                // This call uses the four-argument form: the product's default unit, quantity 1,
                // and the product's own code.
                insertProductIntoGridview(byAnbarIdProductIdByDapper, byAnbarIdProductIdByDapper.TheProduct.UOMId, 1m, byAnbarIdProductIdByDapper.TheProduct.ProductCode);
                SelectActiveRowAndColumn();
            }
        }


        /// <summary> the consumption-account cell opens its list on entry, as the product cell does </summary>
        private void RepositoryItemLookUpEdit_SarfaslNameForHazinehMasrafi_Enter(object sender, EventArgs e)
        {
            LookUpEdit editor = sender as LookUpEdit;
            if (editor == null)
            {
                return;
            }
            // As with the product lookup, the popup is queued with BeginInvoke so it opens after
            // the Enter event has returned.
            this.BeginInvoke(new Action(() =>
            {
                editor.ShowPopup();
            }));
        }
    }
}
