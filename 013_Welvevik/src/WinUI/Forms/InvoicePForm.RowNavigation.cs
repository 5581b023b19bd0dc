/*
 * Lets the user reorder the invoice item rows in gridView1 (move to first, last, a typed position,
 * one up, one down), loads this form's settings, and reopens the settings dialog. Every move
 * handler follows the same path. It refuses to act while a column is sorted or grouped, offering
 * to clear that first. It then clears filters, copies the grid's data source into a new list and
 * moves the focused item inside that list. Finally it stores the list in
 * my_PreInvoiceDATA.TheInvoicePItemGridByDapper, rebinds the grid to it and focuses the moved row.
 * GetMySetting fills per-installation, per-machine and per-user flags and decides which editors
 * the Price, ProductCode and ProductFanniCode columns use.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using Welvevik.MODEL.DapperDATA;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DapperDATA = Welvevik.MODEL.DapperDATA;
using MKIDapperDATA = Welvevik.MODEL.DapperDATA;



namespace Welvevik.WinUI.Forms
{
    public partial class InvoicePForm : MySimpleBasedSizableForm
    {

        #region GoToFirstRow and GoToLastRow,MoveUp,MoveDown

        //------------------------------------------------------------------goto first
        private void barButtonItem_GotoFirstRow_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Focus goes to the grid control first, so the refocused row after the rebind is
            // visible to the user.
            GridView grdView = gridView1;
            grdView.GridControl.Focus();

            // Reordering only makes sense in raw list order, so a sorted view is not allowed. On
            // Yes the sort is cleared and the handler returns, so the user must click again to
            // actually move the row.
            if (grdView.SortedColumns.Count > 0)
            {

                if (XtraMessageBox.Show(this, "کاربر گرامی  : " +
                             "\n\n" +
                             "جهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید " +
                             "آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo,
                             MessageBoxIcon.Warning) == DialogResult.Yes)
                {

                    grdView.ClearSorting();
                    XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }

            // Grouping is handled the same way as sorting: clear it on Yes and return without
            // moving anything.
            if (grdView.GroupedColumns.Count > 0)
            {

                if (XtraMessageBox.Show(this, "کاربر گرامی  : " +
                             "\n\n" +
                             "جهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید " +
                             "آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo,
                             MessageBoxIcon.Warning) == DialogResult.Yes)
                {

                    grdView.ClearGrouping();
                    XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }

            // These checks run again because a No answer above leaves the sort or grouping in
            // place, and the handler must stop in that case.
            if (grdView.SortedColumns.Count > 0)
            {
                return;
            }

            if (grdView.GroupedColumns.Count > 0)
            {
                return;
            }

            // Column filters and the find panel text are cleared so every item is shown. With no
            // sort, group or filter, row handles match positions in the data-source list, which is
            // what lets GetRow(rowIndex) below read the focused item.
            grdView.ClearColumnsFilter();
            grdView.ApplyFindFilter(string.Empty);
            grdView.FindFilterText = string.Empty;

            int rowIndex = grdView.GetDataSourceRowIndex(grdView.FocusedRowHandle);
            // A negative index means no data row is focused, and index 0 is already first, so both
            // cases stop here.
            if (rowIndex <= 0)
                return;

            // ToList builds a new list, so the edits below do not touch the old data source until
            // the new list is bound.
            var myResult = (grdView.GridControl.DataSource as IEnumerable<InvoicePItemGrid_DapperDATA>).ToList();
            var row = grdView.GetRow(rowIndex) as InvoicePItemGrid_DapperDATA;

            // Example with [A,B,C,D] and C focused at index 2: RemoveAt(2) gives [A,B,D], and
            // Insert(0,C) gives [C,A,B,D].
            myResult.RemoveAt(rowIndex);
            myResult.Insert(0, row);

            // The stored invoice data and the grid are pointed at the same new list, so later code
            // that reads TheInvoicePItemGridByDapper sees the new order.
            my_PreInvoiceDATA.TheInvoicePItemGridByDapper = myResult;
            grdView.GridControl.DataSource = myResult;
            // ForceInitialize makes the grid build its rows for the new source before
            // FocusedRowHandle is set below.
            grdView.GridControl.ForceInitialize();

            // Focus follows the moved item to its new first position.
            grdView.FocusedRowHandle = 0;

            grdView.SelectRow(grdView.FocusedRowHandle);
        }

        //------------------------------------------------------------------goto last
        private void barButtonItem_GotoLastRow_ItemClick(object sender, ItemClickEventArgs e)
        {
            GridView grdView = gridView1;
            grdView.GridControl.Focus();

            if (grdView.SortedColumns.Count > 0)
            {

                if (XtraMessageBox.Show(this, "کاربر گرامی  : " +
                             "\n\n" +
                             "جهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید " +
                             "آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo,
                             MessageBoxIcon.Warning) == DialogResult.Yes)
                {

                    grdView.ClearSorting();
                    XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }

            if (grdView.GroupedColumns.Count > 0)
            {

                if (XtraMessageBox.Show(this, "کاربر گرامی  : " +
                             "\n\n" +
                             "جهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید " +
                             "آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo,
                             MessageBoxIcon.Warning) == DialogResult.Yes)
                {

                    grdView.ClearGrouping();
                    XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }

            if (grdView.SortedColumns.Count > 0)
            {
                return;
            }

            if (grdView.GroupedColumns.Count > 0)
            {
                return;
            }

            grdView.ClearColumnsFilter();
            grdView.ApplyFindFilter(string.Empty);
            grdView.FindFilterText = string.Empty;

            int rowIndex = grdView.GetDataSourceRowIndex(grdView.FocusedRowHandle);

            // This stops when no row is focused, or when the focused row is already the last one
            // (rowIndex + 1 equals DataRowCount).
            if (rowIndex < 0 || (rowIndex + 1 >= grdView.DataRowCount))
            {
                return;
            }

            var myResult = (grdView.GridControl.DataSource as IEnumerable<InvoicePItemGrid_DapperDATA>).ToList();
            var row = grdView.GetRow(rowIndex) as InvoicePItemGrid_DapperDATA;

            // Inserting at the end first leaves the original entry at rowIndex in place, so it can
            // then be removed. With [A,B,C,D] and B at 1, the list becomes [A,B,C,D,B] and then
            // [A,C,D,B].
            myResult.Insert(myResult.Count, row);
            myResult.RemoveAt(rowIndex);

            my_PreInvoiceDATA.TheInvoicePItemGridByDapper = myResult;
            grdView.GridControl.DataSource = myResult;
            grdView.GridControl.ForceInitialize();
            // The moved row now sits at the last data row.
            grdView.FocusedRowHandle = grdView.DataRowCount - 1;

            grdView.SelectRow(grdView.FocusedRowHandle);

        }

        //------------------------------------------------------------------goto custom
        private void barButtonItem_GotoCustomRow_ItemClick(object sender, ItemClickEventArgs e)
        {
            GridView grdView = gridView1;
            grdView.GridControl.Focus();

            if (grdView.SortedColumns.Count > 0)
            {

                if (XtraMessageBox.Show(this, "کاربر گرامی  : " +
                             "\n\n" +
                             "جهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید " +
                             "آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo,
                             MessageBoxIcon.Warning) == DialogResult.Yes)
                {

                    grdView.ClearSorting();
                    XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }

            if (grdView.GroupedColumns.Count > 0)
            {

                if (XtraMessageBox.Show(this, "کاربر گرامی  : " +
                             "\n\n" +
                             "جهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید " +
                             "آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo,
                             MessageBoxIcon.Warning) == DialogResult.Yes)
                {

                    grdView.ClearGrouping();
                    XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }

            if (grdView.SortedColumns.Count > 0)
            {
                return;
            }

            if (grdView.GroupedColumns.Count > 0)
            {
                return;
            }

            grdView.ClearColumnsFilter();
            grdView.ApplyFindFilter(string.Empty);
            grdView.FindFilterText = string.Empty;

            int rowIndex = grdView.GetDataSourceRowIndex(grdView.FocusedRowHandle);
            if (rowIndex < 0)
                return;

            // The dialog asks for a 1-based target row number, which is read back from myValue
            // after OK.
            using (var findRowFrm = new Welvevik.WinUI.Forms.PreviewReport.GetDecimalValueForm("سطر جاری به کدام سطر منتقل شود ؟", ""))
            if (findRowFrm.ShowDialog() == DialogResult.OK)
            {

                // Targets below 1 or above the row count are ignored without a message.
                if ((int)findRowFrm.myValue <= 0)
                {
                    return;
                }
                if ((int)findRowFrm.myValue > grdView.DataRowCount)
                {
                    return;
                }
                // A target equal to the current position (rowIndex is 0-based, the target is
                // 1-based) needs no move.
                if (rowIndex == (int)findRowFrm.myValue - 1)
                {
                    return;
                }

                var myResult = (grdView.GridControl.DataSource as IEnumerable<InvoicePItemGrid_DapperDATA>).ToList();
                var row = grdView.GetRow(rowIndex) as InvoicePItemGrid_DapperDATA;

                // When moving down, the insert goes at the target value itself rather than target
                // − 1, because removing the earlier copy afterwards shifts it back by one.
                // Example: [A,B,C,D] with B at 1 and target 3: Insert(3,B) gives [A,B,C,B,D], and
                // RemoveAt(1) gives [A,C,B,D], so B lands at index 2.
                if (rowIndex < (int)findRowFrm.myValue - 1)
                {
                    myResult.Insert((int)findRowFrm.myValue, row);
                    myResult.RemoveAt(rowIndex);

                }
                else
                {
                    // When moving up, the insert lands before the original, which therefore shifts
                    // to rowIndex + 1. Example: [A,B,C,D] with D at 3 and target 2: Insert(1,D)
                    // gives [A,D,B,C,D], and RemoveAt(4) gives [A,D,B,C].
                    myResult.Insert((int)findRowFrm.myValue - 1, row);
                    myResult.RemoveAt(rowIndex + 1);
                }

                my_PreInvoiceDATA.TheInvoicePItemGridByDapper = myResult;
                grdView.GridControl.DataSource = myResult;
                grdView.GridControl.ForceInitialize();
                // In both branches the item ends at the 0-based index target − 1, so focus goes
                // there.
                grdView.FocusedRowHandle = (int)findRowFrm.myValue - 1;

                grdView.SelectRow(grdView.FocusedRowHandle);

            }
        }

        //------------------------------------------------------------------goto move up
        private void barButtonItem_MoveUp_ItemClick(object sender, ItemClickEventArgs e)
        {
            GridView grdView = gridView1;
            grdView.GridControl.Focus();

            if (grdView.SortedColumns.Count > 0)
            {

                if (XtraMessageBox.Show(this, "کاربر گرامی  : " +
                             "\n\n" +
                             "جهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید " +
                             "آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo,
                             MessageBoxIcon.Warning) == DialogResult.Yes)
                {

                    grdView.ClearSorting();
                    XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }

            if (grdView.GroupedColumns.Count > 0)
            {

                if (XtraMessageBox.Show(this, "کاربر گرامی  : " +
                             "\n\n" +
                             "جهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید " +
                             "آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo,
                             MessageBoxIcon.Warning) == DialogResult.Yes)
                {

                    grdView.ClearGrouping();
                    XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }

            if (grdView.SortedColumns.Count > 0)
            {
                return;
            }

            if (grdView.GroupedColumns.Count > 0)
            {
                return;
            }

            grdView.ClearColumnsFilter();
            grdView.ApplyFindFilter(string.Empty);
            grdView.FindFilterText = string.Empty;

            int rowIndex = grdView.GetDataSourceRowIndex(grdView.FocusedRowHandle);
            // The first row cannot move up, and a negative index means nothing is focused.
            if (rowIndex <= 0)
                return;

            var myResult = (grdView.GridControl.DataSource as IEnumerable<InvoicePItemGrid_DapperDATA>).ToList();
            var row = grdView.GetRow(rowIndex) as InvoicePItemGrid_DapperDATA;

            // The copy is inserted one slot above, and the original, now pushed to rowIndex + 1,
            // is removed. Example: [A,B,C,D] with C at 2: Insert(1,C) gives [A,C,B,C,D], and
            // RemoveAt(3) gives [A,C,B,D].
            myResult.Insert(rowIndex - 1, row);
            myResult.RemoveAt(rowIndex + 1);

            my_PreInvoiceDATA.TheInvoicePItemGridByDapper = myResult;
            grdView.GridControl.DataSource = myResult;
            grdView.GridControl.ForceInitialize();

            // Focus follows the row to its new index, one above the old one.
            grdView.FocusedRowHandle = rowIndex - 1;

            grdView.SelectRow(grdView.FocusedRowHandle);

        }


        //------------------------------------------------------------------goto move down
        private void barButtonItem_MoveDown_ItemClick(object sender, ItemClickEventArgs e)
        {
            GridView grdView = gridView1;
            grdView.GridControl.Focus();

            if (grdView.SortedColumns.Count > 0)
            {

                if (XtraMessageBox.Show(this, "کاربر گرامی  : " +
                             "\n\n" +
                             "جهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید " +
                             "آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo,
                             MessageBoxIcon.Warning) == DialogResult.Yes)
                {

                    grdView.ClearSorting();
                    XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }

            if (grdView.GroupedColumns.Count > 0)
            {

                if (XtraMessageBox.Show(this, "کاربر گرامی  : " +
                             "\n\n" +
                             "جهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید " +
                             "آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo,
                             MessageBoxIcon.Warning) == DialogResult.Yes)
                {

                    grdView.ClearGrouping();
                    XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }

            if (grdView.SortedColumns.Count > 0)
            {
                return;
            }

            if (grdView.GroupedColumns.Count > 0)
            {
                return;
            }

            grdView.ClearColumnsFilter();
            grdView.ApplyFindFilter(string.Empty);
            grdView.FindFilterText = string.Empty;

            int rowIndex = grdView.GetDataSourceRowIndex(grdView.FocusedRowHandle);
            // The last row cannot move down, so the guard matches the one in the go-to-last
            // handler.
            if (rowIndex < 0 || (rowIndex + 1 >= grdView.DataRowCount))
            {
                return;
            }

            var myResult = (grdView.GridControl.DataSource as IEnumerable<InvoicePItemGrid_DapperDATA>).ToList();
            var row = grdView.GetRow(rowIndex) as InvoicePItemGrid_DapperDATA;

            // The insert goes at rowIndex + 2 because the later removal of the original at
            // rowIndex shifts everything left by one. Example: [A,B,C,D] with B at 1: Insert(3,B)
            // gives [A,B,C,B,D], and RemoveAt(1) gives [A,C,B,D].
            myResult.Insert(rowIndex + 2, row);
            myResult.RemoveAt(rowIndex);

            my_PreInvoiceDATA.TheInvoicePItemGridByDapper = myResult;
            grdView.GridControl.DataSource = myResult;
            grdView.GridControl.ForceInitialize();

            // The moved row now sits one index below where it was.
            grdView.FocusedRowHandle = rowIndex + 1;

            grdView.SelectRow(grdView.FocusedRowHandle);

        }



        #endregion

        #region Get Setting

        #region alert

        /// <summary>
        /// This opens the settings dialog, then reloads the product list used by the product editor
        /// so it reflects whatever was changed.
        /// </summary>
        private void barButtonItem_SoftwareSetting_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // ShowDialog blocks, so the refresh below runs only after the settings form is
                // closed and disposed.
                using (var frm = new SoftWareSettingForm())
                    frm.ShowDialog();

                // New invoices reload the general product list. Existing ones reload the list for
                // the current PreInvoiceId.
                if (NewMode)
                {
                    RefreshNewModeProductListInRepositoryProductId();
                }
                else
                {
                    RefreshEditModeProductListInRepositoryProductId(my_PreInvoiceDATA.PreInvoiceId);
                }

            }
            catch (Exception exp)
            {
                // Any failure while opening settings or refreshing is shown to the user instead of
                // propagating out of the click handler.
                XtraMessageBox.Show(this, exp.Message);
            }
        }

        #endregion

        /// <summary>
        /// This reads settings from three stores into this form's fields: m_SoftwareSettingDA by
        /// setting name, m_MyPcDefaultDA keyed by this machine's host name, and m_SetupNetDA keyed
        /// by the current user. It also swaps the column editors to match those settings.
        /// </summary>
        private void GetMySetting()
        {
            ForoshDefaultAnbarId = m_SoftwareSettingDA.GetIdByName("ForoshDefaultAnbarId");
            ForoshHasDefaultAnbar = m_SoftwareSettingDA.GetBoolByName("ForoshHasDefaultAnbar");
            AnbarAmaniId_InvoiceTahvil = m_SoftwareSettingDA.GetIdByName("AnbarAmaniId_InvoiceTahvil");
            // The host name is trimmed and lower-cased so every per-machine lookup in this method
            // uses the same key form regardless of how the name is reported.
            ChangeSalePriceByChangingCustomer = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ChangeSalePriceByChangingCustomer");
            NoDiscountAfterChangeCustomerWithSellTypePrice = m_SoftwareSettingDA.GetBoolByName("NoDiscountAfterChangeCustomerWithSellTypePrice");
            DeactiveSatriTakhfif = m_SoftwareSettingDA.GetBoolByName("DeactiveSatriTakhfif");

            GotoLastRowInSpeedInvoice = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "GotoLastRowInSpeedInvoice");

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


            myPreInvoiceNegativeSale = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "PreInvoiceNegativeSale");

            ShowAdjustmentFormAfterInvoiceP = m_SoftwareSettingDA.GetBoolByName("ShowAdjustmentFormAfterInvoiceP");

            mySumTekrariInOwnRow = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SumTekrariInOwnRow");

            FewOneAtInvoice = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "FewOneAtInvoice");

            DontShowSearchProduct = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "DontShowSearchProduct");

            // OtherSalePrice is read per user, from HomePageForm.CurrentUser_Data.UserId, not per
            // machine.
            _OtherSalePrice = m_SetupNetDA.GetBoolByName(HomePageForm.CurrentUser_Data.UserId, "OtherSalePrice");

            // When OtherSalePrice is on, the Price column uses the lookup editor. Otherwise it
            // uses the plain text editor.
            if (_OtherSalePrice)
                gridView1.Columns[MyPreInvoiceDetailsColumn.Price.ToString()].ColumnEdit = repositoryItemLookUpEdit_Price;
            else
                gridView1.Columns[MyPreInvoiceDetailsColumn.Price.ToString()].ColumnEdit = repositoryItemTextEdit_Price;

            // Unless DontShowSearchProduct is set, both code columns share the popup-container
            // editor. When it is set, each column gets its own text editor.
            if (!DontShowSearchProduct)
            {
                gridView1.Columns[MyPreInvoiceDetailsColumn.ProductCode.ToString()].ColumnEdit = repositoryItemPopupContainerEdit_ProductCode;
                gridView1.Columns[MyPreInvoiceDetailsColumn.ProductFanniCode.ToString()].ColumnEdit = repositoryItemPopupContainerEdit_ProductCode;
            }
            else
            {
                gridView1.Columns[MyPreInvoiceDetailsColumn.ProductCode.ToString()].ColumnEdit = repositoryItemTextEdit_ProductCode;
                gridView1.Columns[MyPreInvoiceDetailsColumn.ProductFanniCode.ToString()].ColumnEdit = repositoryItemTextEdit_ProductFanniCode;
            }


            // Each of the scale layout values falls back to a built-in value when the stored
            // setting reads as 0. Here the weight start index becomes 7.
            ScaleOfflineWeightStartIndex = m_SoftwareSettingDA.GetIdByName("ScaleOfflineWeightStartIndex");
            if (ScaleOfflineWeightStartIndex == 0)
            {
                ScaleOfflineWeightStartIndex = 7;
            }

            // A zero length for the weight falls back to 5.
            ScaleOfflineWeightLength = m_SoftwareSettingDA.GetIdByName("ScaleOfflineWeightLength");
            if (ScaleOfflineWeightLength == 0)
            {
                ScaleOfflineWeightLength = 5;
            }

            // A zero start index for the product code falls back to 2.
            ScaleOfflineProductCodeStartIndex = m_SoftwareSettingDA.GetIdByName("ScaleOfflineProductCodeStartIndex");
            if (ScaleOfflineProductCodeStartIndex == 0)
            {
                ScaleOfflineProductCodeStartIndex = 2;
            }

            // A zero length for the product code falls back to 5.
            ScaleOfflineProductCodeLength = m_SoftwareSettingDA.GetIdByName("ScaleOfflineProductCodeLength");
            if (ScaleOfflineProductCodeLength == 0)
            {
                ScaleOfflineProductCodeLength = 5;
            }

            // ScaleGeramLength falls back to 3 when stored as 0.
            ScaleGeramLength = m_SoftwareSettingDA.GetIdByName("ScaleGeramLength");

            if (ScaleGeramLength == 0)
            {
                ScaleGeramLength = 3;
            }

        }


        #endregion

        #region ChangeSpecification

        private void barButtonItem_ChangeSpecificationOfProduct_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The toolbar button only forwards to ChangeSpecification. The handler adds no checks
            // of its own.
            ChangeSpecification();
        }

        #endregion




    }
}
