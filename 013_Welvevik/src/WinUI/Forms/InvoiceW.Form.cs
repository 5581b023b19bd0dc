/*
 * Reads the invoice form's settings and applies them, and handles the toolbar commands that
 * reorder invoice item rows, show a customer's history and open the software settings. All four
 * row-move handlers follow the same steps. They refuse to work while the grid is sorted or
 * grouped, clear every filter, then reorder a copy of the grid's item list. The copy is written
 * back both to my_SpeedInvoiceDATA.TheInvoiceWItemGridByDapper and to the grid's DataSource, so
 * the two stay the same list. GetMySetting fills the form's flag fields from global, per-machine
 * and per-user stores and adjusts grid column editors to match. PictureSizeModeProc maps a stored
 * index onto the product picture's size mode.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using System.Net;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using Welvevik.MODEL.DapperDATA;
using DevExpress.XtraBars;
using Welvevik.WinUI.Forms.PreviewReport;
using Welvevik.MODEL;
using DevExpress.XtraPdfViewer;
using DevExpress.XtraTreeList;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using Newtonsoft.Json;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceWForm : MySimpleBasedSizableForm
    {

        #region ToolBar's

        #region Row Operations

        /// <summary>
        /// Moves the focused item row to the end of the list and keeps focus on it there.
        /// </summary>
        private void barButtonItem_GotoLastRow_ItemClick(object sender, ItemClickEventArgs e)
        {
            GridView theGridView = gridView1;
            theGridView.GridControl.Focus();

            #region if the grid is sorted or grouped then retunr
            // If the user answers Yes, sorting is cleared and the handler still returns, so the
            // user has to click again to do the move. If the user answers No, the sort stays and
            // the check further down stops the move.
            if (theGridView.SortedColumns.Count > 0)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی  : \n\n" + "جهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    theGridView.ClearSorting();
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }
            // Grouping is handled the same way as sorting: Yes clears the grouping and returns, No
            // leaves it for the later check to stop.
            if (theGridView.GroupedColumns.Count > 0)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی  : \n\n" + "جهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    theGridView.ClearGrouping();
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }
            // Either the user declined to clear the sort or grouping, or the grid became sorted in
            // some other way; both cases end here with nothing moved.
            if (theGridView.SortedColumns.Count > 0)
            {
                return;
            }
            if (theGridView.GroupedColumns.Count > 0)
            {
                return;
            }
            #endregion

            #region Clear the All filters
            // With no sorting, grouping or filtering, each grid row handle equals its index in the
            // data source. The index arithmetic below and the use of GetRow(i) and
            // FocusedRowHandle with plain indexes depend on that.
            theGridView.ClearColumnsFilter();
            theGridView.ApplyFindFilter(string.Empty);
            theGridView.FindFilterText = String.Empty;
            #endregion


            // A negative index means no data row has focus. A focused row that is already last has
            // nowhere to go.
            int i = theGridView.GetDataSourceRowIndex(theGridView.FocusedRowHandle);
            if (i < 0 || i + 1 >= theGridView.DataRowCount)
            {
                return;
            }

            // The move is done on a fresh copy of the bound items, and the copy then becomes the
            // new data source.
            List<InvoiceWItemGrid_DapperDATA> m_List = (theGridView.GridControl.DataSource as IEnumerable<InvoiceWItemGrid_DapperDATA>).ToList();
            InvoiceWItemGrid_DapperDATA m_InvoiceItemGrid;
            // GetRow expects a row handle but receives a list index here; this only works because
            // the filters were cleared above.
            m_InvoiceItemGrid = theGridView.GetRow(i) as InvoiceWItemGrid_DapperDATA;

            // Insert at the end before removing the original, so index i still points at the
            // original. Example: 5 rows and i = 1, insert at 5 giving 6 items, then remove index
            // 1, and the item ends at index 4.
            m_List.Insert(theGridView.DataRowCount, m_InvoiceItemGrid);
            m_List.RemoveAt(i);

            // The invoice data object receives the same list instance that the grid is bound to.
            my_SpeedInvoiceDATA.TheInvoiceWItemGridByDapper = m_List;
            theGridView.GridControl.DataSource = m_List;
            // The grid is initialized against the new source so that the focus and selection set
            // next act on the rebuilt rows.
            theGridView.GridControl.ForceInitialize();
            theGridView.FocusedRowHandle = theGridView.DataRowCount - 1;
            theGridView.SelectRow(theGridView.FocusedRowHandle);
        }

        /// <summary>
        /// Asks for a 1-based target row number and moves the focused item to that position.
        /// </summary>
        private void barButtonItem_GotoCustomRow_ItemClick(object sender, ItemClickEventArgs e)
        {
            GridView theGridView = gridView1;
            theGridView.GridControl.Focus();

            #region if the grid is sorted or grouped then retunr
            if (theGridView.SortedColumns.Count > 0)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی  : \n\n" + "جهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    theGridView.ClearSorting();
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }

            if (theGridView.GroupedColumns.Count > 0)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی  : \n\n" + "جهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    theGridView.ClearGrouping();
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }

            if (theGridView.SortedColumns.Count > 0)
            {
                return;
            }

            if (theGridView.GroupedColumns.Count > 0)
            {
                return;
            }
            #endregion

            #region Clear the All filters
            theGridView.ClearColumnsFilter();
            theGridView.ApplyFindFilter(string.Empty);
            theGridView.FindFilterText = String.Empty;
            #endregion


            int i = theGridView.GetDataSourceRowIndex(theGridView.FocusedRowHandle);
            // Only a missing focused row stops the move here; the target is checked after the
            // dialog closes.
            if (i < 0)
            {
                return;
            }

            // The value the user types is read as a decimal and then cast to int, so any fraction
            // is dropped.
            GetDecimalValueForm MyForm = new GetDecimalValueForm("سطر جاری به کدام سطر منتقل شود ؟", "");
            if (MyForm.ShowDialog() == DialogResult.OK)
            {
                // Targets below 1 or above the row count are ignored, so the valid range is 1 to
                // DataRowCount.
                if ((int)MyForm.myValue <= 0)
                {
                    return;
                }

                if ((int)MyForm.myValue > theGridView.DataRowCount)
                {
                    return;
                }

                // The target row number minus one is the target index; asking for the row's own
                // position does nothing.
                if (i == (int)MyForm.myValue - 1)
                {
                    return;
                }


                List<InvoiceWItemGrid_DapperDATA> m_List = (theGridView.GridControl.DataSource as IEnumerable<InvoiceWItemGrid_DapperDATA>).ToList();
                InvoiceWItemGrid_DapperDATA m_InvoiceItemGrid;
                m_InvoiceItemGrid = theGridView.GetRow(i) as InvoiceWItemGrid_DapperDATA;

                // Moving down: the original still sits at i below the target, so the insert goes
                // one past the target index. Example: i = 1 and target 4, insert at 4, then remove
                // index 1, and the item ends at index 3.
                if (i < (int)MyForm.myValue - 1)
                {
                    m_List.Insert((int)MyForm.myValue, m_InvoiceItemGrid);
                    m_List.RemoveAt(i);

                }
                else
                {
                    // Moving up: the insert is above the original, which shifts it to i + 1, so
                    // that is the index removed. Example: i = 3 and target 2, insert at 1, the
                    // original moves to 4 and is removed there, and the item ends at index 1.
                    m_List.Insert((int)MyForm.myValue - 1, m_InvoiceItemGrid);
                    m_List.RemoveAt(i + 1);
                }

                my_SpeedInvoiceDATA.TheInvoiceWItemGridByDapper = m_List;
                theGridView.GridControl.DataSource = m_List;
                theGridView.GridControl.ForceInitialize();
                // Focus follows the moved item to its new index, which is the target row number
                // minus one.
                theGridView.FocusedRowHandle = (int)MyForm.myValue - 1;
                theGridView.SelectRow(theGridView.FocusedRowHandle);
            }
        }

        /// <summary>
        /// Swaps the focused item with the one above it.
        /// </summary>
        private void barButtonItem_MoveUp_ItemClick(object sender, ItemClickEventArgs e)
        {
            GridView theGridView = gridView1;
            theGridView.GridControl.Focus();

            #region if the grid is sorted or grouped then retunr
            if (theGridView.SortedColumns.Count > 0)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی  : \n\n" + "جهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    theGridView.ClearSorting();
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }

            if (theGridView.GroupedColumns.Count > 0)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی  : \n\n" + "جهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    theGridView.ClearGrouping();
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }

            if (theGridView.SortedColumns.Count > 0)
            {
                return;
            }

            if (theGridView.GroupedColumns.Count > 0)
            {
                return;
            }
            #endregion

            #region Clear the All filters
            theGridView.ClearColumnsFilter();
            theGridView.ApplyFindFilter(string.Empty);
            theGridView.FindFilterText = String.Empty;
            #endregion


            int i = theGridView.GetDataSourceRowIndex(theGridView.FocusedRowHandle);
            // Index 0 is already the top row, and a negative index means no row has focus; either
            // case does nothing.
            if (i <= 0)
            {
                return;
            }

            List<InvoiceWItemGrid_DapperDATA> m_List = (theGridView.GridControl.DataSource as IEnumerable<InvoiceWItemGrid_DapperDATA>).ToList();
            InvoiceWItemGrid_DapperDATA m_InvoiceItemGrid;
            m_InvoiceItemGrid = theGridView.GetRow(i) as InvoiceWItemGrid_DapperDATA;

            // Inserting at i - 1 pushes the original down to i + 1, which is then removed.
            // Example: [A,B,C] with i = 2 becomes [A,C,B,C] and then [A,C,B].
            m_List.Insert(i - 1, m_InvoiceItemGrid);
            m_List.RemoveAt(i + 1);

            my_SpeedInvoiceDATA.TheInvoiceWItemGridByDapper = m_List;
            theGridView.GridControl.DataSource = m_List;
            theGridView.GridControl.ForceInitialize();
            // Focus stays on the moved item, one row higher than before.
            theGridView.FocusedRowHandle = i - 1;
            theGridView.SelectRow(theGridView.FocusedRowHandle);

        }

        /// <summary>
        /// Swaps the focused item with the one below it.
        /// </summary>
        private void barButtonItem_MoveDown_ItemClick(object sender, ItemClickEventArgs e)
        {
            GridView theGridView = gridView1;
            theGridView.GridControl.Focus();

            #region if the grid is sorted or grouped then retunr
            if (theGridView.SortedColumns.Count > 0)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی  : \n\n" + "جهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    theGridView.ClearSorting();
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }

            if (theGridView.GroupedColumns.Count > 0)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی  : \n\n" + "جهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    theGridView.ClearGrouping();
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }

            if (theGridView.SortedColumns.Count > 0)
            {
                return;
            }

            if (theGridView.GroupedColumns.Count > 0)
            {
                return;
            }
            #endregion

            #region Clear the All filters
            theGridView.ClearColumnsFilter();
            theGridView.ApplyFindFilter(string.Empty);
            theGridView.FindFilterText = String.Empty;
            #endregion


            int i = theGridView.GetDataSourceRowIndex(theGridView.FocusedRowHandle);
            // The last row cannot move down, and a negative index means no row has focus.
            if (i < 0 || i + 1 >= theGridView.DataRowCount)
            {
                return;
            }

            List<InvoiceWItemGrid_DapperDATA> m_List = (theGridView.GridControl.DataSource as IEnumerable<InvoiceWItemGrid_DapperDATA>).ToList();
            InvoiceWItemGrid_DapperDATA m_InvoiceItemGrid;
            m_InvoiceItemGrid = theGridView.GetRow(i) as InvoiceWItemGrid_DapperDATA;

            // Inserting at i + 2 places the copy after the next item, and removing i drops the
            // original. Example: [A,B,C] with i = 0 becomes [A,B,A,C] and then [B,A,C].
            m_List.Insert(i + 2, m_InvoiceItemGrid);
            m_List.RemoveAt(i);

            my_SpeedInvoiceDATA.TheInvoiceWItemGridByDapper = m_List;
            theGridView.GridControl.DataSource = m_List;
            theGridView.GridControl.ForceInitialize();
            theGridView.FocusedRowHandle = i + 1;
            theGridView.SelectRow(theGridView.FocusedRowHandle);

        }
        #endregion

        #region Operations

        /// <summary>
        /// Opens the history form for the customer selected in the customer lookup, showing it
        /// modally.
        /// </summary>
        private void barButtonItem_Sabegheh_ItemClick(object sender, ItemClickEventArgs e)
        {
            // With no customer selected there is nothing to look up.
            if (lookUpEdit_Customer.EditValue == null)
            {
                return;
            }

            int i = Convert.ToInt32(lookUpEdit_Customer.EditValue);
            // The lookup's EditValue is used as the customer id to load the customer record
            // through m_CustomerDA.
            CustomerSabeghehForm m_Form = new CustomerSabeghehForm(m_CustomerDA.GetByIdByDapper(i));
            m_Form.ShowDialog();
        }
        #endregion

        #region Settings
        /// <summary>
        /// Opens the software settings dialog modally. After it closes, the product list used by
        /// the grid's product editor is reloaded.
        /// </summary>
        private void barButtonItem_SoftwareSetting_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {

                SoftWareSettingForm m_Form = new SoftWareSettingForm();
                m_Form.ShowDialog();

                // A new invoice reloads the list for new mode. An existing invoice reloads it
                // using the current invoice's SpeedInvoiceId.
                if (NewMode)
                {
                    RefreshNewModeProductListInRepositoryProductId();
                }
                else
                {
                    RefreshEditModeProductListInRepositoryProductId(my_SpeedInvoiceDATA.SpeedInvoiceId);
                }

            }
            catch (Exception ex)
            {
                // An exception from the dialog or from the reload is shown to the user as a
                // message and does not leave the handler.
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
            }
        }
        #endregion
        #endregion

        /// <summary>
        /// Loads the form's behaviour flags from three stores. m_SoftwareSettingDA holds values by
        /// setting name only. m_MyPcDefaultDA holds values keyed by this machine's host name.
        /// m_SetupNetDA holds values keyed by the current user's id. It then sets column editors
        /// and the picture box to match.
        /// </summary>
        private void GetMySetting()
        {

            NoCheckingTarazoeiOfFewBox = m_SoftwareSettingDA.GetBoolByName("NoCheckingTarazoeiOfFewBox");


            ForiHasDefaultAnbar = m_SoftwareSettingDA.GetBoolByName("ForiHasDefaultAnbar");
            ForiDefaultAnbarId = m_SoftwareSettingDA.GetIdByName("ForiDefaultAnbarId");
            AnbarAmaniId_InvoiceTahvil = m_SoftwareSettingDA.GetIdByName("AnbarAmaniId_InvoiceTahvil");

            // Per-machine settings are looked up by the host name, trimmed and lower-cased, so the
            // key's letter case does not change which settings are found.
            SystemBeep = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SystemBeep");
            RadinScaleMotefareghePriceZarbdar10 = m_SoftwareSettingDA.GetBoolByName("RadinScaleMotefareghePriceZarbdar10");

            GotoLastRowInSpeedInvoice = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "GotoLastRowInSpeedInvoice");

            NoRepeatProduct = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "NoRepeatProduct");

            LastPriceForForosh = m_SoftwareSettingDA.GetBoolByName("LastPriceForForosh");

            LastPriceForForosh = false;

            UsePosScaleDibal = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "UseDibalPosScale");
            UseBarCodeReader = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "UseBarcodeReader");

            UseDijiBarCode = m_SoftwareSettingDA.GetBoolByName("UseDijiBarCode");
            FewFlagCode = m_SoftwareSettingDA.GetStringByName("FewFlagCode");
            VaznFlagCode = m_SoftwareSettingDA.GetStringByName("VaznFlagCode");

            UseTajmiOfDIGI = m_SoftwareSettingDA.GetBoolByName("UseTajmiOfDIGI");

            // When SplashForm._Kit does not contain the given text, the feature is turned off in
            // memory and also saved as off, so the stored setting cannot stay on. The same pattern
            // is repeated for each feature below.
            if (SplashForm._Kit.IndexOf("diji") < 0)
            {
                UseTajmiOfDIGI = false;
                m_SoftwareSettingDA.UpdateBool("UseTajmiOfDIGI", false);
            }

            UseTajmiOfRadin = m_SoftwareSettingDA.GetBoolByName("UseTajmiOfRadin");

            if (SplashForm._Kit.IndexOf("radin") < 0)
            {
                UseTajmiOfRadin = false;
                m_SoftwareSettingDA.UpdateBool("UseTajmiOfRadin", false);
            }



            UseTajmiOfDIBAL = m_SoftwareSettingDA.GetBoolByName("UseTajmiOfDIBAL");
            DIBALJamFlagCode = m_SoftwareSettingDA.GetStringByName("DIBALJamFlagCode");
            // For this feature the related flag code is also cleared, both in memory and in the
            // store.
            if (SplashForm._Kit.IndexOf("dibal") < 0)
            {
                DIBALJamFlagCode = "";
                m_SoftwareSettingDA.UpdateString("DIBALJamFlagCode", "");
                UseTajmiOfDIBAL = false;
                m_SoftwareSettingDA.UpdateBool("UseTajmiOfDIBAL", false);
            }


            UseTajmiOfLSG = m_SoftwareSettingDA.GetBoolByName("UseTajmiOfLSG");
            LSGJamFlagCode = m_SoftwareSettingDA.GetStringByName("LSGJamFlagCode");
            // string.IndexOf(string) compares case-sensitively, so the kit text must contain this
            // exact mixed-case spelling.
            if (SplashForm._Kit.IndexOf("SadrLSG") < 0)
            {
                LSGJamFlagCode = "";
                m_SoftwareSettingDA.UpdateString("LSGJamFlagCode", "");
                UseTajmiOfLSG = false;
                m_SoftwareSettingDA.UpdateBool("UseTajmiOfLSG", false);
            }


            DontShowMinValueWarninig = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "DontShowMinValueWarninig");
            DontShowMaxValueWarninig = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "DontShowMaxValueWarninig");
            DontShowReorderPointWarninig = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "DontShowReorderPointWarninig");

            SetAvarezMaliatInFori = m_SoftwareSettingDA.GetBoolByName("SetAvarezMaliatInFori");

            ShowImageOfProductInInvoice = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ShowImageOfProductInInvoice");

            // The product picture box is visible only when this per-machine setting is on.
            if (ShowImageOfProductInInvoice == false)
            {
                pictureEdit_ProductPicture.Visible = false;
            }
            else
            {
                pictureEdit_ProductPicture.Visible = true;
            }

            mySumTekrariInOwnRow = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SumTekrariInOwnRow");

            FewOneAtInvoice = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "FewOneAtInvoice");

            DontShowSearchProduct = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "DontShowSearchProduct");




            // These three price options are stored per user, not per machine.
            _OtherSalePrice = m_SetupNetDA.GetBoolByName(HomePageForm.CurrentUser_Data.UserId, "OtherSalePrice");
            AlarmForOtherPrice = m_SetupNetDA.GetBoolByName(HomePageForm.CurrentUser_Data.UserId, "AlarmForOtherPrice");
            BeepForOtherPrice = m_SetupNetDA.GetBoolByName(HomePageForm.CurrentUser_Data.UserId, "BeepForOtherPrice");

            // With other sale prices on, the Price column uses a lookup editor, so a price can be
            // picked from a list. Otherwise it uses a plain text editor.
            if (_OtherSalePrice)
            {
                gridView1.Columns["Price"].ColumnEdit = repositoryItemLookUpEdit_Price;
            }
            else
            {
                gridView1.Columns["Price"].ColumnEdit = repositoryItemTextEdit_Price;
            }


            // For a user who may not edit prices and is not a supervisor, the Price cell stays
            // editable only when choosing another sale price is on. For other users AllowEdit is
            // left as it already was.
            if (HomePageForm.CurrentUser_Data.EditPriceInFori == false && HomePageForm.CurrentUser_Data.SuperVisor == false)
            {
                if (_OtherSalePrice == false)
                {
                    gridView1.Columns["Price"].OptionsColumn.AllowEdit = false;
                }
                else
                {
                    gridView1.Columns["Price"].OptionsColumn.AllowEdit = true;
                }
            }



            // When product search is shown, both code columns share the same popup container
            // editor. Otherwise each column gets its own plain text editor.
            if (DontShowSearchProduct == false)
            {
                gridView1.Columns["ProductCode"].ColumnEdit = repositoryItemPopupContainerEdit_ProductCode;
                gridView1.Columns["ProductFanniCode"].ColumnEdit = repositoryItemPopupContainerEdit_ProductCode;
            }
            else
            {
                gridView1.Columns["ProductCode"].ColumnEdit = repositoryItemTextEdit_ProductCode;
                gridView1.Columns["ProductFanniCode"].ColumnEdit = repositoryItemTextEdit_ProductFanniCode;
            }



            // A stored 0 is taken as not set and replaced with a default, so 0 itself can never be
            // a configured value. The same rule is used for each of the following scale values.
            ScaleOfflineWeightStartIndex = m_SoftwareSettingDA.GetIdByName("ScaleOfflineWeightStartIndex");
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
        /// Sets the product picture's size mode from the stored PictureSizeModeIndex value.
        /// </summary>
        private void PictureSizeModeProc()
        {
            switch (m_SoftwareSettingDA.GetIdByName("PictureSizeModeIndex"))
            {
                // Indexes 0 to 5 map in order to Clip, Stretch, StretchHorizontal,
                // StretchVertical, Zoom and Squeeze.
                case 0:
                    {
                        pictureEdit_ProductPicture.Properties.SizeMode = PictureSizeMode.Clip;
                        break;
                    }
                case 1:
                    {
                        pictureEdit_ProductPicture.Properties.SizeMode = PictureSizeMode.Stretch;
                        break;
                    }
                case 2:
                    {
                        pictureEdit_ProductPicture.Properties.SizeMode = PictureSizeMode.StretchHorizontal;
                        break;
                    }
                case 3:
                    {
                        pictureEdit_ProductPicture.Properties.SizeMode = PictureSizeMode.StretchVertical;
                        break;
                    }
                case 4:
                    {
                        pictureEdit_ProductPicture.Properties.SizeMode = PictureSizeMode.Zoom;
                        break;
                    }
                case 5:
                    {
                        pictureEdit_ProductPicture.Properties.SizeMode = PictureSizeMode.Squeeze;
                        break;
                    }
                // Any other stored index falls back to Stretch, the same mode as index 1.
                default:
                    {
                        pictureEdit_ProductPicture.Properties.SizeMode = PictureSizeMode.Stretch;
                        break;
                    }

            }
        }

    }
}
