/*
 * Handles the invoice item grid's editors for picking products and editing rows: a product-code
 * popup that searches by code, a grid lookup keyed on Product_AnbarId, a row-description button,
 * two time editors and a row-number indicator. Both product paths finish the same way: the chosen
 * entry is reloaded through m_Product_AnbarDA, rejected with a warning if it is missing or
 * inactive, optionally weighed on the scale, then added with insertProductIntoGridview and
 * followed by SelectActiveRowAndColumn. The popup path relies on state kept between events: the
 * Popup handler stores the focused column in focusedColumnInpopupContainerControl, and
 * RefreshpopupGrid later reads it to choose the search. Last_Product_AnbarId_Selected is written
 * by both close handlers and read when the lookup opens on the new-item row. Popup grid layouts
 * are restored from and saved to XML files, and the column hiding based on kit and user rights is
 * applied again after each restore.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceDForm : Welvevik.WinUI.Forms.MySimpleBasedSizableForm
    {
        #region "gridLookUpEdit_Product_AnbarId"


        /// <summary>
        /// Shows one-based row numbers in the row indicator column, so data row handle 0 displays
        /// "1" and handle 4 displays "5".
        /// </summary>
        private void View_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Returns unless the sender is a GridView, so the handler does nothing if it is
            // attached to another view type.
            if (!(sender is DevExpress.XtraGrid.Views.Grid.GridView))
                return;
            // Negative handles, such as the new-item row, group rows or the auto-filter row, keep
            // their default indicator, because a "+1" number would be meaningless for them.
            if (!e.Info.IsRowIndicator || e.RowHandle < 0)
                return;
            e.Info.DisplayText = (e.RowHandle + 1).ToString();
        }
        #endregion

        #region "repositoryItemButtonEdit_RowDescription"


        /// <summary>
        /// Lets the user choose a predefined comment for the focused invoice row; the choice can
        /// also raise or lower that row's price.
        /// </summary>
        private void RepositoryItemButtonEdit_RowDescription_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (!(sender is DevExpress.XtraEditors.ButtonEdit))
                return;

            // Returns when the focused row is not a bound item row, for example the new-item row,
            // so the comment dialog only opens for rows that already hold a product.
            var SelectedRow = gridView1.GetRow(gridView1.FocusedRowHandle) as MODEL.DapperDATA.InvoiceDItemGrid_DapperDATA;
            if (SelectedRow == null)
                return;

            // The dialog reports its result through frm.myData; a null value is taken as a cancel
            // and nothing changes.
            var frm = new RestInvoiceCommentButtonsForm();
            frm.ShowDialog();
            if (frm.myData == null)
                return;

            //عنوان آبجکت از این قسمت استخراج می گردد
            decimal myOldPrice = SelectedRow.Price;
            // The old values are read before any cell is set, so both the appended description and
            // the price arithmetic use the row's state before the dialog.
            string myOldDescription = SelectedRow.Description;



            // The per-PC setting is looked up by the trimmed, lower-cased host name. If
            // NewRowComment is off, the chosen comment replaces the description; if it is on, the
            // comment is appended after a space, so "Large" plus "No ice" becomes "Large No ice".
            if (!m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "NewRowComment"))
            {
                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "Description", frm.myData.RestInvoiceComment);
            }
            else
            {
                string myNewComment = myOldDescription + " " + frm.myData.RestInvoiceComment;
                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "Description", myNewComment);
            }

            // The description is already written at this point, so even a refused price cut keeps
            // the new comment. When PriceAddedValue is zero, the price is left alone.
            if (frm.myData.PriceAddedValue > 0)
            {
                // Increase example: old price 100000 plus 5000 gives 105000. CallPriceChanged is
                // used here and the Price cell is not set directly, so the row's dependent values
                // go through the form's normal price-change logic.
                decimal myNewPrice = myOldPrice + frm.myData.PriceAddedValue;
                CallPriceChanged(gridView1.FocusedRowHandle, myNewPrice);
            }
            else if (frm.myData.PriceAddedValue < 0)
            {
                decimal myNewPrice = myOldPrice + frm.myData.PriceAddedValue;
                // Decrease example: 100000 plus -30000 gives 70000 and is applied. With -100000 or
                // -120000 the result is 0 or below, the price is kept and a warning is shown.
                if (myNewPrice > 0)
                {
                    CallPriceChanged(gridView1.FocusedRowHandle, Math.Abs(myNewPrice));
                }
                else
                {
                    XtraMessageBox.Show
                   (this, "کاربر گرامی : \n\nکاهش قیمت بیشتر از حد مجاز");
                }
            }
        }
        #endregion //doneEventGridViewRowDesciption

        #region "repositoryItemPopupContainerEdit_ProductCode"
        #region "Popup"
        /// <summary>
        /// Runs when the product-code popup opens. It stores the focused column's field name, which
        /// RefreshpopupGrid later switches on, and sets the search label to match that column.
        /// </summary>
        private void RepositoryItemPopupContainerEdit_ProductCode_Popup(object sender, EventArgs e)
        {
            if (!(sender is DevExpress.XtraEditors.PopupContainerEdit))
                return;

            //اگر کالا جستجو می شد
            //این گزینه تست می شود
            focusedColumnInpopupContainerControl = gridView1.FocusedColumn.FieldName;
            switch (focusedColumnInpopupContainerControl)
            {
                case "ProductCode":
                    labelControl_ProductCodeInpopupContainerControlProductCode.Text = "قسمتی از کد کالا :";
                    break;
                case "ProductFanniCode":
                    labelControl_ProductCodeInpopupContainerControlProductCode.Text = "قسمتی از کد فنی کالا :";
                    break;
                // For any column other than the two code columns, the label is blank and
                // RefreshpopupGrid will load an empty list.
                default:
                    labelControl_ProductCodeInpopupContainerControlProductCode.Text = "";
                    break;
            }
        }
        #endregion //popup

        #region "KeyDown"

        /// <summary>
        /// On Enter, opens the popup and searches for products whose code contains the typed text.
        /// Other keys are ignored here.
        /// </summary>
        private void RepositoryItemPopupContainerEdit_ProductCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (!(sender is DevExpress.XtraEditors.PopupContainerEdit))
                return;

            //When Enter Press then Search in products 
            //to find codeNumber 
            //عملیات جستجو روی کدواحد صورت می گیرد
            if (e.KeyCode == Keys.Return)
            {
              //If User in second Row then :==> Nothing :== We Pass BoardCast code
                if (gridView1.GetRow(gridView1.FocusedRowHandle) is MODEL.DapperDATA.InvoiceDItemGrid_DapperDATA)
                    return;

                // Convert.ToString turns a null EditValue into an empty string, so an untouched
                // editor stops at the empty check just as blank text does.
                var popupTextEdit = sender as DevExpress.XtraEditors.PopupContainerEdit;
                var codenumber = Convert.ToString(popupTextEdit.EditValue);
                if (codenumber == "")
                    return;

                // Copies the typed text into the popup's own search box so the user sees what was
                // searched. The popup is opened before the search so the Popup handler has already
                // stored the focused column that RefreshpopupGrid reads.
                textEdit_ProductCodeInpopupContainerControlProductCode.EditValue = codenumber;
                popupTextEdit.ShowPopup();
                RefreshpopupGrid(codenumber);
            }
        }


        /// <summary>
        /// Wraps the data-access search by product code so it can be passed as a lambda to
        /// Task.Run.
        /// </summary>
        private List<MODEL.DapperDTO.ProductSearchInInvoiceFPopupContainerDapperDTO> GetproductByCode(string myProductCode)
        {
            return m_ProductDA.FindProductSearchByProductCodeInInvoiceFDTOByDapper(myProductCode);
        }

        /// <summary>
        /// Same as GetproductByCode but searches the ProductFanniCode column.
        /// </summary>
        private List<MODEL.DapperDTO.ProductSearchInInvoiceFPopupContainerDapperDTO> GetproductByFanniCode(string myProductCode)
        {
            return m_ProductDA.FindProductSearchByProductFanniCodeInInvoiceFDTOByDapper(myProductCode);
        }


        /// <summary>
        /// Loads the search results into the popup grid and sets up its columns. It is async void,
        /// so KeyDown returns at once while the query runs on a thread-pool thread; the code after
        /// each await resumes on the UI thread, which is what lets it touch the grid controls.
        /// </summary>
        async private void RefreshpopupGrid(string myProductCode)
        {
            gridView_PopupContainerEdit_ProductCode.ShowLoadingPanel();
            // Starts with an empty list, so the default case binds an empty grid and clears any
            // earlier results.
            List<MODEL.DapperDTO.ProductSearchInInvoiceFPopupContainerDapperDTO> result = new List<MODEL.DapperDTO.ProductSearchInInvoiceFPopupContainerDapperDTO>();
            switch (focusedColumnInpopupContainerControl)
            {
                case "ProductCode":
                    result = await System.Threading.Tasks.Task.Run(() => GetproductByCode(myProductCode));
                    break;
                case "ProductFanniCode":
                    result = await System.Threading.Tasks.Task.Run(() => GetproductByFanniCode(myProductCode));
                    break;
                default:
                    break;
            }

            // After a new DataSource is bound, ForceInitialize and PopulateColumns rebuild the
            // columns from the result type's properties. All per-column settings below must
            // therefore be applied again on every refresh.
            gridControl_PopupContainerEdit_ProductCode.DataSource = result;
            gridControl_PopupContainerEdit_ProductCode.ForceInitialize();
            gridView_PopupContainerEdit_ProductCode.PopulateColumns(gridControl_PopupContainerEdit_ProductCode.DataSource);
            gridView_PopupContainerEdit_ProductCode.HideLoadingPanel();
            #region Colums

            // The three key columns are hidden and locked out of the column chooser and filters.
            // They are still in the data, and the CloseUp handler reads Product_AnbarId and
            // ProductCode from the focused row.
            gridView_PopupContainerEdit_ProductCode.Columns["Product_AnbarId"].Visible = false;
            gridView_PopupContainerEdit_ProductCode.Columns["Product_AnbarId"].OptionsColumn.AllowShowHide = false;
            gridView_PopupContainerEdit_ProductCode.Columns["Product_AnbarId"].OptionsFilter.AllowFilter = false;
            gridView_PopupContainerEdit_ProductCode.Columns["AnbarId"].Visible = false;
            gridView_PopupContainerEdit_ProductCode.Columns["AnbarId"].OptionsColumn.AllowShowHide = false;
            gridView_PopupContainerEdit_ProductCode.Columns["AnbarId"].OptionsFilter.AllowFilter = false;
            gridView_PopupContainerEdit_ProductCode.Columns["ProductId"].Visible = false;
            gridView_PopupContainerEdit_ProductCode.Columns["ProductId"].OptionsColumn.AllowShowHide = false;
            gridView_PopupContainerEdit_ProductCode.Columns["ProductId"].OptionsFilter.AllowFilter = false;

            // The saved layout is restored only if its file exists; on first use the default
            // column order is kept. The file is written by the CloseUp handler.
            if (System.IO.File.Exists(SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName))
            {
                gridView_PopupContainerEdit_ProductCode.RestoreLayoutFromXml
                    (SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName);
            }

            // This runs after the layout restore, so a saved layout cannot bring back the
            // ProductFanniCode column when "ProductFanniCode" does not appear in SplashForm._Kit.
            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
            {
                gridView_PopupContainerEdit_ProductCode.Columns["ProductFanniCode"].Visible = false;
                gridView_PopupContainerEdit_ProductCode.Columns["ProductFanniCode"].OptionsColumn.AllowShowHide = false;
                gridView_PopupContainerEdit_ProductCode.Columns["ProductFanniCode"].OptionsFilter.AllowFilter = false;
            }

           
            #endregion

            // Supervisors see every column. Other users lose PurchasePrice without ViewPhiKharid
            // and Exist without ViewExist, and these columns are also hidden after the layout
            // restore so saved layouts cannot reveal them.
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
        #endregion //keydown
        #region "CloseUp"

        /// <summary>
        /// Adds the product the user accepted in the popup grid. Escape, cancel or any close mode
        /// other than Normal leaves the invoice unchanged.
        /// </summary>
        private void RepositoryItemPopupContainerEdit_ProductCode_CloseUp(object sender, DevExpress.XtraEditors.Controls.CloseUpEventArgs e)
        {
            if (e.CloseMode != DevExpress.XtraEditors.PopupCloseMode.Normal || !e.AcceptValue)
                return;

            int SelectedRowHandle = gridView_PopupContainerEdit_ProductCode.FocusedRowHandle;
            // int.MinValue is the invalid handle (no focused row), and the auto-filter row holds
            // filter input, not a product, so both are skipped. IsDataRow then also rules out
            // group rows.
            if (SelectedRowHandle == int.MinValue || SelectedRowHandle == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
                return;

            if (!gridView_PopupContainerEdit_ProductCode.IsDataRow(SelectedRowHandle))
                return;

            var Product_AnbarId = Convert.ToInt32(gridView_PopupContainerEdit_ProductCode.GetRowCellValue(SelectedRowHandle, "Product_AnbarId"));
            var productCode = Convert.ToString(gridView_PopupContainerEdit_ProductCode.GetRowCellValue(SelectedRowHandle, "ProductCode"));

            // The id is remembered before the existence and active checks, so a later lookup on
            // the new-item row is prefilled with this id even if the product is then rejected.
            Last_Product_AnbarId_Selected = Product_AnbarId;
            // The product is reloaded by id and not taken from the popup row, so the checks below
            // use current data and the popup may have been filled earlier.
            var myProduct_AnbarData = m_Product_AnbarDA.GetByIdByDapper(Product_AnbarId);
            //Check for nullability
            if (myProduct_AnbarData == null)
            {
                // A warning sound is played only if SystemBeep is on for this host. Any failure in
                // setting or playing the sound file is swallowed, so a missing urgent.wav never
                // blocks the warning box below.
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
                XtraMessageBox.Show(this, "کالای وارد شده یافت نشد", "اخطار", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                return;
            }

            //Check for Active Status
            if (!myProduct_AnbarData.TheProduct.IsActive)
            {
                XtraMessageBox.Show(this, "کالای وارد شده غیر فعال می باشد\n"
                                        + myProduct_AnbarData.TheProduct.ProductName, "اخطار", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                return;
            }

            // Scale reading: when decimal.TryParse fails on the gauge text, myDC stays 0. For a
            // Tarazoee product, a reading such as "1.250" adds a row with the weight passed in
            // place of the 0 and the sixth argument set to true. An empty or zero reading shows a
            // warning and adds nothing.
            if (SplashForm._Kit.IndexOf("ComScale") > 0 && UseComScale)
            {
                decimal myDC = 0;
                decimal.TryParse(digitalGauge_ComScaleValue.Text, out myDC);
                if (myProduct_AnbarData.TheProduct.Tarazoee)
                {
                    if (myDC > 0)
                    {
                        insertProductIntoGridview(myProduct_AnbarData, myProduct_AnbarData.TheProduct.UOMId, 1
                            , productCode, true, true, myDC, false, 0, false, 0, 0);
                    }
                    else
                    {
                        XtraMessageBox.Show
                        (this, "کاربر گرامی : \n\nوزن کالای ترازویی باید بیشتر از صفر باشد");
                    }

                }
                else
                {
                    // A product that is not Tarazoee is added with the same arguments as the
                    // non-scale path, whatever the gauge shows.
                    insertProductIntoGridview(myProduct_AnbarData, myProduct_AnbarData.TheProduct.UOMId, 1
                        , productCode, true, false, 0, false, 0, false, 0, 0);
                }
            }
            else
            {
                insertProductIntoGridview(myProduct_AnbarData, myProduct_AnbarData.TheProduct.UOMId, 1
                 , productCode, true, false, 0, false, 0, false, 0, 0);
            }

            // The layout is saved after the row has been added, so a failure to save only shows
            // its error message and does not undo the insertion.
            SelectActiveRowAndColumn();

            //Save GridViewLayOut
            try
            {
                gridView_PopupContainerEdit_ProductCode.SaveLayoutToXml(SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName);
            }
            catch (System.Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }

        }
        #endregion //CloseUp

        #region "KeyPress"
        /// <summary>
        /// Typing '+' in the product-code cell opens a dialog to change the focused row's quantity
        /// (Few) instead of entering the character.
        /// </summary>
        private void RepositoryItemPopupContainerEdit_ProductCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(sender is DevExpress.XtraEditors.PopupContainerEdit))
                return;

            int SelectedRowHandle = gridView1.FocusedRowHandle;
            // The invalid handle and the auto-filter row are ignored before any key is checked, so
            // in those cases '+' is typed normally.
            if (SelectedRowHandle == int.MinValue || SelectedRowHandle == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
                return;

            //When '+' pressed then system August manual number of invoiced item
            if (e.KeyChar == '+')
            {
                // Handled is set before the row check, so '+' is swallowed even on rows with no
                // product, such as the new-item row, where no dialog opens.
                e.Handled = true;
                if (!(gridView1.GetRow(SelectedRowHandle) is MODEL.DapperDATA.InvoiceDItemGrid_DapperDATA))
                    return;

                Forms.ChangeRowFewInvoiceForm frm = new ChangeRowFewInvoiceForm();
                if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // After an OK, the change goes through CallFewChanged, and focus moves to the
                    // new-item row so the next product can be entered at once. The dialog is
                    // disposed whatever its result.
                    CallFewChanged(SelectedRowHandle, frm.myNewFew);
                    DevExpress.XtraGrid.Views.Grid.GridView myView = gridView1;
                    myView.GridControl.Focus();
                    myView.FocusedRowHandle = DevExpress.XtraGrid.GridControl.NewItemRowHandle;
                    myView.SelectRow(DevExpress.XtraGrid.GridControl.NewItemRowHandle);
                }
                frm.Dispose();
            }
        }
        #endregion //keyPress
        #endregion // PopupContainerEdit

        #region "Product_AnbarId"
        #region "QueryProcessKey"
        /// <summary>
        /// When a key reaches the lookup while it has no value, its popup is opened. BeginInvoke
        /// delays ShowPopup until the current key handling has finished.
        /// </summary>
        private void RepositoryItemGridLookUpEdit_Product_AnbarId_QueryProcessKey(object sender, DevExpress.XtraEditors.Controls.QueryProcessKeyEventArgs e)
        {
            DevExpress.XtraEditors.GridLookUpEdit gridlookUpEdit = sender as DevExpress.XtraEditors.GridLookUpEdit;
            if (gridlookUpEdit == null)
                return;

            if (gridlookUpEdit.EditValue == null)
            {
                BeginInvoke(new Action(() => gridlookUpEdit.ShowPopup()));
            }
        }
        #endregion //QueryProcessKey

        #region "QueryPopup"
        /// <summary>
        /// Sets up the product lookup popup each time before it opens: same row font as the invoice
        /// grid, prefilled last choice on the new-item row, rebuilt columns, saved layout and
        /// hidden columns.
        /// </summary>
        private void RepositoryItemGridLookUpEdit_Product_AnbarId_QueryPopUp(object sender, CancelEventArgs e)
        {
            DevExpress.XtraEditors.GridLookUpEdit gridlookUpEdit = sender as DevExpress.XtraEditors.GridLookUpEdit;
            if (gridlookUpEdit == null)
                return;

            gridlookUpEdit.Properties.View.Appearance.Row.Font = gridView1.Appearance.Row.Font;
            // ParmidaSearchArabicSupport is set to false on the popup view every time the popup
            // opens.
            gridlookUpEdit.Properties.PopupView.OptionsBehavior.ParmidaSearchArabicSupport = false;

            //دراصل هاندلی که برنامه در زمان بازشابی جدول زمان ایجاد فعال کردن جدول بار دوم ایجاد می کند
            //همان هندل شماره 2147483647 می باشد
            //ماتریس هوشیاری باعث آنچه می گردد که با رسیدن برنامه به همان هندل مذکور
            //در زمان ایجاد گرید ردیفی کدکالا وارد جدول گردد
            //بنابراین در این منطقه جدول تنها زمانی سعی در نمایان کردن آخرین کالای انتخاب شده در رسید دارد
            //که بازشدن جدول مذکور در زمان مشخص گردد
            //بنابراین پس از باز کردن جدول مذکور درطی 3 دستور زیر در ردیف مناسب و ستون مناسب قرار می گیرم
            if (gridView1.FocusedRowHandle == DevExpress.XtraGrid.GridControl.NewItemRowHandle && Last_Product_AnbarId_Selected > 0)
            {
                // The prefill happens only on the new-item row and only after an earlier
                // selection, because Last_Product_AnbarId_Selected starts out not above 0. The
                // queued Backspace keystroke is then sent to whichever control has focus.
                gridlookUpEdit.EditValue = Last_Product_AnbarId_Selected;
                System.Windows.Forms.SendKeys.Send("{BACKSPACE}");
            }
            // PopulateViewColumns recreates the view's columns, so the saved layout and the hiding
            // below must be reapplied after it, in this order.
            gridlookUpEdit.Properties.PopulateViewColumns();
            //View Saved Layout
            if (System.IO.File.Exists(SavedGridLookUpEdit_Product_AnbarIdGridViewLayoutFileName))
            {
                gridlookUpEdit.Properties.PopupView.RestoreLayoutFromXml(SavedGridLookUpEdit_Product_AnbarIdGridViewLayoutFileName);

            }
            // The Count check skips all column work when the view has no columns, since every
            // lookup below indexes a column by name.
            if (gridlookUpEdit.Properties.PopupView.Columns.Count > 0)
            {
                gridlookUpEdit.Properties.PopupView.Columns["Product_AnbarId"].Visible = false;
                gridlookUpEdit.Properties.PopupView.Columns["Product_AnbarId"].OptionsColumn.AllowShowHide = false;
                gridlookUpEdit.Properties.PopupView.Columns["Product_AnbarId"].OptionsFilter.AllowFilter = false;
                gridlookUpEdit.Properties.PopupView.Columns["AnbarId"].Visible = false;
                gridlookUpEdit.Properties.PopupView.Columns["AnbarId"].OptionsColumn.AllowShowHide = false;
                gridlookUpEdit.Properties.PopupView.Columns["AnbarId"].OptionsFilter.AllowFilter = false;
                gridlookUpEdit.Properties.PopupView.Columns["ProductId"].Visible = false;
                gridlookUpEdit.Properties.PopupView.Columns["ProductId"].OptionsColumn.AllowShowHide = false;
                gridlookUpEdit.Properties.PopupView.Columns["ProductId"].OptionsFilter.AllowFilter = false;

                // As in the code-search popup, ProductFanniCode is hidden when the kit string
                // lacks it, and PurchasePrice and Exist are hidden for non-supervisors without the
                // matching rights. All of this happens after the layout restore, so saved layouts
                // cannot override it.
                if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
                {
                    gridlookUpEdit.Properties.PopupView.Columns["ProductFanniCode"].Visible = false;
                    gridlookUpEdit.Properties.PopupView.Columns["ProductFanniCode"].OptionsColumn.AllowShowHide = false;
                    gridlookUpEdit.Properties.PopupView.Columns["ProductFanniCode"].OptionsFilter.AllowFilter = false;
                }


                if (!HomePageForm.CurrentUser_Data.SuperVisor)
                {
                    if (!HomePageForm.CurrentUser_Data.ViewPhiKharid)
                    {
                        gridlookUpEdit.Properties.PopupView.Columns["PurchasePrice"].Visible = false;
                        gridlookUpEdit.Properties.PopupView.Columns["PurchasePrice"].OptionsColumn.AllowShowHide = false;
                        gridlookUpEdit.Properties.PopupView.Columns["PurchasePrice"].OptionsFilter.AllowFilter = false;
                    }

                    if (!HomePageForm.CurrentUser_Data.ViewExist)
                    {
                        gridlookUpEdit.Properties.PopupView.Columns["Exist"].Visible = false;
                        gridlookUpEdit.Properties.PopupView.Columns["Exist"].OptionsColumn.AllowShowHide = false;
                        gridlookUpEdit.Properties.PopupView.Columns["Exist"].OptionsFilter.AllowFilter = false;
                    }
                }
                var tag = HomePageForm.TAG_CODE;
                // AnbarName is hidden only for the four listed HomePageForm.TAG_CODE values; other
                // values, including null, keep the column.
                if (tag == "10" || tag == "11" || tag == "20" || tag == "21")
                {
                    gridlookUpEdit.Properties.PopupView.Columns["AnbarName"].Visible = false;
                    gridlookUpEdit.Properties.PopupView.Columns["AnbarName"].OptionsColumn.AllowShowHide = false;
                    gridlookUpEdit.Properties.PopupView.Columns["AnbarName"].OptionsFilter.AllowFilter = false;
                }
            }
        }
        #endregion //QueryPopup

        #region "Close"
        /// <summary>
        /// Saves the lookup layout on every close, even a cancelled one, then adds the accepted
        /// product to the invoice grid.
        /// </summary>
        private void RepositoryItemGridLookUpEdit_Product_AnbarId_CloseUp(object sender, DevExpress.XtraEditors.Controls.CloseUpEventArgs e)
        {
            DevExpress.XtraEditors.GridLookUpEdit gridlookUpEdit = sender as DevExpress.XtraEditors.GridLookUpEdit;
            if (gridlookUpEdit == null)
                return;

            //Save grid layout
            try
            {
                // A failed save only shows the exception message, and the handler then continues
                // to process the selection.
                gridlookUpEdit.Properties.PopupView.SaveLayoutToXml(SavedGridLookUpEdit_Product_AnbarIdGridViewLayoutFileName);

            }
            catch (System.Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }

            if (e.Value != null && e.CloseMode == DevExpress.XtraEditors.PopupCloseMode.Normal && e.AcceptValue)
            {
                // The accepted key value is turned back into its data-source row; rows that are
                // missing or not of the expected DTO type are ignored.
                object newSelectedRow = gridlookUpEdit.Properties.GetRowByKeyValue(e.Value);
                if (newSelectedRow == null) return;

                MODEL.DapperDTO.ProductSearchInInvoiceDDapperDTO selectedProduct = newSelectedRow as MODEL.DapperDTO.ProductSearchInInvoiceDDapperDTO;
                if (selectedProduct == null) return;

                //Check Last Data
                var SelectedRow = gridView1.GetRow(gridView1.FocusedRowHandle) as MODEL.DapperDATA.InvoiceDItemGrid_DapperDATA;
                // If the focused row already holds this same Product_AnbarId, nothing is inserted,
                // so closing the lookup on the current value does not add the product again.
                if (SelectedRow != null && SelectedRow.Product_AnbarId == selectedProduct.Product_AnbarId)
                    return;

                //Get Product
                Last_Product_AnbarId_Selected = Convert.ToInt32(e.Value);

                // This path reloads the product by the pair AnbarId and ProductId taken from the
                // selected row, while the code-popup path reloads it by Product_AnbarId. The
                // missing, inactive and scale handling below is the same as in the code-popup
                // CloseUp handler.
                var myProduct_AnbarData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(selectedProduct.AnbarId, selectedProduct.ProductId);

                //Check for nullability
                if (myProduct_AnbarData == null)
                {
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
                    XtraMessageBox.Show(this, "کالای وارد شده یافت نشد", "اخطار", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    return;
                }

                //Check for Active Status
                if (!myProduct_AnbarData.TheProduct.IsActive)
                {
                    XtraMessageBox.Show(this, "کالای وارد شده غیر فعال می باشد\n"
                                            + myProduct_AnbarData.TheProduct.ProductName, "اخطار", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    return;
                }

                if (SplashForm._Kit.IndexOf("ComScale") > 0 && UseComScale)
                {
                    decimal myDC = 0;
                    decimal.TryParse(digitalGauge_ComScaleValue.Text, out myDC);
                    if (myProduct_AnbarData.TheProduct.Tarazoee)
                    {
                        if (myDC > 0)
                        {
                            // The product code passed here comes from the reloaded product, while
                            // the code-popup path passes the ProductCode cell of the popup row.
                            insertProductIntoGridview(myProduct_AnbarData, myProduct_AnbarData.TheProduct.UOMId, 1
                            , myProduct_AnbarData.TheProduct.ProductCode, true, true, myDC, false, 0, false, 0, 0);
                        }
                        else
                        {
                            XtraMessageBox.Show
                            (this, "کاربر گرامی : \n\nوزن کالای ترازویی باید بیشتر از صفر باشد");
                        }

                    }
                    else
                    {
                        insertProductIntoGridview(myProduct_AnbarData, myProduct_AnbarData.TheProduct.UOMId, 1
                      , myProduct_AnbarData.TheProduct.ProductCode, true, false, 0, false, 0, false, 0, 0);
                    }
                }
                else
                {
                    insertProductIntoGridview(myProduct_AnbarData, myProduct_AnbarData.TheProduct.UOMId, 1
                      , myProduct_AnbarData.TheProduct.ProductCode, true, false, 0, false, 0, false, 0, 0);
                }
                SelectActiveRowAndColumn();
            }
        }

        /// <summary>
        /// Formats the PurchasePrice, SalePrice and Exist cells of the lookup's popup view through
        /// m_CommonDA.FixedMyNumber; all other columns keep their default text.
        /// </summary>
        private void PopupViewProduct_AnbarId_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // The three numeric columns are formatted only for rows with a valid list index. The
            // method returns right after each of them, so other columns fall through unchanged.
            if (e.ListSourceRowIndex != DevExpress.XtraGrid.GridControl.InvalidRowHandle)
            {
                var myFieldName = e.Column.FieldName;
                switch (myFieldName)
                {
                    case "PurchasePrice":
                        {
                            e.DisplayText = m_CommonDA.FixedMyNumber(e.Value.ToString());
                            return;
                        }
                    case "SalePrice":
                        {
                            e.DisplayText = m_CommonDA.FixedMyNumber(e.Value.ToString());
                            return;
                        }
                    case "Exist":
                        {
                            e.DisplayText = m_CommonDA.FixedMyNumber(e.Value.ToString());
                            return;
                        }
                }
            }
        }
        #endregion //Close
        #endregion //Product_AnbarId

        #region "Enter Event for All GridLookUpEdit_Columns"
        /// <summary>
        /// Opens the lookup's popup as soon as the editor gets focus, deferred with BeginInvoke so
        /// the editor finishes activating first.
        /// </summary>
        private void RepositoryItemGridLookUpEdit_Product_AnbarId_Enter(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.GridLookUpEdit gridLookUp = sender as DevExpress.XtraEditors.GridLookUpEdit;
            if (gridLookUp == null)
                return;

            BeginInvoke(new Action(() => gridLookUp.ShowPopup()));
        }

       
        #endregion //Enter_Event_For_All_GridLookUpEdit_Columns
        #region "repositoryItemTimeEdit_FirstTime and repositoryItemTimeEdit_EndTime"
        #region "repositoryItemTimeEdit_FirstTime"
        /// <summary>
        /// An empty or null time clears the row's TimeWork cell and stops there. Otherwise the
        /// value is converted to DateTime and passed to CallFirstTimeChanged, which handles its
        /// effect on the focused row.
        /// </summary>
        private void RepositoryItemTimeEdit_FirstTime_EditValueChanged(object sender, EventArgs e)
        {
            var timeeEdit = sender as DevExpress.XtraEditors.TimeEdit;
            if (timeeEdit == null)
                return;
            if (Convert.ToString(timeeEdit.EditValue) == "")
            {
                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "TimeWork", "");
                return;
            }
            var time = Convert.ToDateTime((timeeEdit).EditValue);
            CallFirstTimeChanged(gridView1.FocusedRowHandle, time);
        }
        #endregion

        #region "repositoryItemTimeEdit_EndTime"
        /// <summary>
        /// Mirrors the first-time handler for the end time: clearing it also clears TimeWork, and a
        /// set value is passed to CallEndTimeChanged.
        /// </summary>
        private void RepositoryItemTimeEdit_EndTime_EditValueChanged(object sender, EventArgs e)
        {
            var timeeEdit = sender as DevExpress.XtraEditors.TimeEdit;
            if (timeeEdit == null)
                return;
            if (Convert.ToString(timeeEdit.EditValue) == "")
            {
                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "TimeWork", "");
                return;
            }
            var time = Convert.ToDateTime((timeeEdit).EditValue);
            CallEndTimeChanged(gridView1.FocusedRowHandle, time);
        }
        #endregion
        #endregion

    }
}
