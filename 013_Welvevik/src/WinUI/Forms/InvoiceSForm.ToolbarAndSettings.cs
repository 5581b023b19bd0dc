/*
 * Toolbar handlers and settings loading for the speed-invoice form, all working on gridView1, the
 * customer lookup and my_SpeedInvoiceDATA. The row-move handler reorders the bound item list
 * itself and rebinds the grid, so the stored invoice items follow the new order. GetMySetting
 * pulls values from three stores into form fields: global settings by name, per-machine defaults
 * keyed by the lowercased host name, and per-user options keyed by the current user id. It then
 * swaps grid column editors and shows or hides toolbar buttons and the product picture. The report
 * and delete handlers first check that the focused row is a real data row and that the current
 * user has permission.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms.PreviewReport;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Linq;
using System.Net;
using System.Text.Json;
using System.Windows.Forms;


namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceSForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Moves the focused invoice item one position down by editing the underlying list rather
        /// than the view, because a sorted, grouped or filtered view would not show the manual
        /// order.
        /// </summary>
        private void barButtonItem_MoveDown_ItemClick(object sender, ItemClickEventArgs e)
        {
            GridView view = gridView1;
            view.GridControl.Focus();

            // Agreeing to clear sorting only clears it and returns, so the user must press the
            // button again to move the row. Declining falls through to the grouping check.
            if (view.SortedColumns.Count > 0)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی  : \n\n" + "جهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                {
                    view.ClearSorting();
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, @"مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }
            if (view.GroupedColumns.Count > 0)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی  : \n\n" + "جهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                {
                    view.ClearGrouping();
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, @"گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }

            // If the user declined either prompt, sorting or grouping is still active here and the
            // move is abandoned.
            if (view.SortedColumns.Count > 0)
            {
                return;
            }

            if (view.GroupedColumns.Count > 0)
            {
                return;
            }

            // Clearing every filter makes the visible row handles match data source indices and
            // makes DataRowCount count all rows. The bounds check and the GetRow(id) call below
            // depend on this.
            view.ClearColumnsFilter();     // Remove all previously applied filters from a View.
            view.ApplyFindFilter(String.Empty); // Remove the previously applied find filter from a View.
            view.FindFilterText = String.Empty; // Add this statement to ensure that the End-User will not see a previously used filter string when invoking the find panel.




            // With sorting, grouping and filters cleared, this index is both the row's position in
            // the bound list and its row handle.
            int id = view.GetDataSourceRowIndex(view.FocusedRowHandle);

            // A negative index means no data row is focused. For example, with 6 rows, id 5 is the
            // last row, and 5 + 1 >= 6 returns because there is nothing below it.
            if (id < 0 || id + 1 >= view.DataRowCount)
                return;

            // Copies the bound items into a new list so it can be reordered and then reassigned as
            // the data source.
            var source = (from item in (view.GridControl.DataSource as IEnumerable<InvoiceSItemGrid_DapperDATA>) select item).ToList();

            var old = view.GetRow(id) as InvoiceSItemGrid_DapperDATA;
            // Inserting a second reference two slots ahead and then removing the original shifts
            // the row down by one. For example, with id 3 and items a0..a5, inserting a3 at 5
            // gives a0,a1,a2,a3,a4,a3,a5. Removing index 3 then leaves a0,a1,a2,a4,a3,a5.
            source.Insert(id + 2, old);
            source.RemoveAt(id);
            // Stores the reordered list on the invoice data as well, so the new order is what the
            // invoice holds, not only what the grid shows.
            my_SpeedInvoiceDATA.TheInvoiceSItemGridByDapper = source;
            view.GridControl.DataSource = source;
            // Forces the grid to rebuild against the new list before the focus is set, so the
            // handle id + 1 points to the moved item.
            view.GridControl.ForceInitialize();
            view.FocusedRowHandle = id + 1;
            view.SelectRow(view.FocusedRowHandle);
        }

        #region Custome Code
        /// <summary>
        /// Opens the selected customer's history as a modal dialog and does nothing when no
        /// customer is chosen. The customer record is loaded fresh by id on each click.
        /// </summary>
        private void barButtonItem_Sabegheh_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (lookUpEdit_Customer.EditValue != null)
            {
                int customerId = Convert.ToInt32(lookUpEdit_Customer.EditValue);
                CustomerSabeghehForm myNewForm = new CustomerSabeghehForm(m_CustomerDA.GetByIdByDapper(customerId));
                myNewForm.ShowDialog();
            }
        }
        /// <summary>
        /// Opens the software settings dialog modally. After it closes, reloads the product list
        /// used by the grid's product editor, passing the current invoice id in edit mode. Any
        /// exception is shown as a message.
        /// </summary>
        private void barButtonItem_SoftwareSetting_ItemClick(object sender, ItemClickEventArgs e)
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
                    RefreshEditModeProductListInRepositoryProductId(my_SpeedInvoiceDATA.SpeedInvoiceId);
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
                return;
            }
        }

        /// <summary>
        /// Loads all settings the form depends on into fields and applies the ones that change the
        /// UI. Every per-machine value is looked up under the trimmed, lowercased host name, so
        /// each workstation keeps its own defaults.
        /// </summary>
        private void GetMySetting()
        {
            NoCheckingTarazoeiOfFewBox = m_SoftwareSettingDA.GetBoolByName("NoCheckingTarazoeiOfFewBox");
            ComScaleType = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "ComScaleType");
            UseComScale = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "UseComScale");
            PortNameOfComScale = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "PortNameOfComScale");
            // Maps the stored baud-rate index to an actual rate. For example, index 5 gives 9600.
            // Any index outside 0 to 12 also falls back to 9600.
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
                default:
                    BoudRateOfComScale = 9600;
                    break;
            }
            

            // This pair of global settings is read by name from the shared settings store, not per
            // machine.
            ForiHasDefaultAnbar = m_SoftwareSettingDA.GetBoolByName("ForiHasDefaultAnbar");
            ForiDefaultAnbarId = m_SoftwareSettingDA.GetIdByName("ForiDefaultAnbarId");

            UsePosScaleTozinSadr = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "UsePosScaleTozinSadr");
            PortNameOfPosScaleTozinSadr = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "PortNameOfPosScaleTozinSadr");

            AnbarAmaniId_InvoiceTahvil = m_SoftwareSettingDA.GetIdByName("AnbarAmaniId_InvoiceTahvil");
            ChangeSalePriceByChangingCustomer = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ChangeSalePriceByChangingCustomer");

            NoDiscountAfterChangeCustomerWithSellTypePrice = m_SoftwareSettingDA.GetBoolByName("NoDiscountAfterChangeCustomerWithSellTypePrice");
            DeactiveSatriTakhfif = m_SoftwareSettingDA.GetBoolByName("DeactiveSatriTakhfif");

            ShowSpeedInvoiceIdMovaghat = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ShowSpeedInvoiceIdMovaghat");
            ShowSpeedInvoiceId = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ShowSpeedInvoiceId");
            PrintingQestionAfterF12 = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "PrintingQestionAfterF12");
            AutoZakhirehAfterCompletedPos = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "AutoZakhirehAfterCompletedPos");

            UseCashDrawer = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "UseCashDrawer");
            // Both cash-drawer buttons are hidden and disabled together, or shown and enabled
            // together, based on the per-machine UseCashDrawer setting.
            if (!UseCashDrawer)
            {
                this.barButtonItem_OpenCashDrawerTop.Visibility = BarItemVisibility.Never;
                this.barButtonItem_OpenCashDrawerTop.Enabled = false;
                this.barButtonItem_OpenCashDrawer.Visibility = BarItemVisibility.Never;
                this.barButtonItem_OpenCashDrawer.Enabled = false;
            }
            else
            {
                this.barButtonItem_OpenCashDrawerTop.Visibility = BarItemVisibility.Always;
                this.barButtonItem_OpenCashDrawerTop.Enabled = true;
                this.barButtonItem_OpenCashDrawer.Visibility = BarItemVisibility.Always;
                this.barButtonItem_OpenCashDrawer.Enabled = true;
            }

            UseRFIDInGhabz = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "UseRFIDInGhabz");
            UseDibaService= m_SoftwareSettingDA.GetBoolByName("UseDibaService");
            ActiveRepeatEndBarcodeOfDibaService = m_SoftwareSettingDA.GetBoolByName("ActiveRepeatEndBarcodeOfDibaService");
            ForiService = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ForiService");
            ForiAfzoodeh = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ForiAfzoodeh");
            ForiTakhfif = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ForiTakhfif");
            ForiServiceAdjustmentId = m_SoftwareSettingDA.GetIdByName("ForiServiceAdjustmentId");
            ForiAfzoodehAdjustmentId = m_SoftwareSettingDA.GetIdByName("ForiAfzoodehAdjustmentId");
            ForiTakhfifAdjustmentId = m_SoftwareSettingDA.GetIdByName("ForiTakhfifAdjustmentId");
            SystemBeep = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SystemBeep");

            RadinScaleMotefareghePriceZarbdar10 = m_SoftwareSettingDA.GetBoolByName("RadinScaleMotefareghePriceZarbdar10");
            GotoLastRowInSpeedInvoice = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "GotoLastRowInSpeedInvoice");
            NoRepeatProduct = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "NoRepeatProduct");
            LastPriceForForosh = m_SoftwareSettingDA.GetBoolByName("LastPriceForForosh");

            // Whatever value is stored for LastPriceForForosh, the field always ends up false
            // after this method.
            LastPriceForForosh = false;

            UsePosScaleDibal = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "UseDibalPosScale");
            UseBarCodeReader = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "UseBarcodeReader");
            UseDijiBarCode = m_SoftwareSettingDA.GetBoolByName("UseDijiBarCode");
            FewFlagCode = m_SoftwareSettingDA.GetStringByName("FewFlagCode");
            VaznFlagCode = m_SoftwareSettingDA.GetStringByName("VaznFlagCode");
            UseTajmiOfDIGI = m_SoftwareSettingDA.GetBoolByName("UseTajmiOfDIGI");
            // Each scale-integration feature is checked against SplashForm._Kit with a
            // case-sensitive substring search. When the marker is absent, the feature is turned
            // off in the field and written back to the store as false, so the stored value stays
            // off too.
            if (SplashForm._Kit.IndexOf(@"diji") < 0)
            {
                UseTajmiOfDIGI = false;
                m_SoftwareSettingDA.UpdateBool("UseTajmiOfDIGI", false);
            }

            UseTajmiOfRadin = m_SoftwareSettingDA.GetBoolByName("UseTajmiOfRadin");
            if (SplashForm._Kit.IndexOf(@"radin") < 0)
            {
                UseTajmiOfRadin = false;
                m_SoftwareSettingDA.UpdateBool("UseTajmiOfRadin", false);
            }

            UseTajmiOfDIBAL = m_SoftwareSettingDA.GetBoolByName("UseTajmiOfDIBAL");
            DIBALJamFlagCode = m_SoftwareSettingDA.GetStringByName("DIBALJamFlagCode");
            // For this integration, its flag code is also cleared to an empty string both in
            // memory and in the store, together with turning off the feature flag.
            if (SplashForm._Kit.IndexOf(@"dibal") < 0)
            {
                DIBALJamFlagCode = "";
                m_SoftwareSettingDA.UpdateString("DIBALJamFlagCode", "");
                UseTajmiOfDIBAL = false;
                m_SoftwareSettingDA.UpdateBool("UseTajmiOfDIBAL", false);
            }

            UseTajmiOfLSG = m_SoftwareSettingDA.GetBoolByName("UseTajmiOfLSG");
            LSGJamFlagCode = m_SoftwareSettingDA.GetStringByName("LSGJamFlagCode");
            if (SplashForm._Kit.IndexOf(@"SadrLSG") < 0)
            {
                LSGJamFlagCode = "";
                m_SoftwareSettingDA.UpdateString("LSGJamFlagCode", "");
                UseTajmiOfLSG = false;
                m_SoftwareSettingDA.UpdateBool("UseTajmiOfLSG", false);
            }

            GhabzJamFlagCode = m_SoftwareSettingDA.GetStringByName("GhabzJamFlagCode");
            // Only the flag code is cleared here; there is no matching boolean feature flag for
            // this marker.
            if (SplashForm._Kit.IndexOf(@"Ghabz") < 0)
            {
                GhabzJamFlagCode = "";
                m_SoftwareSettingDA.UpdateString("GhabzJamFlagCode", "");
            }
            DontShowMinValueWarninig = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "DontShowMinValueWarninig");
            DontShowMaxValueWarninig = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "DontShowMaxValueWarninig");

            DontShowReorderPointWarninig = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "DontShowReorderPointWarninig");
            DontShowForooshKamtarAzKharidWarninig = m_SoftwareSettingDA.GetBoolByName("DontShowForooshKamtarAzKharidWarninig");
            SetAvarezMaliatInFori = m_SoftwareSettingDA.GetBoolByName("SetAvarezMaliatInFori");

            ShowImageOfProductInInvoice = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ShowImageOfProductInInvoice");
            if (!ShowImageOfProductInInvoice)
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


            // These three options are per user, keyed by the logged-in user's id, unlike the
            // per-machine and global reads above.
            _OtherSalePrice = m_SetupNetDA.GetBoolByName(HomePageForm.CurrentUser_Data.UserId, "OtherSalePrice");
            AlarmForOtherPrice = m_SetupNetDA.GetBoolByName(HomePageForm.CurrentUser_Data.UserId, "AlarmForOtherPrice");
            BeepForOtherPrice = m_SetupNetDA.GetBoolByName(HomePageForm.CurrentUser_Data.UserId, "BeepForOtherPrice");

            // When other sale prices are enabled, the Price column uses a lookup editor for
            // choosing among prices; otherwise it uses a plain text editor.
            if (_OtherSalePrice == true)
            {
                gridView1.Columns["Price"].ColumnEdit = repositoryItemLookUpEdit_Price;
            }
            else
            {
                gridView1.Columns["Price"].ColumnEdit = repositoryItemTextEdit_Price;
            }

            #region Viraiesh Ghaymat
            // For users without price-edit permission who are not supervisors, Price is editable
            // only when the lookup editor is active, so they can pick a listed price but not type
            // one. For permitted users, AllowEdit is left unchanged by this method.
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
            

            #endregion

            // Both code columns get the popup search editor unless product search is turned off
            // for this machine, in which case each column gets its own plain text editor.
            if (DontShowSearchProduct==false)
            {
                gridView1.Columns["ProductCode"].ColumnEdit = repositoryItemPopupContainerEdit_ProductCode;
                gridView1.Columns["ProductFanniCode"].ColumnEdit = repositoryItemPopupContainerEdit_ProductCode;

            }
            else
            {
                gridView1.Columns["ProductCode"].ColumnEdit = repositoryItemTextEdit_ProductCode;
                gridView1.Columns["ProductFanniCode"].ColumnEdit = repositoryItemTextEdit_ProductFanniCode;
            }

            // A stored zero is treated as unset for each of these scale barcode positions and
            // lengths and is replaced by a built-in default: 7, 5, 2, 5 and 3 in order.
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


            ActiveSecondMonitor = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ActiveSecondMonitor");
            ShowSlidesInSecondMonitor = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ShowSlidesInSecondMonitor");



        }



        /// <summary>
        /// Applies the globally stored picture size mode to the product image. Indexes 0 to 5
        /// select a mode, and any other value falls back to Stretch, the same as index 1.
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
                    pictureEdit_ProductPicture.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
                    break;
                case 3:
                    pictureEdit_ProductPicture.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.StretchHorizontal;
                    break;
                case 4:
                    pictureEdit_ProductPicture.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
                    break;
                case 5:
                    pictureEdit_ProductPicture.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.StretchVertical;
                    break;

                default:
                    pictureEdit_ProductPicture.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
                    break;
            }
        }

        /// <summary>
        /// Opens the stock card report for the focused row's product in that row's warehouse. Users
        /// without kardex permission who are not supervisors get no response.
        /// </summary>
        private void barButtonItem_Kardex_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (HomePageForm.CurrentUser_Data.ShowProductKardex == false && HomePageForm.CurrentUser_Data.SuperVisor == false)
            {
                return;
            }
            int i = gridView1.FocusedRowHandle;
            // Excludes the invalid and auto-filter handles, and the IsDataRow check below also
            // excludes group rows, so the cell reads refer to an actual invoice item.
            if (i != GridControl.InvalidRowHandle && i != GridControl.AutoFilterRowHandle)
            {
                if (gridView1.IsDataRow(i))
                {
                    object objAnbarId = gridView1.GetRowCellValue(i, gridView1.Columns["AnbarId"]);
                    object objProductId = gridView1.GetRowCellValue(i, gridView1.Columns["ProductId"]);
                    // Convert.ToString returns an empty string for both null and DBNull, so this
                    // one comparison skips rows whose warehouse or product has not been filled in
                    // yet.
                    if (Convert.ToString(objAnbarId) != ""
                    && Convert.ToString(objProductId) != "")
                    {
                        int myAnbarId = Convert.ToInt32(objAnbarId);
                        int myProductId = Convert.ToInt32(objProductId);
                        Product_AnbarDATA my_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(myAnbarId, myProductId);
                        // A null result means no product-warehouse record exists for that pair,
                        // and the user is told with a message instead of getting an empty report.
                        if (my_Product_AnbarDATA != null)
                        {
                            ProductKardex_PreviewReport myProductKardex_PreviewReport = new ProductKardex_PreviewReport(my_Product_AnbarDATA, false);
                            myProductKardex_PreviewReport.ShowDialog();
                        }
                        else
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, @"کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        }


                    }


                }
            }
        }




        private void barButtonItem_Calculator_ItemClick(object sender, ItemClickEventArgs e)
        {
            myCalc();
        }

        /// <summary>
        /// Launches calc.exe from the system directory. Any failure to start it is ignored
        /// silently.
        /// </summary>
        private void myCalc()
        {
            try
            {
                System.Diagnostics.Process.Start(Environment.SystemDirectory + @"\" + "calc.exe");
            }
            catch (Exception)
            {
                return;
            }

        }

        /// <summary>
        /// Shows the account ledger report for the selected customer. Nothing happens when no
        /// customer is selected or when the user lacks ledger permission and is not a supervisor.
        /// </summary>
        private void barButtonItem_MoienOfCustomer_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (lookUpEdit_Customer.EditValue != null)
            {
                if (HomePageForm.CurrentUser_Data.MoienCustomer == false && HomePageForm.CurrentUser_Data.SuperVisor == false)
                {
                    return;
                }
                try
                {
                    // The customer id comes from the lookup's EditValue. Conversion and report
                    // errors are caught and shown as a message.
                    MoienOfCustomer_PreviewReport myMoienOfCustomer_PreviewReport = new MoienOfCustomer_PreviewReport(Convert.ToInt32(lookUpEdit_Customer.EditValue), false);
                    myMoienOfCustomer_PreviewReport.ShowDialog();
                }
                catch (Exception ex)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
                }
            }
        }

        private void barButtonItem_DelOneRow_ItemClick(object sender, ItemClickEventArgs e)
        {
            myDelOneRow();
        }

        /// <summary>
        /// Deletes the focused invoice row through ArshiveAndDeleteRow, but only when a real data
        /// row is focused.
        /// </summary>
        private void myDelOneRow()
        {
            int i = gridView1.FocusedRowHandle;
            if (i != GridControl.InvalidRowHandle && i != GridControl.AutoFilterRowHandle)
            {
                if (gridView1.IsDataRow(i))
                {
                    // The per-machine confirmation setting is read on every delete, so a change
                    // takes effect without reloading the form. When it is set, only an explicit
                    // Yes deletes; when it is unset, the row is deleted without asking.
                    if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "QuestionBeforDel") == true)
                    {
                        if (DevExpress.XtraEditors.XtraMessageBox.Show(this, " آیا از حذف سطر مربوطه مطمئن هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                        {
                            ArshiveAndDeleteRow(i);
                        }
                        else
                        {
                            return;
                        }
                    }
                    else
                    {
                        ArshiveAndDeleteRow(i);

                    }
                }
            }

        }
        #endregion
    }
}
