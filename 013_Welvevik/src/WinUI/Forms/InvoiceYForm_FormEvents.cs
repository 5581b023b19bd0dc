/*
 * Event handlers and helpers for the invoice item grid of InvoiceYForm. They delete one row or all
 * rows, pick product serials for a row, and fill the Mazad/Kasri columns from the linked product
 * order. They also rebuild a product's average purchase price from its invoice history, load
 * per-machine and global settings into form flags, and open reports and dialogs from toolbar
 * buttons. The deletion helpers keep my_InvoiceDATA.TheInvoiceYItemGridByDapper and
 * gridControl1.DataSource pointing at the same item data. NewMode picks the path taken when the
 * form closes and which product list is reloaded after the settings dialog.
 */
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraLayout;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Welvevik.MODEL.DA;
using DevExpress.XtraEditors;
using System.Net;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using System.Collections;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceYForm : MySimpleBasedSizableForm
    {
        #region Private/protected members and methods

        /// <summary>
        /// Fills Mazad, Kasri and MandehOfMazadKasri on a grid item row and returns the row.
        /// Quantities are compared in base units (Few * FewInUOM). Nothing changes unless the kit
        /// string contains "MazadKasri" past its first character and the row has both a warehouse
        /// and a product.
        /// </summary>
        private InvoiceYItemGrid_DapperDATA CheckMazadKasriColumn(InvoiceYItemGrid_DapperDATA _myrow)
        {
            InvoiceYItemGrid_DapperDATA _itemrow = _myrow;
            if (SplashForm._Kit.IndexOf("MazadKasri") > 0 && _itemrow.AnbarId > 0 && _itemrow.ProductId > 0)
            {
                if (_itemrow.ProductOrderId > 0)
                {
                    ProductOrderDATA _myorder = m_ProductOrderDA.GetProductOrderSimpleById(_itemrow.ProductOrderId);
                    decimal allorderfew = 0;
                    // Adds up the base-unit quantity of every order line for this row's product.
                    // Several order lines for the same product are summed together.
                    for (int i = 0; i < _myorder.TheProductOrderItemGrid_Dapper.Count; i++)
                    {
                        if (_itemrow.ProductId == _myorder.TheProductOrderItemGrid_Dapper[i].ProductId)
                        {
                            allorderfew += _myorder.TheProductOrderItemGrid_Dapper[i].Few * _myorder.TheProductOrderItemGrid_Dapper[i].FewInUOM;
                        }
                    }
                    // Example: the invoice row has Few 3 and FewInUOM 12, so 36 base units; the
                    // order holds 2 * 12 = 24. The difference is 12, so Mazad = 12 and Kasri = 0.
                    // With an order of 40 instead, the difference is -4, so Mazad = 0 and Kasri =
                    // 4.
                    var _mazad = (_itemrow.Few * _itemrow.FewInUOM) - allorderfew;
                    if (_mazad > decimal.Zero)
                    {
                        _itemrow.Mazad = _mazad;
                        _itemrow.Kasri = decimal.Zero;
                    }
                    else if (_mazad < decimal.Zero)
                    {
                        _itemrow.Mazad = decimal.Zero;
                        _itemrow.Kasri = Math.Abs(_mazad);
                    }
                    else
                    {
                        _itemrow.Mazad = decimal.Zero;
                        _itemrow.Kasri = decimal.Zero;
                    }
                }
                else
                {
                    // With no linked order the ordered quantity counts as zero, so the whole
                    // base-unit quantity goes to Mazad.
                    decimal orderfew = 0;
                    _itemrow.Mazad = ((_itemrow.Few * _itemrow.FewInUOM) - orderfew);
                    _itemrow.Kasri = decimal.Zero;
                }
                if (SplashForm._Kit.IndexOf("MazadKasri") > 0)
                {
                    // The stored balance is looked up per customer and product only when a
                    // customer object is loaded on the invoice; otherwise it is reset to zero.
                    if (my_InvoiceDATA.theCustomer != null)
                    {
                        int onfo1 = my_InvoiceDATA.CustomerId;
                        var mymandeh = m_ProductDA.RetMandehOfMazadKasri(onfo1, _itemrow.ProductId);
                        _itemrow.MandehOfMazadKasri = mymandeh;
                    }
                    else
                    {
                        _itemrow.MandehOfMazadKasri = decimal.Zero;
                    }
                }
            }
            // The same row is returned whether or not any column was set, so callers can assign
            // the result unconditionally.
            return _itemrow;
        }

        #endregion

        /// <summary>
        /// Asks for confirmation only in new mode; closing an existing invoice goes ahead without a
        /// prompt.
        /// </summary>
        private void InvoiceYForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A restore click or a forced close from the lock object bypasses the prompt entirely.
            if (_RestoreFormClick || myLockForm.forceclose)
            {
                return;
            }
            if (NewMode)
            {
                if (XtraMessageBox.Show(this, "آیا از بستن این فرم مطمئن هستید ؟", "تائیدیه خروج", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    // On Yes the auto-save record is deleted and its in-memory copy and id are
                    // cleared, so the draft is not offered again.
                    e.Cancel = false;
                    //پاک کردن آستوسیو!!!
                    m_InvoiceAutoSaveDA.Delete(InvoiceAutoSaveId);
                    my_InvoiceAutoSaveDapperDATA = new InvoiceAutoSaveDapperDATA();
                    InvoiceAutoSaveId = 0;
                    return;
                }
                    // Answering No keeps the form open.
                    e.Cancel = true;
            }
        }
        /// <summary>
        /// Removes the focused data row from the grid's list, asking first if this machine's
        /// QuestionBeforDel setting is on. Invalid, auto-filter and group rows are ignored.
        /// </summary>
        private void myDelOneRow()
        {
            int rhandle = gridView1.FocusedRowHandle;
            if (rhandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle && rhandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle && gridView1.IsDataRow(rhandle))
            {
                // The setting is keyed by this computer's host name, trimmed and lowercased, so
                // each workstation can choose whether to confirm.
                if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "QuestionBeforDel"))
                {
                    if (XtraMessageBox.Show(this, " آیا از حذف سطر مربوطه مطمئن هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        // The data is copied into a new list, and the row is removed at the grid
                        // row handle's list index.
                        List<InvoiceYItemGrid_DapperDATA> _InvoiceItemKGridDapperDATA = (gridControl1.DataSource as IEnumerable<InvoiceYItemGrid_DapperDATA>).ToList();
                        // GetDataSourceRowIndex turns the view handle into a list index, so the
                        // right item is removed even when the grid is sorted or filtered.
                        _InvoiceItemKGridDapperDATA.RemoveAt(gridView1.GetDataSourceRowIndex(rhandle));
                        // The invoice model and the grid are pointed at the same new list so that
                        // saving sees the deletion.
                        my_InvoiceDATA.TheInvoiceYItemGridByDapper = _InvoiceItemKGridDapperDATA;
                        gridControl1.DataSource = _InvoiceItemKGridDapperDATA;
                        gridControl1.ForceInitialize();
                        // Focus goes back to the same handle, which now shows the row that
                        // followed the deleted one.
                        gridView1.FocusedRowHandle = rhandle;
                        gridView1.SelectRow(rhandle);
                    }
                }
                else
                {
                    // The same removal without a confirmation prompt, used when the machine
                    // setting is off.
                    List<InvoiceYItemGrid_DapperDATA> _InvoiceItemKGridDapperDATA = (gridControl1.DataSource as IEnumerable<InvoiceYItemGrid_DapperDATA>).ToList();
                    _InvoiceItemKGridDapperDATA.RemoveAt(gridView1.GetDataSourceRowIndex(rhandle));
                    my_InvoiceDATA.TheInvoiceYItemGridByDapper = _InvoiceItemKGridDapperDATA;
                    gridControl1.DataSource = _InvoiceItemKGridDapperDATA;
                    gridControl1.ForceInitialize();
                    gridView1.FocusedRowHandle = rhandle;
                    gridView1.SelectRow(rhandle);
                }
            }
        }

        /// <summary>
        /// Opens the serial picker for the focused row and writes the chosen serial numbers into
        /// the cell as one text.
        /// </summary>
        private void repositoryItemButtonEdit_ProductSerial_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            //در این مرحله عملیات ارتباط با فرم سریال ها رو انجام می دهیم
            DevExpress.XtraEditors.ButtonEdit _ButtonEdit = sender as DevExpress.XtraEditors.ButtonEdit;
            if (_ButtonEdit == null)
            {
                return;
            }
            int rhandle = gridView1.FocusedRowHandle;
            if (rhandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle && rhandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle && gridView1.IsDataRow(rhandle))
            {
                InvoiceYItemGrid_DapperDATA _InvoiceItemYGridDapperDATA = gridView1.GetRow(rhandle) as InvoiceYItemGrid_DapperDATA;
                if (_InvoiceItemYGridDapperDATA == null)
                {
                    return;
                }
                int customerid = 0;
                // A counterparty must be selected first; without one a message is shown and the
                // dialog is not opened.
                if ((lookUpEdit_Customer.EditValue) != null)
                {
                    customerid = Convert.ToInt32(lookUpEdit_Customer.EditValue);
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nلطفا نام طرف حساب را مشخص نمایید");
                    return;
                }
                // The picker gets the invoice, customer, invoice type, warehouse, product, mode
                // and the row's current serial list so it can start from the existing choices.
                Product_SerialList _SerialListForm = new Product_SerialList(my_InvoiceDATA.InvoiceId, customerid, myInvoiceType, _InvoiceItemYGridDapperDATA.AnbarId, _InvoiceItemYGridDapperDATA.ProductId, NewMode, _InvoiceItemYGridDapperDATA.TheProduct_SerialList);
                if (_SerialListForm.ShowDialog() == DialogResult.OK)
                {
                    _InvoiceItemYGridDapperDATA.TheProduct_SerialList = _SerialListForm.Product_Serial_Data;
                    string thevalues = "";
                    for (int k = 0; k < _InvoiceItemYGridDapperDATA.TheProduct_SerialList.Count; k++)
                    {
                        // Each chosen serial is reloaded from the database. A single inactive
                        // serial clears the row's whole serial list, shows that serial, and leaves
                        // the cell text unchanged.
                        Product_SerialDATA serial_Data = m_Product_SerialDA.GetByIdByDapper(_InvoiceItemYGridDapperDATA.TheProduct_SerialList[k].Product_SerialId);
                        if (serial_Data.IsActive == false)
                        {
                            _InvoiceItemYGridDapperDATA.TheProduct_SerialList = new List<Product_SerialInInvoiceGrid_DapperDATA>();
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nسریال انتخاب شده غیر فعال است\nسریال = " + serial_Data.ProductSerial);
                            return;
                        }
                        thevalues = thevalues + _InvoiceItemYGridDapperDATA.TheProduct_SerialList[k].ProductSerial + " , ";
                    }
                    if (thevalues.Length > 0)
                    {
                        // The loop appends " , " after every serial; this strips the comma and
                        // space that end the last separator.
                        thevalues = thevalues.Substring(0, thevalues.Length - 2);
                    }
                    if (thevalues.Length > 500)
                    {
                        // The joined text is cut to 500 characters; the serial list itself keeps
                        // all entries.
                        thevalues = thevalues.Substring(0, 500);
                    }
                    _ButtonEdit.EditValue = thevalues;
                }
            }
        }

        /// <summary>
        /// Recomputes a product's average purchase price and stores it with UpdateAvePurchasePrice.
        /// The start is the opening stock in this warehouse (FirstExist) valued at
        /// FirstPurchasePrice. Rows returned by TotalInvoiceKX_UnlimitDateTime are then added or
        /// subtracted.
        /// </summary>
        private void ChangeAveForOneProduct(ProductData _Mypro)
        {
            var currentproducinanbar = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(_Mypro.AnbarId, _Mypro.ProductId);
            // A missing product-warehouse record counts as zero opening stock.
            decimal currentfew = currentproducinanbar != null ? currentproducinanbar.FirstExist : decimal.Zero;
            decimal currentValue = _Mypro.FirstPurchasePrice * currentfew;
            DataSet _DataSet = m_InvoiceDA.TotalInvoiceKX_UnlimitDateTime(_Mypro.AnbarId, _Mypro.ProductId);
            // With no invoice rows, the average is written only when the two production queries
            // also return no rows; otherwise the stored price is left as it is.
            if (_DataSet.Tables["Invoice"].Rows.Count == 0)
            {
                // Zero stock becomes quantity 1 and value 0, so the division yields 0 instead of
                // throwing.
                if (currentfew == decimal.Zero)
                {
                    currentfew = decimal.One;
                    currentValue = decimal.Zero;
                }
                Invoice_TolidDA m_Invoice_TolidDA = new Invoice_TolidDA();
                DataSet _DataSetT_Unlimit = m_Invoice_TolidDA.TotalInvoiceT_UnLimited(_Mypro.AnbarId, _Mypro.ProductId);
                DataSet _DataSetJ_Unlimit = m_Invoice_TolidDA.TotalInvoiceJ_UnLimited(_Mypro.AnbarId, _Mypro.ProductId);
                if (_DataSetT_Unlimit.Tables["Invoice_Tolid"].Rows.Count == 0 && _DataSetJ_Unlimit.Tables["Invoice_Tolid"].Rows.Count == 0)
                {
                    m_ProductDA.UpdateAvePurchasePrice(_Mypro.ProductId, currentValue / currentfew);
                }
            }
            else
            {
                Pro_UOMDA m_FarsiPro_UOMDA = new Pro_UOMDA();
                for (int i = 0; i < _DataSet.Tables["Invoice"].Rows.Count; i++)
                {
                    decimal valueInThisRow = decimal.Zero;
                    decimal fewinthisrow = decimal.Zero;
                    decimal convertionfactor = decimal.One;
                    // A Pro_UOMId of 0 means the row's unit is the product's main unit, so its
                    // factor is 1.
                    Pro_UOMDATA pro_UOMDATA = m_FarsiPro_UOMDA.GetByProductId_UOMId(Convert.ToInt32(_DataSet.Tables["Invoice"].Rows[i]["ProductId"]), Convert.ToInt32(_DataSet.Tables["Invoice"].Rows[i]["UOMId"]));
                    if (pro_UOMDATA.Pro_UOMId == 0) //واحد اصلی
                    {
                        convertionfactor = decimal.One;
                    }
                    else
                    {
                        convertionfactor = pro_UOMDATA.ConvertionFactor;
                    }
                    // Row value is Few * (price - DiscountValue / Few) / factor. Example: Few 10,
                    // price 50, DiscountValue 20, factor 1 gives 10 * (50 - 2) = 480.
                    valueInThisRow = (Convert.ToDecimal(_DataSet.Tables["Invoice"].Rows[i]["Few"]) * ((Convert.ToDecimal(_DataSet.Tables["Invoice"].Rows[i]["price"]) - Convert.ToDecimal(_DataSet.Tables["Invoice"].Rows[i]["DiscountValue"]) / Convert.ToDecimal(_DataSet.Tables["Invoice"].Rows[i]["Few"])))) / convertionfactor;
                    fewinthisrow = Convert.ToDecimal(_DataSet.Tables["Invoice"].Rows[i]["Few"]);
                    // Rows of type "K" add to both value and quantity; every other type returned
                    // here subtracts.
                    if (_DataSet.Tables["Invoice"].Rows[i]["InvoiceType"].ToString() == "K")
                    {
                        currentValue += valueInThisRow;
                        currentfew += fewinthisrow;
                    }
                    else
                    {
                        currentValue -= valueInThisRow;
                        currentfew -= fewinthisrow;
                    }
                }
                // If the additions and subtractions cancel to zero quantity, the average is forced
                // to 0 rather than dividing by zero.
                if (currentfew == decimal.Zero)
                {
                    currentfew = decimal.One;
                    currentValue = decimal.Zero;
                }
                // Both totals are made positive before dividing. Example: opening 5 at 100 (500)
                // plus one K row of 10 worth 1200 gives 1700 / 15 ≈ 113.33.
                currentValue = Math.Abs(currentValue);
                currentfew = Math.Abs(currentfew);
                m_ProductDA.UpdateAvePurchasePrice(_Mypro.ProductId, currentValue / currentfew);
            }
            _DataSet = null;
        }

        /// <summary>
        /// Clears every item row with no checks or prompts; callers handle permission and
        /// confirmation.
        /// </summary>
        private void myJustDelAllRow()
        {
            my_InvoiceDATA.TheInvoiceYItemGridByDapper = new List<InvoiceYItemGrid_DapperDATA>();
            // The grid is bound to an array built from the new empty list, not to the list object
            // itself.
            gridControl1.DataSource = my_InvoiceDATA.TheInvoiceYItemGridByDapper.ToArray();
            gridControl1.ForceInitialize();
            SelectActiveRowAndColumn();
        }

        /// <summary>
        /// Clears all rows after a confirmation prompt. Non-supervisors must also pass a password
        /// check when the NotAlowForDelRow setting is on.
        /// </summary>
        private void myDelAllRow()
        {
            bool pass = false;
            if (!HomePageForm.CurrentUser_Data.SuperVisor && m_SoftwareSettingDA.GetBoolByName("NotAlowForDelRow") == true)
            {
                SecurityForDelRowForm frm = new SecurityForDelRowForm();
                // Closing the password dialog with anything but OK leaves pass false, so the
                // method returns without a message.
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    string tmpramz = frm._Ramz;
                    // The stored SecurityForDelRow setting is decrypted and compared exactly with
                    // the typed value.
                    string tmprighttpramz = EncryptionDA.Decrypt(m_SoftwareSettingDA.GetStringByName("SecurityForDelRow"), "ENCRYPTION_KEY_PLACEHOLDER"); ;
                    if (tmpramz == tmprighttpramz)
                    {
                        pass = true;
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nرمز وارد شده صحیح نمی باشد ", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            else
            {
                pass = true;
            }
            if (pass == false)
            {
                return;
            }
            // Even after passing the password check, the user must confirm again before the rows
            // are cleared.
            if (XtraMessageBox.Show(this, "آیا میخواهید همه سطرها حذف شود ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                myJustDelAllRow();

            }
        }

        private void barButtonItem_DelOneRow_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            myDelOneRow();
        }

        private void barButtonItem_DelAllRow_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            myDelAllRow();
        }

        /// <summary>
        /// Opens the customer ledger report for the selected counterparty. It does nothing when
        /// none is selected or when the user has neither MoienCustomer nor supervisor rights.
        /// </summary>
        private void barButtonItem_MoienOfCustomer_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (lookUpEdit_Customer.EditValue != null)
            {
                if (!HomePageForm.CurrentUser_Data.MoienCustomer && !HomePageForm.CurrentUser_Data.SuperVisor)
                {
                    return;
                }
                try
                {
                    // viewInMdiParent decides whether the report opens as a modeless MDI child of
                    // the active form or as a modal dialog. The same flag is passed to the
                    // report's constructor.
                    if (viewInMdiParent == true)
                    {
                        Welvevik.WinUI.Forms.PreviewReport.MoienOfCustomer_PreviewReport _fam = new Welvevik.WinUI.Forms.PreviewReport.MoienOfCustomer_PreviewReport(Convert.ToInt32(lookUpEdit_Customer.EditValue), true);
                        _fam.MdiParent = Form.ActiveForm;
                        _fam.Show();
                    }
                    else
                    {
                        Welvevik.WinUI.Forms.PreviewReport.MoienOfCustomer_PreviewReport _fam = new Welvevik.WinUI.Forms.PreviewReport.MoienOfCustomer_PreviewReport(Convert.ToInt32(lookUpEdit_Customer.EditValue), false);
                        _fam.ShowDialog();
                    }
                }
                catch (Exception ex)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
                }
            }
        }

        /// <summary>
        /// After the settings dialog closes, the product list in the grid's product editor is
        /// reloaded, since the settings may change which products it offers.
        /// </summary>
        private void barButtonItem_SoftwareSetting_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                SoftWareSettingForm _fam = new SoftWareSettingForm();
                _fam.ShowDialog();
                // New mode reloads the general list; edit mode reloads it for the current invoice
                // id.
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
        /// Copies settings into form fields and then applies user permissions and editor choices to
        /// the grid. It must run before code that reads these fields.
        /// </summary>
        private void GetMySetting()
        {

            // Settings read through m_MyPcDefaultDA are per workstation, keyed by the trimmed,
            // lowercased host name.
            AutoPrintBarForosh = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "AutoPrintBarForosh");
            FewBargashtAzForoshPrint = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "FewBargashtAzForoshPrint");
            AutoInvoiceYHavalehPrint = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "AutoInvoiceYHavalehPrint");
            InvoiceYHavalehFewPrint = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "InvoiceYHavalehFewPrint");
            // Settings read through m_SoftwareSettingDA are global for the whole installation.
            NoCheckingTarazoeiOfFewBox = m_SoftwareSettingDA.GetBoolByName("NoCheckingTarazoeiOfFewBox");
            BarForoshHasDefaultAnbar = m_SoftwareSettingDA.GetBoolByName("BarForoshHasDefaultAnbar");
            BarForoshDefaultAnbarId = m_SoftwareSettingDA.GetIdByName("BarForoshDefaultAnbarId");
            ChangeInvoiceYSalePriceByChangingCustomer = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ChangeInvoiceYSalePriceByChangingCustomer");



            NoDiscountAfterChangeCustomerWithSellTypePrice = m_SoftwareSettingDA.GetBoolByName("NoDiscountAfterChangeCustomerWithSellTypePrice");

            DeactiveSatriTakhfif = m_SoftwareSettingDA.GetBoolByName("DeactiveSatriTakhfif");
            AnbarAmaniId_InvoiceTahvil = m_SoftwareSettingDA.GetIdByName("AnbarAmaniId_InvoiceTahvil");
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
            DontShowMinValueWarninig = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "DontShowMinValueWarninig");
            DontShowMaxValueWarninig = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "DontShowMaxValueWarninig");
            DontShowReorderPointWarninig = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "DontShowReorderPointWarninig");
            RadinScaleMotefareghePriceZarbdar10 = m_SoftwareSettingDA.GetBoolByName("RadinScaleMotefareghePriceZarbdar10");
            mySumTekrariInOwnRow = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SumTekrariInOwnRow");
            FewOneAtInvoice = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "FewOneAtInvoice");
            DontShowSearchProduct = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "DontShowSearchProduct");

            // Without supervisor or ChangeRowDiscount rights, both discount columns become
            // read-only and unfocusable, and the two discount bulk-change buttons are disabled.
            if (!HomePageForm.CurrentUser_Data.SuperVisor && !HomePageForm.CurrentUser_Data.ChangeRowDiscount)
            {
                gridView1.Columns["DiscountPercent"].OptionsColumn.AllowEdit = false;
                gridView1.Columns["DiscountPercent"].OptionsColumn.AllowFocus = false;
                gridView1.Columns["DiscountValue"].OptionsColumn.AllowEdit = false;
                gridView1.Columns["DiscountValue"].OptionsColumn.AllowFocus = false;
                barButtonItem_TakhfifPercentChange.Enabled = false;
                barButtonItem_TakhfifValueChange.Enabled = false;
            }
            // Without EditPriceInFK or supervisor rights, the Price column can't be edited; it
            // stays focusable.
            if (!HomePageForm.CurrentUser_Data.EditPriceInFK && !HomePageForm.CurrentUser_Data.SuperVisor)
            {
                gridView1.Columns["Price"].OptionsColumn.AllowEdit = false;
                barButtonItem_PriceValueChange.Enabled = false;
            }
            // Both code columns share the popup search editor when search is shown; otherwise each
            // gets its own plain text editor.
            if (DontShowSearchProduct == false)
            {
                #region   استفاده از سرچ 

                gridView1.Columns["ProductCode"].ColumnEdit = repositoryItemPopupContainerEdit_ProductCode;
                gridView1.Columns["ProductFanniCode"].ColumnEdit = repositoryItemPopupContainerEdit_ProductCode;
                #endregion
            }
            else
            {
                #region   عدم استفاده از سرچ 
                gridView1.Columns["ProductCode"].ColumnEdit = repositoryItemTextEdit_ProductCode;
                gridView1.Columns["ProductFanniCode"].ColumnEdit = repositoryItemTextEdit_ProductFanniCode;
                #endregion
            }



        }

        /// <summary>
        /// Recomputes the stored average purchase price of the focused row's product after a Yes/No
        /// prompt that shows its name and current average.
        /// </summary>
        private void barButtonItem_EditAvePrice_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int rhandle = gridView1.FocusedRowHandle;
            if (rhandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle && rhandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle && gridView1.IsDataRow(rhandle))
            {
                object __AnbarId = gridView1.GetRowCellValue(rhandle, gridView1.Columns["AnbarId"]);
                object __ProductId = gridView1.GetRowCellValue(rhandle, gridView1.Columns["ProductId"]);
                // Both cell values must be present; AnbarId is read but the recalculation uses the
                // warehouse stored on the loaded product.
                if (__AnbarId != null && __ProductId != null)
                {
                    int AnbarId = Convert.ToInt32(__AnbarId);
                    int ProductId = Convert.ToInt32(__ProductId);
                    ProductData _mypro = m_ProductDA.GetByIdByDapper(ProductId);
                    if (_mypro != null)
                    {
                        if (XtraMessageBox.Show("کاربر گرامی : \n\n آیا از اصلاح قیمت میانگین خرید کالای انتخابی مطمئن هستید ؟\nکالای انتخابی شما = " + _mypro.ProductName + " \n  قیمت میانگین فعلی = " + m_CommonDA.FixedMyNumber(_mypro.AvePurchasePrice.ToString()), " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {
                            ChangeAveForOneProduct(_mypro);
                            XtraMessageBox.Show(this, "عملیات اصلاح انجام شد");
                        }
                    }
                    else
                    {
                        // A null product means the record no longer exists, so a not-found message
                        // is shown.
                        XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    }
                }
            }
        }

        /// <summary>
        /// Opens the stock card (kardex) of the focused row's product in its warehouse. It requires
        /// ShowProductKardex or supervisor rights.
        /// </summary>
        private void barButtonItem_Kardex_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!HomePageForm.CurrentUser_Data.ShowProductKardex && !HomePageForm.CurrentUser_Data.SuperVisor)
            {
                return;
            }
            int rhandle = gridView1.FocusedRowHandle;
            if (rhandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle && rhandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle && gridView1.IsDataRow(rhandle))
            {
                object __AnbarId = gridView1.GetRowCellValue(rhandle, gridView1.Columns["AnbarId"]);
                object __ProductId = gridView1.GetRowCellValue(rhandle, gridView1.Columns["ProductId"]);
                // Convert.ToString turns null into an empty string, so this test rejects both null
                // and empty cells.
                if (Convert.ToString(__AnbarId) != "" && Convert.ToString(__ProductId) != "")
                {
                    int AnbarId = Convert.ToInt32(__AnbarId);
                    int ProductId = Convert.ToInt32(__ProductId);

                    // The kardex needs the product-warehouse record; if it is gone, the not-found
                    // message is shown.
                    Product_AnbarDATA _Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(AnbarId, ProductId);
                    if (_Product_AnbarDATA != null)
                    {
                        Welvevik.WinUI.Forms.PreviewReport.ProductKardex_PreviewReport _ProductKardex_PreviewReport = new Welvevik.WinUI.Forms.PreviewReport.ProductKardex_PreviewReport(_Product_AnbarDATA, false);
                        _ProductKardex_PreviewReport.ShowDialog();
                    }
                    else
                    {
                        XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    }
                }
            }
        }

        private void barButtonItem_Calculator_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            myCalc();
        }

        /// <summary>
        /// When the MoreVaseteh setting is off, the button toggles the checkbox and focuses it.
        /// When it is on, the checkbox is disabled and cleared.
        /// </summary>
        private void barButtonItem_SelectVaseteh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (m_SoftwareSettingDA.GetBoolByName("MoreVaseteh") == false)
            {
                checkEdit_Vaseteh.Enabled = true;
                checkEdit_Vaseteh.Checked = !checkEdit_Vaseteh.Checked;
                checkEdit_Vaseteh.Select();
                return;
            }
            checkEdit_Vaseteh.Enabled = false;
            checkEdit_Vaseteh.Checked = false;
        }

        /// <summary>
        /// Loads the selected counterparty and shows its history dialog; it does nothing when no
        /// counterparty is selected.
        /// </summary>
        private void barButtonItem_Sabegheh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (lookUpEdit_Customer.EditValue != null)
            {
                int customerid = Convert.ToInt32(lookUpEdit_Customer.EditValue);
                CustomerData cusdata = m_CustomerDA.GetByIdByDapper(customerid);
                CustomerSabeghehForm _CustomerSabeghehForm = new CustomerSabeghehForm(cusdata);
                _CustomerSabeghehForm.ShowDialog();
            }
        }

        /// <summary>
        /// Accepts only characters char.IsNumber treats as digits, plus backspace (code 8); every
        /// other key is swallowed.
        /// </summary>
        private void textEdit_InvoiceNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsNumber(e.KeyChar) == false && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Opens the last-price report for the focused row's product, limited to invoices of type F
        /// or R.
        /// </summary>
        private void barButtonItem_EstelamPriceF_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int rhandle = gridView1.FocusedRowHandle;
            if (rhandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle && rhandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle && gridView1.IsDataRow(rhandle))
            {
                object __AnbarId = gridView1.GetRowCellValue(rhandle, gridView1.Columns["AnbarId"]);
                object __ProductId = gridView1.GetRowCellValue(rhandle, gridView1.Columns["ProductId"]);
                if (__AnbarId != null && __ProductId != null)
                {
                    int AnbarId = Convert.ToInt32(__AnbarId);
                    int ProductId = Convert.ToInt32(__ProductId);
                    ProductData _mypro = m_ProductDA.GetByIdByDapper(ProductId);
                    if (_mypro != null)
                    {
                        // The product id is an int read from the grid, so concatenating it into
                        // the filter text gives a plain numeric comparison.
                        string Filter = " Where (dbo.InvoiceItem.ProductId = " + ProductId + ") AND(dbo.Invoice.InvoiceType = 'F' OR dbo.Invoice.InvoiceType = 'R')";
                        Welvevik.WinUI.Forms.PreviewReportResult.LastProductPrice_PreviewResultForm _fam = new Welvevik.WinUI.Forms.PreviewReportResult.LastProductPrice_PreviewResultForm("فروش", _mypro.ProductName, Filter);
                        _fam.ShowDialog();
                    }
                    else
                    {
                        XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    }
                }
            }
        }
    }
}
