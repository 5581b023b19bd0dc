/*
 * Handles product lookup while invoice lines are entered in the main grid. A typed code or name
 * fragment opens a popup grid that is filled by a background database query, and the chosen row is
 * checked and then inserted as an invoice line. The focused column's name is stored in a shared
 * field when the popup opens or Enter is pressed, and the refresh method reads that field to pick
 * its query. The popup grid and the lookup editor's popup both rebuild their columns, restore a
 * saved layout file, and then hide the key columns, plus the technical-code, PurchasePrice and
 * Exist columns depending on the kit string and the current user's rights. After an insert, or
 * after a '+' quantity change on an existing line, focus goes back to the main grid's filter row
 * or its Few cell with the editor open.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraPrinting;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using DevExpress.Internal;
using System.Runtime.CompilerServices;
using DevExpress.XtraGauges.Win.Gauges.Digital;
using System.Media;



namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceS2Form : MySimpleBasedSizableForm
    {

        #region helpers

        /// <summary>
        /// Limits typed input in the quantity editor to digits and Backspace. char.IsNumber also
        /// accepts non-Latin digits, such as Persian ones. A decimal point, minus sign or any other
        /// key is dropped because the event is marked handled.
        /// </summary>
        private void RepositoryItemTextEdit_FewBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Backspace has to be let through on its own, because it is a control character that
            // char.IsNumber rejects.
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != (char)Keys.Back)
            {
                e.Handled = true;
            }
        }

        #endregion


        /// <summary>
        /// Draws a 1-based line number in the row indicator, so row handle 0 shows "1" and handle 4
        /// shows "5".
        /// </summary>
        private void View_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            if (!(sender is GridView))
            {
                return;
            }

            // Negative handles, such as the auto-filter row or group rows, are skipped and keep
            // the default indicator without a number.
            if (!e.Info.IsRowIndicator || e.RowHandle < 0) return;
            e.Info.DisplayText = (e.RowHandle + 1).ToString();



        }

        /// <summary>
        /// Runs when the code popup opens. It records the main grid's focused column and sets the
        /// popup's prompt label to match.
        /// </summary>
        private void RepositoryItemPopupContainerEdit_ProductCode_Popup(object sender, EventArgs e)
        {
            if (!(sender is PopupContainerEdit))
            {
                return;
            }

            // This field is shared state: RefreshpopupGridByProductCode later switches on it to
            // choose the code query or the technical-code query.
            focusedColumnInpopupContainerControl = gridView1.FocusedColumn.FieldName;

            switch (focusedColumnInpopupContainerControl)
            {
                case "ProductCode":
                    labelControl_ProductCodeInpopupContainerControlProductCode.Text = "قسمتی از کد کالا :";
                    break;

                case "ProductFanniCode":
                    labelControl_ProductCodeInpopupContainerControlProductCode.Text = "قسمتی از کد فنی کالا :";
                    break;

                // The name-search column is given the same label text as ProductCode.
                case "MultiSearchProductName":
                    labelControl_ProductCodeInpopupContainerControlProductCode.Text = "قسمتی از کد کالا :";
                    break;

                // Any other column clears the label, so the popup shows no prompt.
                default:
                    labelControl_ProductCodeInpopupContainerControlProductCode.Text = "";
                    break;
            }
        }

        /// <summary>
        /// Pressing Enter in the code editor starts a search: it sizes the popup, copies the typed
        /// text into the popup's search box, opens the popup and fills it asynchronously.
        /// </summary>
        private void RepositoryItemPopupContainerEdit_ProductCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (!(sender is PopupContainerEdit theEditor))
            {
                return;
            }

            if (e.KeyCode == Keys.Return)
            {
                // چنانچه عمليات ويرايش گريد بود خارج شويم  
                object theRecord = gridView1.GetRow(gridView1.FocusedRowHandle);
                // The search runs only when the focused row is not an existing invoice item
                // object, so pressing Enter on a saved line does nothing here.
                if (theRecord is InvoiceSItemGrid_DapperDATA)
                {
                    return;
                }


                // Convert.ToString turns a null EditValue into an empty string, so both null and
                // blank input leave through the next check.
                string theProductCode = System.Convert.ToString(theEditor.EditValue);

                if (theProductCode == "")
                {
                    return;
                }


                // Popup width and height are stored for each machine, keyed by the lowercased host
                // name.
                int PopupContainerEdit_ProductCodeWidth = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().ToLower(), "InvoiceSpopupContainerControl_ProductCodeWidth");
                int PopupContainerEdit_ProductCodeHeight = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().ToLower(), "InvoiceSpopupContainerControl_ProductCodeHeight");

                // The stored size is applied only when both values are positive. Otherwise the
                // popup keeps its current size.
                if (PopupContainerEdit_ProductCodeWidth > 0 && PopupContainerEdit_ProductCodeHeight > 0)
                {
                    popupContainerControl_ProductCode.Width = PopupContainerEdit_ProductCodeWidth;
                    popupContainerControl_ProductCode.Height = PopupContainerEdit_ProductCodeHeight;
                }


                // The field is set again here because KeyDown runs its refresh before the Popup
                // handler's value can be relied on.
                focusedColumnInpopupContainerControl = gridView1.FocusedColumn.FieldName;

                // Only the name-search column uses the partial-name query. Every other column goes
                // to the code-based refresh, which looks at the field once more.
                if (focusedColumnInpopupContainerControl == "MultiSearchProductName")
                {
                    textEdit_ProductCodeInpopupContainerControlProductName.EditValue = theProductCode;
                    theEditor.ShowPopup();

                    RefreshpopupGridByPartialProductName(theProductCode);
                }
                else
                {


                    textEdit_ProductCodeInpopupContainerControlProductCode.EditValue = theProductCode;
                    theEditor.ShowPopup();

                    RefreshpopupGridByProductCode(theProductCode);
                }



            }

        }

        /// <summary>
        /// Queries products whose name contains the given fragment. The second argument is true
        /// only when the first option of radio group radioGroup_InnerSearchTypeInPartialName is
        /// selected.
        /// </summary>
        List<ProductSearchInInvoiceFPopupContainerDapperDTO> GetproductByPartialProductName(string myPartialProductName)
        {

            return m_ProductDA.FindProductSearchByPartialProductNameInInvoiceFDTOByDapper(myPartialProductName, (radioGroup_InnerSearchTypeInPartialName.SelectedIndex == 0));

        }

        /// <summary>
        /// Queries products by a fragment of their product code. It is run with Task.Run and must
        /// not touch any controls.
        /// </summary>
        List<ProductSearchInInvoiceFPopupContainerDapperDTO> GetproductByCode(string myProductCode)
        {

            return m_ProductDA.FindProductSearchByProductCodeInInvoiceFDTOByDapper(myProductCode);

        }

        /// <summary>
        /// Same as GetproductByCode, but it matches on the technical code (ProductFanniCode).
        /// </summary>
        List<ProductSearchInInvoiceFPopupContainerDapperDTO> GetproductByFanniCode(string myProductCode)
        {

            return m_ProductDA.FindProductSearchByProductFanniCodeInInvoiceFDTOByDapper(myProductCode);

        }

        /// <summary>
        /// Fills the popup grid from a code query that runs on the thread pool. The code after the
        /// await resumes on the UI thread, so binding the grid and changing columns are allowed
        /// there. The loading panel stays up until the data is bound.
        /// </summary>
        async void RefreshpopupGridByProductCode(string myProductCode)
        {
            gridView_PopupContainerEdit_ProductCode.ShowLoadingPanel();

            var myNewDataSource = new List<ProductSearchInInvoiceFPopupContainerDapperDTO>();

            // The name search column searches by code here, as its label says. Any other focused
            // column than the code columns leaves the list empty, so the popup shows no rows.
            switch (focusedColumnInpopupContainerControl)
            {
                case "MultiSearchProductName":
                case "ProductCode":
                    myNewDataSource = await Task.Run(() => GetproductByCode(myProductCode));
                    break;

                case "ProductFanniCode":
                    myNewDataSource = await Task.Run(() => GetproductByFanniCode(myProductCode));
                    break;
            }

            // PopulateColumns rebuilds the columns from the DTO's properties on every refresh. The
            // column names indexed below must therefore match the property names of
            // ProductSearchInInvoiceFPopupContainerDapperDTO.
            gridControl_PopupContainerEdit_ProductCode.DataSource = myNewDataSource;
            gridControl_PopupContainerEdit_ProductCode.ForceInitialize();
            gridView_PopupContainerEdit_ProductCode.PopulateColumns(gridControl_PopupContainerEdit_ProductCode.DataSource);
            gridView_PopupContainerEdit_ProductCode.HideLoadingPanel();

            // The layout that CloseUp saved after the last successful pick is restored here, so
            // column order and widths carry over between searches.
            if (System.IO.File.Exists(SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName))
            {
                gridView_PopupContainerEdit_ProductCode.RestoreLayoutFromXml(SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName);
            }



            // The id columns are hidden and locked, so the user cannot show or filter them again
            // from the column menu.
            gridView_PopupContainerEdit_ProductCode.Columns["Product_AnbarId"].Visible = false;
            gridView_PopupContainerEdit_ProductCode.Columns["Product_AnbarId"].OptionsColumn.AllowShowHide = false;
            gridView_PopupContainerEdit_ProductCode.Columns["Product_AnbarId"].OptionsFilter.AllowFilter = false;

            gridView_PopupContainerEdit_ProductCode.Columns["AnbarId"].Visible = false;
            gridView_PopupContainerEdit_ProductCode.Columns["AnbarId"].OptionsColumn.AllowShowHide = false;
            gridView_PopupContainerEdit_ProductCode.Columns["AnbarId"].OptionsFilter.AllowFilter = false;

            gridView_PopupContainerEdit_ProductCode.Columns["ProductId"].Visible = false;
            gridView_PopupContainerEdit_ProductCode.Columns["ProductId"].OptionsColumn.AllowShowHide = false;
            gridView_PopupContainerEdit_ProductCode.Columns["ProductId"].OptionsFilter.AllowFilter = false;



            // The technical-code column is shown only when the kit string contains the token
            // "ProductFanniCode".
            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
            {
                gridView_PopupContainerEdit_ProductCode.Columns["ProductFanniCode"].Visible = false;
                gridView_PopupContainerEdit_ProductCode.Columns["ProductFanniCode"].OptionsColumn.AllowShowHide = false;
                gridView_PopupContainerEdit_ProductCode.Columns["ProductFanniCode"].OptionsFilter.AllowFilter = false;
            }

            // Supervisors see every column. Other users lose PurchasePrice unless ViewPhiKharid is
            // set, and lose Exist unless ViewExist is set.
            if (!HomePageForm.CurrentUser_Data.SuperVisor)
            {
                if (!HomePageForm.CurrentUser_Data.ViewPhiKharid)
                {
                    gridView_PopupContainerEdit_ProductCode.Columns["PurchasePrice"].Visible = false;
                    gridView_PopupContainerEdit_ProductCode.Columns["PurchasePrice"].OptionsColumn.AllowShowHide = false;
                    gridView_PopupContainerEdit_ProductCode.Columns["PurchasePrice"].OptionsFilter.AllowFilter = false;
                }

                if (!HomePageForm.CurrentUser_Data.ViewExist)
                {
                    gridView_PopupContainerEdit_ProductCode.Columns["Exist"].Visible = false;
                    gridView_PopupContainerEdit_ProductCode.Columns["Exist"].OptionsColumn.AllowShowHide = false;
                    gridView_PopupContainerEdit_ProductCode.Columns["Exist"].OptionsFilter.AllowFilter = false;
                }


            }


        }

        /// <summary>
        /// Same steps as RefreshpopupGridByProductCode, but it always runs the partial-name query
        /// and ignores the focused-column field.
        /// </summary>
        async void RefreshpopupGridByPartialProductName(string myPartialProductName)
        {

            gridView_PopupContainerEdit_ProductCode.ShowLoadingPanel();

            var myNewDataSource = new List<ProductSearchInInvoiceFPopupContainerDapperDTO>();

            myNewDataSource = await Task.Run(() => GetproductByPartialProductName(myPartialProductName));

            gridControl_PopupContainerEdit_ProductCode.DataSource = myNewDataSource;
            gridControl_PopupContainerEdit_ProductCode.ForceInitialize();
            gridView_PopupContainerEdit_ProductCode.PopulateColumns(gridControl_PopupContainerEdit_ProductCode.DataSource);
            gridView_PopupContainerEdit_ProductCode.HideLoadingPanel();

            // Restore and hiding run in the same order as in the code refresh, so the rights-based
            // hiding still wins over a saved layout.
            if (System.IO.File.Exists(SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName))
            {
                gridView_PopupContainerEdit_ProductCode.RestoreLayoutFromXml(SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName);
            }


            gridView_PopupContainerEdit_ProductCode.Columns["Product_AnbarId"].Visible = false;
            gridView_PopupContainerEdit_ProductCode.Columns["Product_AnbarId"].OptionsColumn.AllowShowHide = false;
            gridView_PopupContainerEdit_ProductCode.Columns["Product_AnbarId"].OptionsFilter.AllowFilter = false;

            gridView_PopupContainerEdit_ProductCode.Columns["AnbarId"].Visible = false;
            gridView_PopupContainerEdit_ProductCode.Columns["AnbarId"].OptionsColumn.AllowShowHide = false;
            gridView_PopupContainerEdit_ProductCode.Columns["AnbarId"].OptionsFilter.AllowFilter = false;

            gridView_PopupContainerEdit_ProductCode.Columns["ProductId"].Visible = false;
            gridView_PopupContainerEdit_ProductCode.Columns["ProductId"].OptionsColumn.AllowShowHide = false;
            gridView_PopupContainerEdit_ProductCode.Columns["ProductId"].OptionsFilter.AllowFilter = false;



            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
            {
                gridView_PopupContainerEdit_ProductCode.Columns["ProductFanniCode"].Visible = false;
                gridView_PopupContainerEdit_ProductCode.Columns["ProductFanniCode"].OptionsColumn.AllowShowHide = false;
                gridView_PopupContainerEdit_ProductCode.Columns["ProductFanniCode"].OptionsFilter.AllowFilter = false;
            }

            if (!HomePageForm.CurrentUser_Data.SuperVisor)
            {
                if (!HomePageForm.CurrentUser_Data.ViewPhiKharid)
                {
                    gridView_PopupContainerEdit_ProductCode.Columns["PurchasePrice"].Visible = false;
                    gridView_PopupContainerEdit_ProductCode.Columns["PurchasePrice"].OptionsColumn.AllowShowHide = false;
                    gridView_PopupContainerEdit_ProductCode.Columns["PurchasePrice"].OptionsFilter.AllowFilter = false;
                }

                if (!HomePageForm.CurrentUser_Data.ViewExist)
                {
                    gridView_PopupContainerEdit_ProductCode.Columns["Exist"].Visible = false;
                    gridView_PopupContainerEdit_ProductCode.Columns["Exist"].OptionsColumn.AllowShowHide = false;
                    gridView_PopupContainerEdit_ProductCode.Columns["Exist"].OptionsFilter.AllowFilter = false;
                }
            }

        }

        /// <summary>
        /// Turns a pick in the popup into an invoice line. It runs only when the popup closes
        /// normally with its value accepted. Escape, or closing without accepting, inserts nothing.
        /// </summary>
        private void RepositoryItemPopupContainerEdit_ProductCode_CloseUp(object sender, DevExpress.XtraEditors.Controls.CloseUpEventArgs e)
        {
            if (e.CloseMode == DevExpress.XtraEditors.PopupCloseMode.Normal && e.AcceptValue)
            {


                int theRowHandle = gridView_PopupContainerEdit_ProductCode.FocusedRowHandle;
                // The row handle must point to a real data row. This rules out the unset value,
                // the invalid handle, and group or filter rows.
                if (theRowHandle != int.MinValue && theRowHandle != GridControl.InvalidRowHandle && gridView_PopupContainerEdit_ProductCode.IsDataRow(theRowHandle))
                {

                    // Product_AnbarId is the key that is looked up below. ProductCode is passed on
                    // to the insert.
                    var theRecord = System.Convert.ToInt32(gridView_PopupContainerEdit_ProductCode.GetRowCellValue(theRowHandle, "Product_AnbarId"));

                    string theProductCode = System.Convert.ToString(gridView_PopupContainerEdit_ProductCode.GetRowCellValue(theRowHandle, "ProductCode"));


                    // It is stored before validation, so even a missing or inactive pick becomes
                    // the value that QueryPopUp later prefills on the filter row.
                    Last_Product_AnbarId_Selected = theRecord;
                    Product_AnbarDATA Dat = m_Product_AnbarDA.GetByIdByDapper(theRecord);

                    if (Dat == null)
                    {
                        // The warning sound is optional, and any failure to play urgent.wav from
                        // the startup folder is swallowed, so the message box below still appears.
                        if (SystemBeep == true)
                        {
                            try
                            {
                                Player.SoundLocation = Application.StartupPath + "\\urgent.wav";
                                Player.Play();

                            }
                            catch (System.Exception)
                            {

                            }
                        }

                        XtraMessageBox.Show(this, "کالای وارد شده یافت نشد", "اخطار",
                           MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        return;
                    }

                    // Inactive products are refused, and the warning includes the product name.
                    if (Dat.TheProduct.IsActive == false)
                    {
                        XtraMessageBox.Show(this, "کالای وارد شده غیر فعال می باشد\n" + Dat.TheProduct.ProductName, "اخطار",
                           MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        return;
                    }


                    // When the scale option is in use (kit check plus UsePosScaleTozinSadr), the
                    // gauge reading is used for the line.
                    if (SplashForm._Kit.IndexOf("PosScaleTozinSadr") > 0 && UsePosScaleTozinSadr == true)
                    {
                        decimal tozinValue;

                        tozinValue = new decimal();
                        // TryParse uses the current culture and leaves tozinValue at 0 when
                        // parsing fails. For example, the text "1.250" gives 1.250, which is
                        // positive, so it is passed with the flag set; a blank gauge gives 0 and
                        // falls to the plain insert.
                        decimal.TryParse(digitalGauge_TozinSadrScaleValue.Text, out tozinValue);

                        if (tozinValue > 0)
                        {
                            // Every branch inserts quantity 1 in the product's own UOM. Only the
                            // scale flag and the scale value change between branches.
                            insertProductIntoGridview(Dat, Dat.TheProduct.UOMId, 1, theProductCode, true, true, tozinValue, false, 0, false, 0, 0);
                        }
                        else
                        {
                            insertProductIntoGridview(Dat, Dat.TheProduct.UOMId, 1, theProductCode, true, false, 0, false, 0, false, 0, 0);
                        }
                    }
                    else
                    {
                        insertProductIntoGridview(Dat, Dat.TheProduct.UOMId, 1, theProductCode, true, false, 0, false, 0, false, 0, 0);
                    }


                    // Moves focus back into the main grid straight after the insert, so the next
                    // code or quantity can be typed right away.
                    SelectActiveRowAndColumn();


                    try
                    {
                        // The popup layout is saved after every successful pick. A failure is only
                        // shown to the user and does not undo the line that was just inserted.
                        gridView_PopupContainerEdit_ProductCode.SaveLayoutToXml(SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName);

                    }
                    catch (System.Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
                    }

                }
            }
        }



        /// <summary>
        /// Moves focus after a change to the lines. It refreshes the grid, starts on the
        /// auto-filter row and then, depending on FewOneAtInvoice and the row count, moves to the
        /// Few cell or the first visible column.
        /// </summary>
        void SelectActiveRowAndColumn()
        {
            var MyGridView = gridView1;
            // RefreshData comes first so that the row count and the row positions used below
            // include the line that was just added.
            MyGridView.RefreshData();
            MyGridView.GridControl.Focus();

            MyGridView.FocusedRowHandle = GridControl.AutoFilterRowHandle;
            MyGridView.SelectRow(MyGridView.FocusedRowHandle);

            // When FewOneAtInvoice is off, the cursor should land on the quantity of the line just
            // entered, if the Few column is visible.
            if (FewOneAtInvoice == false)
            {



                //چنانچه در گريد رکورد وجود داشت همان را انتخاب کنيم  
                if ((MyGridView.GridControl.DataSource as IEnumerable<InvoiceSItemGrid_DapperDATA>).ToList().Count > 0)
                {
                    // MovePrev steps off the filter row and then Few is focused, so the quantity
                    // can be typed at once.
                    if (MyGridView.Columns["Few"].Visible == true)
                    {
                        MyGridView.MovePrev();
                        MyGridView.FocusedColumn = MyGridView.Columns["Few"];
                    }
                    else
                    {
                        MyGridView.FocusedRowHandle = GridControl.AutoFilterRowHandle;
                        // The count checks guard VisibleColumns[0] for the case where every column
                        // is hidden.
                        if (MyGridView.VisibleColumns.Count > 0)
                        {
                            MyGridView.FocusedColumn = MyGridView.VisibleColumns[0];
                        }
                    }
                }
                else
                {
                    MyGridView.FocusedRowHandle = GridControl.AutoFilterRowHandle;
                    if (MyGridView.VisibleColumns.Count > 0)
                    {
                        MyGridView.FocusedColumn = MyGridView.VisibleColumns[0];
                    }
                }

            }
            else
            {
                // When FewOneAtInvoice is on, focus stays on the filter row at its first visible
                // column, ready for the next product code.
                if (MyGridView.VisibleColumns.Count > 0)
                {
                    MyGridView.FocusedColumn = MyGridView.VisibleColumns[0];
                }

            }


            // Closing and reopening the editor binds it to the newly focused cell, so typing goes
            // straight in without a click.
            MyGridView.HideEditor();
            MyGridView.ShowEditor();

        }



        /// <summary>
        /// Handles '+' in the code editor as a shortcut that changes the quantity of the focused
        /// line through a dialog. Other keys pass through untouched.
        /// </summary>
        private void RepositoryItemPopupContainerEdit_ProductCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(sender is PopupContainerEdit))
            {
                return;
            }
            var theRowHandle = gridView1.FocusedRowHandle;

            // No valid focused row means there is nothing to change, so the key is not handled.
            if (theRowHandle == Int32.MinValue || theRowHandle == GridControl.InvalidRowHandle)
            {
                return;
            }

            if (e.KeyChar == '+')
            {
                // '+' is marked handled before the row check, so it never reaches the editor's
                // text, even on a row that is not an invoice item.
                e.Handled = true;

                if (!((gridView1.GetRow(theRowHandle)) is InvoiceSItemGrid_DapperDATA))
                {
                    return;
                }

                ChangeRowFewInvoiceForm frm = new ChangeRowFewInvoiceForm();

                // Only OK applies the value. Cancel leaves the line's quantity as it was.
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    CallFewChanged(theRowHandle, frm.myNewFew);

                    SelectActiveRowAndColumn();


                }
                // A form shown with ShowDialog is not disposed when it closes, so it is disposed
                // here on every path after the dialog.
                frm.Dispose();

                return;
            }




        }

        /// <summary>
        /// Opens the product lookup popup as soon as a key is pressed in an empty editor.
        /// </summary>
        private void RepositoryItemGridLookUpEdit_Product_AnbarId_QueryProcessKey(object sender, DevExpress.XtraEditors.Controls.QueryProcessKeyEventArgs e)
        {
            if (!(sender is GridLookUpEdit Editor))
                return;
            if (Editor.EditValue == null)
            {
                // BeginInvoke delays ShowPopup until the current key handling has finished, so the
                // popup does not open while the key is still being processed.
                this.BeginInvoke(new Action(() =>
                {
                    Editor.ShowPopup();
                }));
            }

        }

        /// <summary>
        /// Prepares the product lookup popup before it opens: it matches the main grid's font, may
        /// prefill the last pick, and rebuilds, restores and filters the popup's columns.
        /// </summary>
        private void RepositoryItemGridLookUpEdit_Product_AnbarId_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            GridLookUpEdit Editor = sender as GridLookUpEdit;
            if (Editor == null)
            {
                return;
            }






            // Matches the popup's row font to the main grid so both grids read alike.
            Editor.Properties.View.Appearance.Row.Font = gridView1.Appearance.Row.Font;

            Editor.Properties.PopupView.OptionsBehavior.ParmidaSearchArabicSupport = false;




            // Prefilling happens only on the filter row, and only after CloseUp has stored a
            // positive Product_AnbarId.
            if (gridView1.FocusedRowHandle == GridControl.AutoFilterRowHandle)
            {
                if (Last_Product_AnbarId_Selected > 0)
                {
                    Editor.EditValue = Last_Product_AnbarId_Selected;
                    // After the last pick is put in as EditValue, a Backspace keystroke is sent to
                    // the focused control.
                    SendKeys.Send("{BACKSPACE}");
                }
            }


            // Columns are rebuilt before the saved layout is restored, and the hiding below runs
            // last. That keeps a saved layout from showing columns that rights or licensing should
            // hide.
            Editor.Properties.PopulateViewColumns();
            if (System.IO.File.Exists(SavedGridLookUpEdit_Product_AnbarIdGridViewLayoutFileName))
            {
                Editor.Properties.PopupView.RestoreLayoutFromXml(SavedGridLookUpEdit_Product_AnbarIdGridViewLayoutFileName);
            }




            // The hiding is skipped when no columns were generated, for example when the popup has
            // no data source yet.
            if (Editor.Properties.PopupView.Columns.Count > 0)
            {
                // چنانچه اجازه فرهنگي نداريم بعني اجازه نداريم  قيمت خريد را ببينيم مخفي اش کنيم
                Editor.Properties.PopupView.Columns["Product_AnbarId"].Visible = false;
                Editor.Properties.PopupView.Columns["Product_AnbarId"].OptionsColumn.AllowShowHide = false;
                Editor.Properties.PopupView.Columns["Product_AnbarId"].OptionsFilter.AllowFilter = false;

                Editor.Properties.PopupView.Columns["AnbarId"].Visible = false;
                Editor.Properties.PopupView.Columns["AnbarId"].OptionsColumn.AllowShowHide = false;
                Editor.Properties.PopupView.Columns["AnbarId"].OptionsFilter.AllowFilter = false;

                Editor.Properties.PopupView.Columns["ProductId"].Visible = false;
                Editor.Properties.PopupView.Columns["ProductId"].OptionsColumn.AllowShowHide = false;
                Editor.Properties.PopupView.Columns["ProductId"].OptionsFilter.AllowFilter = false;


                // Same kit rule as in the popup grid: the technical code is hidden unless the kit
                // string contains "ProductFanniCode".
                if( SplashForm._Kit.IndexOf("ProductFanniCode")<0)
                {
                    Editor.Properties.PopupView.Columns["ProductFanniCode"].Visible = false;
                    Editor.Properties.PopupView.Columns["ProductFanniCode"].OptionsColumn.AllowShowHide = false;
                    Editor.Properties.PopupView.Columns["ProductFanniCode"].OptionsFilter.AllowFilter = false;
                }
                
                // Same rights rule as in the popup grid: supervisors see everything, and other
                // users need ViewPhiKharid to see PurchasePrice and ViewExist to see Exist.
                if (!HomePageForm.CurrentUser_Data.SuperVisor)
                {
                    if (!HomePageForm.CurrentUser_Data.ViewPhiKharid)
                    {
                        Editor.Properties.PopupView.Columns["PurchasePrice"].Visible = false;
                        Editor.Properties.PopupView.Columns["PurchasePrice"].OptionsColumn.AllowShowHide = false;
                        Editor.Properties.PopupView.Columns["PurchasePrice"].OptionsFilter.AllowFilter = false;
                    }

                    if (!HomePageForm.CurrentUser_Data.ViewExist)
                    {
                        Editor.Properties.PopupView.Columns["Exist"].Visible = false;
                        Editor.Properties.PopupView.Columns["Exist"].OptionsColumn.AllowShowHide = false;
                        Editor.Properties.PopupView.Columns["Exist"].OptionsFilter.AllowFilter = false;
                    }


                }

            }

        }
    }
}
