/*
 * Handles the invoice form's toolbar and grid popup commands, and loads the per-machine and global
 * settings the form relies on. Most row commands read the focused row of gridView1, and
 * gridView1_PopupMenuShowing moves focus to the right-clicked row before popupMenu1 opens, so
 * those commands act on the row clicked. The row-move and select-from-list commands rebuild the
 * grid's data source as a list and store the same list in
 * my_InvoiceDATA.TheInvoiceXItemGridByDapper, keeping the invoice data in step with what the grid
 * shows. Row reordering is refused while the grid is sorted or grouped, because the rows shown
 * would then not match the list order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DA;


using Welvevik.WinUI.Forms.PreviewReport;
using Welvevik.WinUI.Forms.PreviewReportResult;

using DevExpress.XtraGrid.Columns;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using SolriVel;
using NewDLL;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceXForm : MySimpleBasedSizableForm
    {

        #region SoftwareSetting

        /// <summary>
        /// Opens the settings dialog modally, then reloads the product lookup list, since changed
        /// settings may affect it. A new invoice reloads the new-mode list, and an existing one
        /// reloads the list for its own InvoiceId. Any exception is shown to the user instead of
        /// being rethrown.
        /// </summary>
        private void barButtonItem_SoftwareSetting_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                SoftWareSettingForm frm = new SoftWareSettingForm();
                frm.ShowDialog();

                if (NewMode)
                {
                    RefreshNewModeProductListInRepositoryProductId();
                }
                else
                {
                    RefreshEditModeProductListInRepositoryProductId(my_InvoiceDATA.InvoiceId);
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
            }
        }
        
        /// <summary>
        /// Copies settings into form fields, then adjusts grid column editors to match. Values read
        /// through m_MyPcDefaultDA are stored per machine and looked up by host name. Values read
        /// through m_SoftwareSettingDA are shared by all machines. It must run before
        /// GetMySetting-dependent logic reads these fields; re-running it reloads them.
        /// </summary>
        private void GetMySetting()
        {
            // The host name is trimmed and lower-cased before each lookup, so a machine's settings
            // are found however the name is cased. For example, a host name of " Shop-PC" becomes
            // "shop-pc".
            AutoPrintBarKharid = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "AutoPrintBarKharid");
            FewBargashtAzKharidPrint = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "FewBargashtAzKharidPrint");
            
            AutoInvoiceXHavalehPrint = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "AutoInvoiceXHavalehPrint");
            InvoiceXHavalehFewPrint = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "InvoiceXHavalehFewPrint");

            NoCheckingTarazoeiOfFewBox = m_SoftwareSettingDA.GetBoolByName("NoCheckingTarazoeiOfFewBox");
            BarKharidHasDefaultAnbar = m_SoftwareSettingDA.GetBoolByName("BarKharidHasDefaultAnbar");
            BarKharidDefaultAnbarId = m_SoftwareSettingDA.GetIdByName("BarKharidDefaultAnbarId");

            AnbarAmaniId_InvoiceTahvil = m_SoftwareSettingDA.GetIdByName("AnbarAmaniId_InvoiceTahvil");
            
            GotoLastRowInSpeedInvoice = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "GotoLastRowInSpeedInvoice");

            UseBarCodeReader = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "UseBarcodeReader");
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

            DontShowMinValueWarninig = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DontShowMinValueWarninig");
            DontShowMaxValueWarninig = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DontShowMaxValueWarninig");
            DontShowReorderPointWarninig = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DontShowReorderPointWarninig");
            myNegativeSale = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "NegativeSale");
            mySumTekrariInOwnRow = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "SumTekrariInOwnRow");
            FewOneAtInvoice = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "FewOneAtInvoice");
            DontShowSearchProduct = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DontShowSearchProduct");

            // Price stays editable only for users with EditPriceInFK or SuperVisor; for everyone
            // else, grid edits to the Price column are blocked.
            if (!HomePageForm.CurrentUser_Data.EditPriceInFK && !HomePageForm.CurrentUser_Data.SuperVisor)
            {
                gridView1.Columns["Price"].OptionsColumn.AllowEdit = false;
            }

            // Both code columns get the popup search editor unless DontShowSearchProduct is set.
            // In that case they fall back to plain text editors, and each column gets its own
            // editor.
            if (!this.DontShowSearchProduct)
            {
                gridView1.Columns["ProductCode"].ColumnEdit = this.repositoryItemPopupContainerEdit_ProductCode;
                gridView1.Columns["ProductFanniCode"].ColumnEdit = this.repositoryItemPopupContainerEdit_ProductCode;
            }
            else
            {
                gridView1.Columns["ProductCode"].ColumnEdit = this.repositoryItemTextEdit_ProductCode;
                gridView1.Columns["ProductFanniCode"].ColumnEdit = this.repositoryItemTextEdit_ProductFanniCode;
            }
        }

        #endregion
        
        #region AveEdit

        /// <summary>
        /// Asks for confirmation and then recalculates the average purchase price of the focused
        /// row's product through ChangeAveForOneProduct. Nothing happens if no data row is focused
        /// or the row lacks AnbarId or ProductId.
        /// </summary>
        private void barButtonItem_EditAvePrice_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int RowHandle = gridView1.FocusedRowHandle;
            // This guard, repeated in several handlers, passes only for a real data row. It
            // rejects the invalid handle, the auto-filter row and group rows.
            if (RowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle &&
                RowHandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle &&
                gridView1.IsDataRow(RowHandle))
            {
                object AnbarId = gridView1.GetRowCellValue(RowHandle, gridView1.Columns["AnbarId"]);
                object ProductId = gridView1.GetRowCellValue(RowHandle, gridView1.Columns["ProductId"]);

                if (AnbarId != null && ProductId != null)
                {
                    int myAnbarId = Convert.ToInt32(AnbarId);
                    int myProductId = Convert.ToInt32(ProductId);

                    // The product is re-read from the database so the prompt shows its current
                    // average price. A null result means the product no longer exists, and the
                    // else branch reports that instead of changing anything.
                    ProductData my_ProductDATA = m_ProductDA.GetByIdByDapper(myProductId);
                    if (my_ProductDATA != null)
                    {
                        if (DevExpress.XtraEditors.XtraMessageBox.Show("کاربر گرامی : \n\n " +
                                                                   "آیا از اصلاح قیمت میانگین خرید کالای انتخابی مطمئن هستید ؟\n" +
                                                                   "کالای انتخابی شما = " + my_ProductDATA.ProductName + " \n " +
                                                                   " قیمت میانگین فعلی = " + m_CommonDA.FixedMyNumber(my_ProductDATA.AvePurchasePrice.ToString()) 
                                                                   , " "
                                                                   , MessageBoxButtons.YesNo , MessageBoxIcon.Question , MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {
                            ChangeAveForOneProduct( my_ProductDATA);

                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "عملیات اصلاح انجام شد");
                        }
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    }
                }
            }
        }

        #endregion

        #region KardexProduct

        private void barButtonItem_Kardex_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Users without ShowProductKardex permission get no response unless they are
            // supervisors.
            if( !HomePageForm.CurrentUser_Data.ShowProductKardex && !HomePageForm.CurrentUser_Data.SuperVisor)
            {
                return;
            }

            int RowHandle = gridView1.FocusedRowHandle;
            if (RowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle &&
                RowHandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle &&
                gridView1.IsDataRow(RowHandle))
            {
                object AnbarId = gridView1.GetRowCellValue(RowHandle, gridView1.Columns["AnbarId"]);
                object ProductId = gridView1.GetRowCellValue(RowHandle, gridView1.Columns["ProductId"]);

                // Convert.ToString turns null into an empty string, so this test rejects both
                // missing and empty cells before Convert.ToInt32 runs.
                if (Convert.ToString(AnbarId) != "" && Convert.ToString(ProductId) != "")
                {
                    int myAnbarId = Convert.ToInt32(AnbarId);
                    int myProductId = Convert.ToInt32(ProductId);

                    // The report is built from the stock record for this warehouse and product
                    // pair. If that record is gone, the message below is shown instead.
                    Product_AnbarDATA my_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(myAnbarId, myProductId);
                    if (my_Product_AnbarDATA != null)
                    {
                        Welvevik.WinUI.Forms.PreviewReport.ProductKardex_PreviewReport frmReport = new PreviewReport.ProductKardex_PreviewReport(my_Product_AnbarDATA, false);
                        frmReport.ShowDialog();
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    }
                }
              }
        }

        #endregion

        #region Calculator

        private void barButtonItem_Calculator_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            myCalc();
        }

        #endregion

        #region Vaseteh

        /// <summary>
        /// The MoreVaseteh setting is read on every click. When it is off, each click toggles
        /// checkEdit_Vaseteh and focuses it. When it is on, the check box is forced unchecked and
        /// disabled.
        /// </summary>
        private void barButtonItem_SelectVaseteh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!m_SoftwareSettingDA.GetBoolByName("MoreVaseteh"))
            {
                checkEdit_Vaseteh.Enabled = true;
                checkEdit_Vaseteh.Checked = !checkEdit_Vaseteh.Checked;
                checkEdit_Vaseteh.Select();
            }
            else
            {
                checkEdit_Vaseteh.Enabled = false;
                checkEdit_Vaseteh.Checked = false;
            }
        }

        #endregion

        #region Sabegheh

        private void barButtonItem_Sabegheh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Does nothing until a customer is chosen. The customer is then loaded by id and
            // passed to the history form.
            if (lookUpEdit_Customer.EditValue != null)
            {
                int CustomerId = Convert.ToInt32(lookUpEdit_Customer.EditValue);
                CustomerSabeghehForm frm = new CustomerSabeghehForm(m_CustomerDA.GetByIdByDapper(CustomerId));
                frm.ShowDialog();
            }
        }

        #endregion
        
        /// <summary>
        /// Lets only numeric characters and backspace (code 8) reach the invoice number box.
        /// char.IsNumber also accepts numeric characters from scripts other than Latin, and any
        /// other key is swallowed by setting Handled.
        /// </summary>
        private void textEdit_InvoiceNumber_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        #region EstelamPrice

        /// <summary>
        /// Shows past prices of the focused row's product across invoices of type F or R. The
        /// filter is passed to the report form as a ready WHERE fragment built from the product id,
        /// for example "Where (dbo.InvoiceItem.ProductId = 15) AND(...)".
        /// </summary>
        private void barButtonItem_EstelamPriceF_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int RowHandle = gridView1.FocusedRowHandle;
            if (RowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle && RowHandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle && gridView1.IsDataRow(RowHandle))
            {
                InvoiceXItemGrid_DapperDATA GridRow = gridView1.GetRow(gridView1.FocusedRowHandle) as InvoiceXItemGrid_DapperDATA;

                string myProductName = m_ProductDA.GetProductNameById(GridRow.ProductId);
                string myWhere = " Where (dbo.InvoiceItem.ProductId = " + GridRow.ProductId + ") AND(dbo.Invoice.InvoiceType = 'F' OR dbo.Invoice.InvoiceType = 'R')";
                Welvevik.WinUI.Forms.PreviewReportResult.LastProductPrice_PreviewResultForm frmReport = new PreviewReportResult.LastProductPrice_PreviewResultForm("فروش", myProductName,myWhere);
                frmReport.ShowDialog();
            }
        }

        /// <summary>
        /// Same as the handler above, but the WHERE fragment limits results to invoices of type K
        /// and the report gets the other title string.
        /// </summary>
        private void barButtonItem_EstelamPriceK_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int RowHandle = gridView1.FocusedRowHandle;
            if (RowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle && RowHandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle && gridView1.IsDataRow(RowHandle))
            {
                InvoiceXItemGrid_DapperDATA GridRow = gridView1.GetRow(gridView1.FocusedRowHandle) as InvoiceXItemGrid_DapperDATA;

                string myProductName = m_ProductDA.GetProductNameById(GridRow.ProductId);
                string myWhere = " Where (dbo.InvoiceItem.ProductId = " + GridRow.ProductId + ") AND (dbo.Invoice.InvoiceType = 'K')";
                Welvevik.WinUI.Forms.PreviewReportResult.LastProductPrice_PreviewResultForm frmReport = new PreviewReportResult.LastProductPrice_PreviewResultForm("خرید", myProductName, myWhere);
                frmReport.ShowDialog();
            }
        }

        /// <summary>
        /// Narrows the F/R price report to the selected customer. It returns at once when no
        /// customer is chosen, because the customer id is part of the WHERE fragment.
        /// </summary>
        private void barButtonItem_EstelamPriceFCustomer_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (lookUpEdit_Customer.EditValue == null)
                return;

            int RowHandle = gridView1.FocusedRowHandle;
            if (RowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle && RowHandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle && gridView1.IsDataRow(RowHandle))
            {
                InvoiceXItemGrid_DapperDATA GridRow = gridView1.GetRow(gridView1.FocusedRowHandle) as InvoiceXItemGrid_DapperDATA;

                string myProductName = m_ProductDA.GetProductNameById(GridRow.ProductId);
                string myWhere = " Where (dbo.Invoice.CustomerId = " + Convert.ToInt32(lookUpEdit_Customer.EditValue) + ") AND (dbo.InvoiceItem.ProductId = " + GridRow.ProductId + ") AND (dbo.Invoice.InvoiceType = 'F' OR dbo.Invoice.InvoiceType = 'R')";
                Welvevik.WinUI.Forms.PreviewReportResult.LastProductPrice_PreviewResultForm frmReport = new PreviewReportResult.LastProductPrice_PreviewResultForm("فروش", myProductName, myWhere);
                frmReport.ShowDialog();
            }
        }

        /// <summary>
        /// Narrows the type K price report to the selected customer, adding both the customer id
        /// and the product id to the WHERE fragment. No customer means no report.
        /// </summary>
        private void barButtonItem_EstelamPriceKCustomer_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (lookUpEdit_Customer.EditValue == null)
                return;

            int RowHandle = gridView1.FocusedRowHandle;
            if (RowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle && RowHandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle && gridView1.IsDataRow(RowHandle))
            {
                InvoiceXItemGrid_DapperDATA GridRow = gridView1.GetRow(gridView1.FocusedRowHandle) as InvoiceXItemGrid_DapperDATA;

                string myProductName = m_ProductDA.GetProductNameById(GridRow.ProductId);
                string myWhere = " Where (dbo.Invoice.CustomerId = " + Convert.ToInt32(lookUpEdit_Customer.EditValue) + ") AND (dbo.InvoiceItem.ProductId = " + GridRow.ProductId + ") AND (dbo.Invoice.InvoiceType = 'K')";
                Welvevik.WinUI.Forms.PreviewReportResult.LastProductPrice_PreviewResultForm frmReport = new PreviewReportResult.LastProductPrice_PreviewResultForm("خرید", myProductName, myWhere);
                frmReport.ShowDialog();
            }
        }

        #endregion

        #region MoveRow barButtonItem_SelectFromListMenu_ItemClick

        /// <summary>
        /// Lets the user pick invoice rows from a list form for the selected customer and replaces
        /// the grid contents with the result. The sort and group guard below runs first, as in the
        /// row-move handlers.
        /// </summary>
        private void barButtonItem_SelectFromListMenu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (lookUpEdit_Customer.EditValue == null)
                return;

            DevExpress.XtraGrid.Views.Grid.GridView my_GridView = gridView1;
            my_GridView.GridControl.Focus();

            // When sorting or grouping is active, a Yes answer clears it and still returns, so the
            // user has to run the command again. A No answer leaves the sort or grouping in place,
            // and the later checks stop the command.
            if (my_GridView.SortedColumns.Count > 0)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this,
                                                                "کاربر گرامی  : \n\n" +
                                                                "جهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید " +
                                                                "آیا مرتب سازی لغو گردد ؟",
                                                                " ",
                                                                MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    my_GridView.ClearSorting();
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }
            if (my_GridView.GroupedColumns.Count > 0)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this,
                                                                "کاربر گرامی  : \n\n" +
                                                                "جهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید " +
                                                                "آیا گروه بندی لغو گردد ؟",
                                                                " ",
                                                                MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    my_GridView.ClearGrouping();
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }
            if (my_GridView.SortedColumns.Count > 0)
            {
                return;
            }
            if (my_GridView.GroupedColumns.Count > 0)
            {
                return;
            }

            // RefreshData pushes pending grid state to the data source before it is copied. The
            // copy becomes the invoice's item list given to the selection form.
            my_GridView.RefreshData();
            my_InvoiceDATA.TheInvoiceXItemGridByDapper = (my_GridView.GridControl.DataSource as IEnumerable<InvoiceXItemGrid_DapperDATA>).ToList();

            SelectProductFromListForm frmSelect = new SelectProductFromListForm(my_InvoiceDATA.CustomerId, my_InvoiceDATA.TheInvoiceXItemGridByDapper);
            if (frmSelect.ShowDialog() == DialogResult.OK)
            {
                // On OK, the form's list replaces the invoice's list, and an array of it becomes
                // the grid source. If the dialog is cancelled, both stay unchanged.
                my_InvoiceDATA.TheInvoiceXItemGridByDapper = frmSelect.invoiceXItemGridList;
                gridControl1.DataSource = frmSelect.invoiceXItemGridList.ToArray();
                gridControl1.ForceInitialize();
            }
        }

        /// <summary>
        /// Opens popupMenu1 only when the right-click lands on a row. Clicks elsewhere in the grid
        /// show no menu.
        /// </summary>
        private void gridView1_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            if (e.HitInfo.InRow)
            {
                DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
                if (view != null)
                {
                    // Focusing the clicked row first matters, because the menu's handlers all read
                    // FocusedRowHandle.
                    view.FocusedRowHandle = e.HitInfo.RowHandle;
                    popupMenu1.ShowPopup(gridControl1.PointToScreen(e.Point));
                }
            }
        }

        /// <summary>
        /// Moves the focused row to the top of the invoice list and keeps it focused and selected.
        /// It runs only when the grid is neither sorted nor grouped.
        /// </summary>
        private void barButtonItem_GotoFirstRow_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView my_GridView = gridView1;
            my_GridView.GridControl.Focus();

            if (my_GridView.SortedColumns.Count > 0)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this,
                                                                "کاربر گرامی  : \n\n" +
                                                                "جهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید " +
                                                                "آیا مرتب سازی لغو گردد ؟",
                                                                " ",
                                                                MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    my_GridView.ClearSorting();
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }
            if (my_GridView.GroupedColumns.Count > 0)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this,
                                                                "کاربر گرامی  : \n\n" +
                                                                "جهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید " +
                                                                "آیا گروه بندی لغو گردد ؟",
                                                                " ",
                                                                MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    my_GridView.ClearGrouping();
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }
            if (my_GridView.SortedColumns.Count > 0)
            {
                return;
            }
            if (my_GridView.GroupedColumns.Count > 0)
            {
                return;
            }

            // Column filters and the find panel text are cleared so every row is visible before
            // the focused row is mapped to its list index.
            my_GridView.ClearColumnsFilter();
            my_GridView.ApplyFindFilter(string.Empty);
            my_GridView.FindFilterText = string.Empty;

            int RowIndex = my_GridView.GetDataSourceRowIndex(my_GridView.FocusedRowHandle);
            // Index 0 is already first and a negative index means no row, so either case leaves
            // the list unchanged.
            if ( RowIndex <= 0)
            {
                return;
            }

            // The list is rebuilt from the current data source, changed, and then assigned back to
            // both the invoice data and the grid.
            List<InvoiceXItemGrid_DapperDATA> theInvoiceXItemGridByDapper = (my_GridView.GridControl.DataSource as IEnumerable<InvoiceXItemGrid_DapperDATA>).ToList();

            InvoiceXItemGrid_DapperDATA GridRow = my_GridView.GetRow(RowIndex) as InvoiceXItemGrid_DapperDATA;

            // Example: with rows [A, B, C] and C focused at index 2, RemoveAt gives [A, B], and
            // Insert(0, C) gives [C, A, B]. Focus then moves to row 0.
            theInvoiceXItemGridByDapper.RemoveAt(RowIndex);
            theInvoiceXItemGridByDapper.Insert(0, GridRow);

            my_InvoiceDATA.TheInvoiceXItemGridByDapper = theInvoiceXItemGridByDapper;

            my_GridView.GridControl.DataSource = theInvoiceXItemGridByDapper;
            my_GridView.GridControl.ForceInitialize();
            my_GridView.FocusedRowHandle = 0;
            my_GridView.SelectRow(my_GridView.FocusedRowHandle);

        }

        /// <summary>
        /// Moves the focused row to the bottom of the invoice list and keeps it focused and
        /// selected, under the same sort, group and filter rules as moving a row to the top.
        /// </summary>
        private void barButtonItem_GotoLastRow_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView my_GridView = gridView1;
            my_GridView.GridControl.Focus();

            if (my_GridView.SortedColumns.Count > 0)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this,
                                                                "کاربر گرامی  : \n\n" +
                                                                "جهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید " +
                                                                "آیا مرتب سازی لغو گردد ؟",
                                                                " ",
                                                                MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    my_GridView.ClearSorting();
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }
            if (my_GridView.GroupedColumns.Count > 0)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this,
                                                                "کاربر گرامی  : \n\n" +
                                                                "جهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید " +
                                                                "آیا گروه بندی لغو گردد ؟",
                                                                " ",
                                                                MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    my_GridView.ClearGrouping();
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }
            if (my_GridView.SortedColumns.Count > 0)
            {
                return;
            }
            if (my_GridView.GroupedColumns.Count > 0)
            {
                return;
            }

            my_GridView.ClearColumnsFilter();
            my_GridView.ApplyFindFilter(string.Empty);
            my_GridView.FindFilterText = string.Empty;

            int RowIndex = my_GridView.GetDataSourceRowIndex(my_GridView.FocusedRowHandle);
            // A negative index means no row, and an index equal to DataRowCount - 1 is already
            // last. Both cases leave the list unchanged.
            if ( RowIndex < 0 || (RowIndex+1) >= my_GridView.DataRowCount )
            {
                return;
            }

            List<InvoiceXItemGrid_DapperDATA> theInvoiceXItemGridByDapper = (my_GridView.GridControl.DataSource as IEnumerable<InvoiceXItemGrid_DapperDATA>).ToList();

            InvoiceXItemGrid_DapperDATA GridRow = my_GridView.GetRow(RowIndex) as InvoiceXItemGrid_DapperDATA;

            // The row is inserted at the end before removing it, so RowIndex still points at its
            // old position when RemoveAt runs. Example: rows [A, B, C] with A focused at 0 and
            // DataRowCount 3 give [A, B, C, A] after Insert(3, A), then [B, C, A].
            theInvoiceXItemGridByDapper.Insert(my_GridView.DataRowCount, GridRow);
            theInvoiceXItemGridByDapper.RemoveAt(RowIndex);

            my_InvoiceDATA.TheInvoiceXItemGridByDapper = theInvoiceXItemGridByDapper;

            my_GridView.GridControl.DataSource = theInvoiceXItemGridByDapper;
            my_GridView.GridControl.ForceInitialize();
            // DataRowCount is read again after the new source is bound, so focus lands on the
            // moved row, now last.
            my_GridView.FocusedRowHandle = my_GridView.DataRowCount - 1;
            my_GridView.SelectRow(my_GridView.FocusedRowHandle);
        }

        #endregion 
    }
}
