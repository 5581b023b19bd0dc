/*
 * Handles the invoice form's toolbar buttons: moving the focused invoice line to a chosen position
 * or one step up or down, opening customer and product reports, the settings dialog and the
 * calculator, and loading per-machine, global and per-user settings into form fields and grid
 * editors. The three row-move handlers share one path: they make the user clear any sorting or
 * grouping, clear filters, copy the grid's data source into a new list, reorder it with an insert
 * followed by a remove, then bind that list both to
 * my_SpeedInvoiceDATA.TheInvoiceDItemGridByDapper and to the grid so the two stay the same.
 * GetMySetting reads settings keyed by host name, by setting name alone, or by current user id,
 * and sets up column editors from them.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Welvevik.MODEL.DapperDATA;
using Welvevik.WinUI.Forms.PreviewReport;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceDForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Moves the focused line to a 1-based position the user types in. The move runs only when
        /// the view has no sorting and no grouping, so visible order matches list order.
        /// </summary>
        private void barButtonItem_GotoCustomRow_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridView1.GridControl.Focus();

            // Answering Yes clears sorting and returns, so the user must click again to move the
            // row. Answering No falls through to the check further down, which then stops the
            // move.
            if (gridView1.SortedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    gridView1.ClearSorting();

                    XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }

            if (gridView1.GroupedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    gridView1.ClearGrouping();

                    XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }


            // Reached after the prompts; if the user declined either one, sorting or grouping is
            // still present and nothing is moved.
            if (gridView1.SortedColumns.Count > 0)
            {
                return;
            }
            if (gridView1.GroupedColumns.Count > 0)
            {
                return;
            }

            // With column filters and the find-panel filter removed as well, every list item is
            // visible and its row handle equals its list index, which the GetRow call and the
            // later focus setting rely on.
            gridView1.ClearColumnsFilter();
            gridView1.ApplyFindFilter(String.Empty);
            gridView1.FindFilterText = String.Empty;

            // A negative result means no data row is focused, for example an empty grid, and the
            // handler stops.
            var currentRowindex = gridView1.GetDataSourceRowIndex(gridView1.FocusedRowHandle);

            if (currentRowindex < 0)
            {
                return;
            }


            // The entered value is a 1-based row number; the cast to int drops any fraction, so
            // 2.7 becomes 2.
            var f = new GetDecimalValueForm("سطر جاری به کدام سطر منتقل شود ؟", "");
            if (f.ShowDialog() == DialogResult.OK)
            {
                // Only targets from 1 up to the current row count are accepted; zero, negatives
                // and larger values are ignored without a message.
                if ((int)f.myValue <= 0)
                {
                    return;
                }
                if ((int)f.myValue > gridView1.DataRowCount)
                {
                    return;
                }

                // Target equal to the current 0-based index plus one means the row is already
                // there.
                if (currentRowindex == ((int)f.myValue) - 1)
                {
                    return;
                }

                // ToList builds a new list, so the reordering never touches the bound list in
                // place. The data source must be a sequence of InvoiceDItemGrid_DapperDATA,
                // otherwise the as-cast yields null and ToList throws.
                var myListofItem = (gridView1.GridControl.DataSource as IEnumerable<InvoiceDItemGrid_DapperDATA>).ToList();

                // The list index is passed as a row handle; this holds only because sorting,
                // grouping and filters were cleared above.
                var TheInvoiceDItem_forEdit = gridView1.GetRow(currentRowindex) as InvoiceDItemGrid_DapperDATA;

                // Moving down: inserting at the 1-based target places the item after the element
                // now at target-1, and removing at the old index then shifts it into place. With
                // [A,B,C,D], A at 0 and target 3: insert gives [A,B,C,A,D], RemoveAt(0) gives
                // [B,C,A,D], so A sits at index 2.
                if (currentRowindex < (int)f.myValue - 1)
                {
                    myListofItem.Insert((int)f.myValue, TheInvoiceDItem_forEdit);
                    myListofItem.RemoveAt(currentRowindex);
                }
                else
                {
                    // Moving up: the insert shifts the original one place right, hence
                    // RemoveAt(current+1). With [A,B,C,D], D at 3 and target 2: insert gives
                    // [A,D,B,C,D], RemoveAt(4) gives [A,D,B,C].
                    myListofItem.Insert((int)f.myValue - 1, TheInvoiceDItem_forEdit);
                    myListofItem.RemoveAt(currentRowindex + 1);
                }
                // The invoice data and the grid are given the same new list so later code reading
                // either sees the new order.
                my_SpeedInvoiceDATA.TheInvoiceDItemGridByDapper = myListofItem;

                gridView1.GridControl.DataSource = myListofItem;
                // Forces the grid to build its rows from the new list before the focused handle is
                // set below.
                gridView1.GridControl.ForceInitialize();

                // In both branches the moved item ends at index target-1, so focus follows it.
                gridView1.FocusedRowHandle = (int)f.myValue - 1;
                gridView1.SelectRow(gridView1.FocusedRowHandle);
            }
        }
        /// <summary>
        /// Swaps the focused line with the one above it. Uses the same sorting, grouping and filter
        /// checks and the same copy, insert, remove and rebind steps as the position move.
        /// </summary>
        private void barButtonItem_MoveUp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridView1.GridControl.Focus();

            if (gridView1.SortedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    gridView1.ClearSorting();

                    XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }

            if (gridView1.GroupedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    gridView1.ClearGrouping();

                    XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }


            if (gridView1.SortedColumns.Count > 0)
            {
                return;
            }
            if (gridView1.GroupedColumns.Count > 0)
            {
                return;
            }


            gridView1.ClearColumnsFilter();
            gridView1.ApplyFindFilter(String.Empty);
            gridView1.FindFilterText = String.Empty;

            var currentRowindex = gridView1.GetDataSourceRowIndex(gridView1.FocusedRowHandle);

            // Zero means the first row, which cannot go higher; negative means no focused data
            // row.
            if (currentRowindex <= 0)
            {
                return;
            }

            var myListofItem = (gridView1.GridControl.DataSource as IEnumerable<InvoiceDItemGrid_DapperDATA>).ToList();

            var TheInvoiceDItem_forEdit = gridView1.GetRow(currentRowindex) as InvoiceDItemGrid_DapperDATA;


            // Inserting one place earlier shifts the original right by one, so it is removed at
            // current+1. With [A,B,C] and C at 2: insert gives [A,C,B,C], RemoveAt(3) gives
            // [A,C,B].
            myListofItem.Insert(currentRowindex - 1, TheInvoiceDItem_forEdit);
            myListofItem.RemoveAt(currentRowindex + 1);
            my_SpeedInvoiceDATA.TheInvoiceDItemGridByDapper = myListofItem;


            gridView1.GridControl.DataSource = myListofItem;
            gridView1.GridControl.ForceInitialize();

            gridView1.FocusedRowHandle = currentRowindex - 1;
            gridView1.SelectRow(gridView1.FocusedRowHandle);
        }
        /// <summary>
        /// Swaps the focused line with the one below it, using the same checks and rebind steps as
        /// the upward move.
        /// </summary>
        private void barButtonItem_MoveDown_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridView1.GridControl.Focus();

            if (gridView1.SortedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    gridView1.ClearSorting();

                    XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }

            if (gridView1.GroupedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    gridView1.ClearGrouping();

                    XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }


            if (gridView1.SortedColumns.Count > 0)
            {
                return;
            }
            if (gridView1.GroupedColumns.Count > 0)
            {
                return;
            }

            gridView1.ClearColumnsFilter();
            gridView1.ApplyFindFilter(String.Empty);
            gridView1.FindFilterText = String.Empty;

            var currentRowindex = gridView1.GetDataSourceRowIndex(gridView1.FocusedRowHandle);

            // Stops when no data row is focused or when the focused row is the last one, since
            // there is nothing below it.
            if (currentRowindex < 0 || currentRowindex + 1 >= gridView1.DataRowCount)
            {
                return;
            }

            var myListofItem = (gridView1.GridControl.DataSource as IEnumerable<InvoiceDItemGrid_DapperDATA>).ToList();

            var TheInvoiceDItem_forEdit = gridView1.GetRow(currentRowindex) as InvoiceDItemGrid_DapperDATA;


            // Inserting at current+2 places the copy after the next row; the original, still at
            // current, is then removed. With [A,B,C] and A at 0: insert gives [A,B,A,C],
            // RemoveAt(0) gives [B,A,C].
            myListofItem.Insert(currentRowindex + 2, TheInvoiceDItem_forEdit);
            myListofItem.RemoveAt(currentRowindex);

            my_SpeedInvoiceDATA.TheInvoiceDItemGridByDapper = myListofItem;

            gridView1.GridControl.DataSource = myListofItem;
            gridView1.GridControl.ForceInitialize();

            gridView1.FocusedRowHandle = currentRowindex + 1;
            gridView1.SelectRow(gridView1.FocusedRowHandle);
        }
        /// <summary>
        /// Does nothing unless a customer is chosen in the lookup; otherwise loads that customer by
        /// id and shows CustomerSabeghehForm modally with it.
        /// </summary>
        private void barButtonItem_Sabegheh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (lookUpEdit_Customer.EditValue != null)
            {
                Int32 CustomerId = Convert.ToInt32(lookUpEdit_Customer.EditValue);

                var customer_Data = m_CustomerDA.GetByIdByDapper(CustomerId);

                CustomerSabeghehForm f = new CustomerSabeghehForm(customer_Data);
                f.ShowDialog();
            }
        }
        /// <summary>
        /// Shows the settings dialog modally and then reloads the product list used by the product
        /// editor, since settings may have changed. Any exception is shown as a message instead of
        /// escaping the click handler.
        /// </summary>
        private void barButtonItem_SoftwareSetting_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                SoftWareSettingForm f = new SoftWareSettingForm();
                f.ShowDialog();

                // A new invoice reloads the list without an invoice id; an existing one passes its
                // SpeedInvoiceId.
                if (NewMode)
                {
                    RefreshNewModeProductListInRepositoryProductId();
                }
                else
                {
                    RefreshEditModeProductListInRepositoryProductId(my_SpeedInvoiceDATA.SpeedInvoiceId);
                }

            }
            catch (Exception exc)
            {
                XtraMessageBox.Show(this, exc.Message);
            }
        }
        /// <summary>
        /// Loads settings into form fields and sets up grid editors and the product picture from
        /// them. Settings come from three stores: m_MyPcDefaultDA by this machine's host name,
        /// m_SoftwareSettingDA by name alone, and m_SetupNetDA by the current user's id.
        /// </summary>
        private void GetMySetting()
        {
            // The host name is trimmed and lower-cased on every call so a per-machine setting
            // matches regardless of case or stray spaces.
            ComScaleType = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "ComScaleType");
            UseComScale = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "UseComScale");
            PortNameOfComScale = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "PortNameOfComScale");
            // The stored value is an index into a table of standard serial baud rates, not the
            // rate itself: 0 gives 110, 5 gives 9600, 9 gives 115200, 12 gives 921600.
            switch (m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "BoudRateOfComScale"))
            {
                case 0:
                    BoudRateOfComScale = 110;
                    break;
                case 1:
                    BoudRateOfComScale = 300;
                    break;
                case 2:
                    BoudRateOfComScale = 1200;
                    break;
                case 3:
                    BoudRateOfComScale = 2400;
                    break;
                case 4:
                    BoudRateOfComScale = 4800;
                    break;
                case 5:
                    BoudRateOfComScale = 9600;
                    break;
                case 6:
                    BoudRateOfComScale = 19200;
                    break;
                case 7:
                    BoudRateOfComScale = 38400;
                    break;
                case 8:
                    BoudRateOfComScale = 57600;
                    break;
                case 9:
                    BoudRateOfComScale = 115200;
                    break;
                case 10:
                    BoudRateOfComScale = 230400;
                    break;
                case 11:
                    BoudRateOfComScale = 460800;
                    break;
                case 12:
                    BoudRateOfComScale = 921600;
                    break;
                // Any index outside 0 to 12 falls back to 9600, the same rate as index 5.
                default:
                    BoudRateOfComScale = 9600;
                    break;
            }

            ForiHasDefaultAnbar = m_SoftwareSettingDA.GetBoolByName("ForiHasDefaultAnbar");
            ForiDefaultAnbarId = m_SoftwareSettingDA.GetIdByName("ForiDefaultAnbarId");
            AnbarAmaniId_InvoiceTahvil = m_SoftwareSettingDA.GetIdByName("AnbarAmaniId_InvoiceTahvil");



            DoPrintOfCustomerPaper = m_SoftwareSettingDA.GetBoolByName("DoPrintOfCustomerPaper");
            NoQuestionForKithchenPrinting = m_SoftwareSettingDA.GetBoolByName("NoQuestionForKithchenPrinting");


            ChangeSalePriceByChangingCustomer = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ChangeSalePriceByChangingCustomer");

            NoDiscountAfterChangeCustomerWithSellTypePrice = m_SoftwareSettingDA.GetBoolByName("NoDiscountAfterChangeCustomerWithSellTypePrice");
            DeactiveSatriTakhfif = m_SoftwareSettingDA.GetBoolByName("DeactiveSatriTakhfif");
            ShowSpeedInvoiceId = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ShowSpeedInvoiceId");
            PrintingQestionAfterF12 = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "PrintingQestionAfterF12");
            AutoZakhirehAfterCompletedPos = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "AutoZakhirehAfterCompletedPos");
            SystemBeep = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SystemBeep");
            RadinScaleMotefareghePriceZarbdar10 = m_SoftwareSettingDA.GetBoolByName("RadinScaleMotefareghePriceZarbdar10");
            GotoLastRowInSpeedInvoice = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "GotoLastRowInSpeedInvoice");
            NoRepeatProduct = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "NoRepeatProduct");

            LastPriceForForosh = m_SoftwareSettingDA.GetBoolByName("LastPriceForForosh");
            LastPriceForForosh = false;


            UseBarCodeReader = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "UseBarcodeReader");


            UseDijiBarCode = m_SoftwareSettingDA.GetBoolByName("UseDijiBarCode");

            FewFlagCode = m_SoftwareSettingDA.GetStringByName("FewFlagCode");

            VaznFlagCode = m_SoftwareSettingDA.GetStringByName("VaznFlagCode");

            UseTajmiOfDIGI = m_SoftwareSettingDA.GetBoolByName("UseTajmiOfDIGI");
            UseTajmiOfDIBAL = m_SoftwareSettingDA.GetBoolByName("UseTajmiOfDIBAL");
            UseTajmiOfLSG = m_SoftwareSettingDA.GetBoolByName("UseTajmiOfLSG");
            UseTajmiOfRadin = m_SoftwareSettingDA.GetBoolByName("UseTajmiOfRadin");
            DIBALJamFlagCode = m_SoftwareSettingDA.GetStringByName("DIBALJamFlagCode");
            LSGJamFlagCode = m_SoftwareSettingDA.GetStringByName("LSGJamFlagCode");
            GhabzJamFlagCode = m_SoftwareSettingDA.GetStringByName("GhabzJamFlagCode");
            DontShowMinValueWarninig = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "DontShowMinValueWarninig");
            DontShowMaxValueWarninig = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "DontShowMaxValueWarninig");
            DontShowReorderPointWarninig = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "DontShowReorderPointWarninig");

            DontShowForooshKamtarAzKharidWarninig = m_SoftwareSettingDA.GetBoolByName("DontShowForooshKamtarAzKharidWarninig");


            SetAvarezMaliatInFori = m_SoftwareSettingDA.GetBoolByName("SetAvarezMaliatInFori");

            ShowImageOfProductInInvoice = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ShowImageOfProductInInvoice");
            // Shows or hides the product picture control to match the per-machine setting.
            if (ShowImageOfProductInInvoice == false)
            {
                pictureEdit_ProductPicture.Visible = false;
            }
            else
            {
                pictureEdit_ProductPicture.Visible = true;

            }

            myNegativeSale = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "NegativeSale");
            mySumTekrariInOwnRow = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SumTekrariInOwnRow");
            FewOneAtInvoice = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "FewOneAtInvoice");
            DontShowSearchProduct = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "DontShowSearchProduct");

            // These three flags are per user, read with the logged-in user's id from HomePageForm.
            _OtherSalePrice = m_SetupNetDA.GetBoolByName(HomePageForm.CurrentUser_Data.UserId, "OtherSalePrice");
            AlarmForOtherPrice = m_SetupNetDA.GetBoolByName(HomePageForm.CurrentUser_Data.UserId, "AlarmForOtherPrice");
            BeepForOtherPrice = m_SetupNetDA.GetBoolByName(HomePageForm.CurrentUser_Data.UserId, "BeepForOtherPrice");


            // The Price column gets a lookup editor when the user may use other sale prices, and a
            // plain text editor otherwise.
            if (_OtherSalePrice)
            {
                gridView1.Columns["Price"].ColumnEdit = repositoryItemLookUpEdit_Price;
            }
            else
            {
                gridView1.Columns["Price"].ColumnEdit = repositoryItemTextEdit_Price;
            }

            // Applies only to users with neither EditPriceInFori nor SuperVisor: Price stays
            // editable only when they may pick other sale prices. For other users AllowEdit is
            // left unchanged here.
            if (HomePageForm.CurrentUser_Data.EditPriceInFori == false && HomePageForm.CurrentUser_Data.SuperVisor == false)
            {
                if (!_OtherSalePrice)
                {
                    gridView1.Columns["Price"].OptionsColumn.AllowEdit = false;
                }
                else
                {
                    gridView1.Columns["Price"].OptionsColumn.AllowEdit = true;
                }
            }

            // Unless DontShowSearchProduct is set, both product code columns share one popup
            // editor; otherwise each gets its own text editor.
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

            ScaleOfflineWeightStartIndex = m_SoftwareSettingDA.GetIdByName("ScaleOfflineWeightStartIndex");
            // For each of these five scale settings a stored zero is treated as unset and replaced
            // with a built-in default (7, 5, 2, 5 and 3 in order).
            if (ScaleOfflineWeightStartIndex == 0)
            {
                ScaleOfflineWeightStartIndex = 7;

            }

            ScaleOfflineWeightLength = m_SoftwareSettingDA.GetIdByName("ScaleOfflineWeightLength");
            if (ScaleOfflineWeightLength == 0)
            {
                ScaleOfflineWeightLength = 5;

            }

            ScaleOfflineProductCodeStartIndex = m_SoftwareSettingDA.GetIdByName("ScaleOfflineProductCodeStartIndex");
            if (ScaleOfflineProductCodeStartIndex == 0)
            {
                ScaleOfflineProductCodeStartIndex = 2;

            }

            ScaleOfflineProductCodeLength = m_SoftwareSettingDA.GetIdByName("ScaleOfflineProductCodeLength");
            if (ScaleOfflineProductCodeLength == 0)
            {
                ScaleOfflineProductCodeLength = 5;

            }
            ScaleGeramLength = m_SoftwareSettingDA.GetIdByName("ScaleGeramLength");
            if (ScaleGeramLength == 0)
            {
                ScaleGeramLength = 3;

            }

        }
        /// <summary>
        /// Maps the stored picture size index to the picture editor's size mode: 0 Clip, 1 Stretch,
        /// 2 StretchHorizontal, 3 StretchVertical, 4 Zoom, 5 Squeeze.
        /// </summary>
        private void PictureSizeModeProc()
        {
            switch (m_SoftwareSettingDA.GetIdByName("PictureSizeModeIndex"))
            {
                case 0:
                    pictureEdit_ProductPicture.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Clip;
                    break;
                case 1:
                    pictureEdit_ProductPicture.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
                    break;
                case 2:
                    pictureEdit_ProductPicture.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.StretchHorizontal;
                    break;
                case 3:
                    pictureEdit_ProductPicture.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.StretchVertical;
                    break;
                case 4:
                    pictureEdit_ProductPicture.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
                    break;
                case 5:
                    pictureEdit_ProductPicture.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
                    break;
                // Any other index uses Stretch, the same as index 1.
                default:
                    pictureEdit_ProductPicture.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
                    break;
            }
        }
        /// <summary>
        /// Opens the product kardex report for the focused line's product and warehouse.
        /// </summary>
        private void barButtonItem_Kardex_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Returns without a message unless the user has ShowProductKardex or is a supervisor.
            if (HomePageForm.CurrentUser_Data.ShowProductKardex == false)
            {
                if (HomePageForm.CurrentUser_Data.SuperVisor == false)
                {
                    return;
                }
            }

            var myRow = gridView1.FocusedRowHandle;
            // Skips the invalid handle int.MinValue and the auto-filter row; IsDataRow below also
            // skips group rows.
            if (myRow != int.MinValue && myRow != GridControl.AutoFilterRowHandle)
            {
                if (gridView1.IsDataRow(myRow))
                {
                    var w_AnbarId = gridView1.GetRowCellValue(myRow, gridView1.Columns["AnbarId"]);
                    var w_ProductId = gridView1.GetRowCellValue(myRow, gridView1.Columns["ProductId"]);

                    // Convert.ToString turns a null cell into an empty string, so a line missing
                    // either id opens nothing.
                    if (Convert.ToString(w_AnbarId) != "" && Convert.ToString(w_ProductId) != "")
                    {
                        int AnbarId = Convert.ToInt32(w_AnbarId);
                        int ProductId = Convert.ToInt32(w_ProductId);

                        var TheProduct_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(AnbarId, ProductId);
                        // A null result means no product-warehouse record exists for that pair,
                        // and an error message is shown instead of the report.
                        if (TheProduct_AnbarDATA != null)
                        {
                            ProductKardex_PreviewReport ProductKardexPreviewReportForm = new ProductKardex_PreviewReport(TheProduct_AnbarDATA, false);
                            ProductKardexPreviewReportForm.ShowDialog();
                        }
                        else
                        {
                            XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");

                        }
                    }
                }
            }

        }
        /// <summary>
        /// Toolbar entry for the calculator; the work is done in myCalc.
        /// </summary>
        private void barButtonItem_Calculator_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            myCalc();
        }
        private void myCalc()
        {
            try
            {
                // Starts calc.exe from the Windows system directory; any launch failure is
                // swallowed, so the click then has no visible effect.
                System.Diagnostics.Process.Start(@System.Environment.SystemDirectory + "\\calc.exe");
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Opens the customer report for the chosen customer, only when one is selected in the
        /// lookup.
        /// </summary>
        private void barButtonItem_MoienOfCustomer_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (lookUpEdit_Customer.EditValue != null)
            {
                // Returns without a message unless the user has MoienCustomer or is a supervisor.
                if (HomePageForm.CurrentUser_Data.MoienCustomer == false)
                {
                    if (HomePageForm.CurrentUser_Data.SuperVisor == false)
                    {
                        return;
                    }
                }
                try
                {
                    // Errors while building or showing the report are shown as a message.
                    MoienOfCustomer_PreviewReport ReportForm = new MoienOfCustomer_PreviewReport(Convert.ToInt32(lookUpEdit_Customer.EditValue), false);
                    ReportForm.ShowDialog();
                }
                catch (Exception exc)
                {
                    XtraMessageBox.Show(this, exc.Message);

                }
            }
        }
        /// <summary>
        /// Toolbar entry for deleting a line; all the work is done in myDelOneRow.
        /// </summary>
        private void barButtonItem_DelOneRow_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            myDelOneRow();
        }
    }
}
