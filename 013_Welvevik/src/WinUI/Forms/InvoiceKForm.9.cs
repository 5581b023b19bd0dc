using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Welvevik.MODEL.DA;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraPrinting;
using System.Net;
using Welvevik.MODEL.DATA;
using CustomerDATA = Welvevik.MODEL.DATA.CustomerData;
using Welvevik.MODEL.DapperDATA;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceKForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// A restore click or a forced close from the lock closes without asking and keeps the
        /// auto-saved draft.
        /// </summary>
        private void InvoiceKForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_RestoreFormClick || myLockForm.forceclose)
                return;

            // Only new invoices ask; edit mode closes without a prompt.
            if (NewMode)
            {
                if (XtraMessageBox.Show(this, "آیا از بستن این فرم مطمئن هستید ؟", "تائیدیه خروج", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1)==DialogResult.Yes)
                {
                    e.Cancel = false;
                    // On confirmed close the auto-saved draft is deleted and the in-memory draft
                    // and its Id reset, so the next new invoice starts without it.
                    m_InvoiceAutoSaveDA.Delete(InvoiceAutoSaveId);
                    my_InvoiceAutoSaveDapperDATA = new InvoiceAutoSaveDapperDATA();
                    InvoiceAutoSaveId = 0;
                }
                else
                {
                    e.Cancel = true;
                }

            }
        }

        //---------------------------------------------------
        //---------------------------------------------------
        private void myDelOneRow()
        {
            int _index = gridView1.FocusedRowHandle;
            // Skips the new-item row and group rows; only real data rows have a list index to
            // remove.
            if (_index != GridControl.InvalidRowHandle && _index != GridControl.NewItemRowHandle && gridView1.IsDataRow(_index))
            {
                if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "QuestionBeforDel") == true)
                {
                    if (XtraMessageBox.Show(this, " آیا از حذف سطر مربوطه مطمئن هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        // Works on a copy of the bound list so the invoice data and the grid are
                        // re-bound to the same new list.
                        List<InvoiceKItemGrid_DapperDATA> myInvoiceKItemGridData = (gridControl1.DataSource as IEnumerable<InvoiceKItemGrid_DapperDATA>).ToList();
                        // The row handle is used as the list index; this matches only while the
                        // grid shows rows in their list order.
                        myInvoiceKItemGridData.RemoveAt(_index);
                        my_InvoiceDATA.TheInvoiceKItemGridByDapper = myInvoiceKItemGridData;
                        gridControl1.DataSource = myInvoiceKItemGridData;
                        gridControl1.ForceInitialize();
                        // Keeps focus on the same position, which is now the row that followed the
                        // deleted one.
                        gridView1.FocusedRowHandle = _index;
                        gridView1.SelectRow(_index);
                    }
                }
                else
                {
                    List<InvoiceKItemGrid_DapperDATA> myInvoiceKItemGridData = (gridControl1.DataSource as IEnumerable<InvoiceKItemGrid_DapperDATA>).ToList();
                    myInvoiceKItemGridData.RemoveAt(_index);
                    my_InvoiceDATA.TheInvoiceKItemGridByDapper = myInvoiceKItemGridData;
                    gridControl1.DataSource = myInvoiceKItemGridData;
                    gridControl1.ForceInitialize();
                    gridView1.FocusedRowHandle = _index;
                    gridView1.SelectRow(_index);

                }

            }
        }

        /// <summary>
        /// Opens the serial picker for the focused row and writes the chosen serials, comma-joined,
        /// into the cell.
        /// </summary>
        private void repositoryItemButtonEdit_ProductSerial_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            ButtonEdit mybuttonedit = sender as ButtonEdit;
            if (mybuttonedit == null)
                return;


            int _index = gridView1.FocusedRowHandle;
            if ((_index != GridControl.InvalidRowHandle) && (_index != GridControl.NewItemRowHandle) && gridView1.IsDataRow(_index))
            {

                InvoiceKItemGrid_DapperDATA myInvoiceKItemGrid = gridView1.GetRow(_index) as InvoiceKItemGrid_DapperDATA;
                if (myInvoiceKItemGrid == null)
                    return;

                int customerid = 0;
                // A counterparty must be chosen before serials can be picked.
                if (lookUpEdit_Customer.EditValue != null)
                {
                    customerid = Convert.ToInt32(lookUpEdit_Customer.EditValue);
                }
                else
                {
                    XtraMessageBox.Show(this, "کاربر گرامی : \n\nلطفا نام طرف حساب را مشخص نمایید");
                    return;
                }

                Product_SerialList frm = new Product_SerialList(my_InvoiceDATA.InvoiceId, customerid, myInvoiceType, myInvoiceKItemGrid.AnbarId, myInvoiceKItemGrid.ProductId, NewMode, myInvoiceKItemGrid.TheProduct_SerialList);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    myInvoiceKItemGrid.TheProduct_SerialList = frm.Product_Serial_Data;
                    //-------------------------------------------
                    //Get seial string...
                    string _ser = "";
                    for (int i = 0; i < myInvoiceKItemGrid.TheProduct_SerialList.Count; i++)
                    {
                        Product_SerialDATA myProSer = m_Product_SerialDA.GetByIdByDapper(myInvoiceKItemGrid.TheProduct_SerialList[i].Product_SerialId);

                        // One inactive serial empties the whole selection for the row and leaves
                        // the cell text unchanged.
                        if (myProSer.IsActive == false)
                        {
                            myInvoiceKItemGrid.TheProduct_SerialList = new List<Product_SerialInInvoiceGrid_DapperDATA>();
                            XtraMessageBox.Show(this, "کاربر گرامی : \n\nسریال انتخاب شده غیر فعال است\nسریال = " + myProSer.ProductSerial);
                            return;
                        }
                        _ser = _ser + myInvoiceKItemGrid.TheProduct_SerialList[i].ProductSerial + " , ";
                    }
                    // Removes the trailing " ," pair of characters; one space remains at the end.
                    // Example: "A , B , " becomes "A , B ".
                    if (_ser.Length > 0)
                    {
                        _ser = _ser.Substring(0, _ser.Length - 2);
                    }
                    // The cell text is cut to 500 characters; the full serial list stays in
                    // TheProduct_SerialList.
                    if (_ser.Length > 500)
                    {
                        _ser = _ser.Substring(0, 500);
                    }
                    mybuttonedit.EditValue = _ser;
                }
            }
        }

        /// <summary>
        /// Recomputes the product's weighted-average purchase price for one warehouse and stores it
        /// on the product. Starting point is the opening stock (FirstExist) valued at
        /// FirstPurchasePrice; each invoice row then adds or removes value and quantity.
        /// </summary>
        private void ChangeAveForOneProduct(ProductData _Mypro)
        {
            decimal OldQtyInAnbar = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(_Mypro.AnbarId, _Mypro.ProductId).FirstExist;
            decimal OldTm = _Mypro.FirstPurchasePrice * OldQtyInAnbar;

            DataSet myUtilDAC = m_InvoiceDA.TotalInvoiceKX_UnlimitDateTime(_Mypro.AnbarId, _Mypro.ProductId);

            // No purchase or other invoice rows for this product in this warehouse: the average
            // can only come from the opening stock.
            if (myUtilDAC.Tables["Invoice"].Rows.Count == 0)
            {
                //دفعات خرید وجود ندارد و اولین خرید همان موجودی اولیه است
                if (OldQtyInAnbar == 0)
                {
                    // Zero opening stock would divide by zero; 0/1 stores an average of 0.
                    OldQtyInAnbar = 1;
                    OldTm = 0;
                }
                // این کالا در هیچ فاکتوردیگر وارد نشده است
                //اگر تنها در اول دوره موجودی اولیه به ما داده شده بود
                //حالا می توان قیمت اول دوره خرید را تغییر داد
                Invoice_TolidDA myTolidDA = new Invoice_TolidDA();
                DataSet dsT = myTolidDA.TotalInvoiceT_UnLimited(_Mypro.AnbarId, _Mypro.ProductId);
                DataSet dsJ = myTolidDA.TotalInvoiceJ_UnLimited(_Mypro.AnbarId, _Mypro.ProductId);
                // The opening-stock average is written only when the product also appears in no
                // production invoice of either kind; otherwise the stored average is left
                // untouched.
                if (dsT.Tables["Invoice_Tolid"].Rows.Count == 0 && dsJ.Tables["Invoice_Tolid"].Rows.Count == 0)
                {//این کالا در فاکتور تولید وارد نشده
                    m_ProductDA.UpdateAvePurchasePrice(_Mypro.ProductId, OldTm / OldQtyInAnbar);
                }
            }
            else
            {
                Pro_UOMDA _pUDA = new Pro_UOMDA();
                for (int i = 0; i < myUtilDAC.Tables["Invoice"].Rows.Count; i++)
                {
                    decimal Tm = 0;
                    decimal Qty = 0;
                    decimal Para = 1;

                    Pro_UOMDATA _pUdata = _pUDA.GetByProductId_UOMId(Convert.ToInt32(myUtilDAC.Tables["Invoice"].Rows[i]["ProductId"]), Convert.ToInt32(myUtilDAC.Tables["Invoice"].Rows[i]["UOMId"]));
                    // An Id of 0 means no unit conversion is defined for this product and unit, so
                    // the factor stays 1.
                    if (_pUdata.Pro_UOMId == 0)
                    {
                        Para = 1;
                    }
                    else
                    {
                        Para = _pUdata.ConvertionFactor;
                    }

                    // Per-unit price has the row discount spread over the quantity, then is
                    // divided by the unit conversion factor. Example: Few=10, price=50,
                    // DiscountValue=20, Para=2 gives 10*((50-20/10)/2)=240.
                    Tm = Convert.ToDecimal(myUtilDAC.Tables["Invoice"].Rows[i]["Few"]) * ((Convert.ToDecimal(myUtilDAC.Tables["Invoice"].Rows[i]["price"]) - Convert.ToDecimal(myUtilDAC.Tables["Invoice"].Rows[i]["DiscountValue"]) / Convert.ToDecimal(myUtilDAC.Tables["Invoice"].Rows[i]["Few"])) / Para);
                    Qty = Convert.ToDecimal(myUtilDAC.Tables["Invoice"].Rows[i]["Few"]);

                    // Only type "K" rows add to the running value and quantity; every other
                    // invoice type returned by the query subtracts them.
                    if (myUtilDAC.Tables["Invoice"].Rows[i]["InvoiceType"].ToString() == "K")
                    {
                        OldTm = OldTm + Tm;
                        OldQtyInAnbar = OldQtyInAnbar + Qty;
                    }
                    else
                    {
                        OldTm = OldTm - Tm;
                        OldQtyInAnbar = OldQtyInAnbar - Qty;
                    }
                }

                // A net quantity of zero would make the division below fail, so the average is
                // forced to 0 by using 0/1.
                if (OldQtyInAnbar == 0)
                {
                    OldQtyInAnbar = 1;
                    OldTm = 0;
                }

                // Both totals are made non-negative before dividing, so the stored average is
                // never negative even when returns outweigh purchases.
                OldTm = Math.Abs(OldTm);
                OldQtyInAnbar = Math.Abs(OldQtyInAnbar);

                m_ProductDA.UpdateAvePurchasePrice(_Mypro.ProductId, OldTm / OldQtyInAnbar);
            }
            // Releases the reference to the DataSet; it is not disposed here.
            myUtilDAC = null;
        }

        /// <summary>
        /// Clears every item row without asking; callers do any confirmation.
        /// </summary>
        private void myJustDelAllRow()
        {
            // On a "SubServer" kit the link to the invoice received from the central server is
            // dropped too. IndexOf > 0 does not match when the text starts with "SubServer".
            if (SplashForm._Kit.IndexOf("SubServer") > 0)
            {
                _MyInvoiceFromMarkaz = null;
            }
            my_InvoiceDATA.TheInvoiceKItemGridByDapper = new List<InvoiceKItemGrid_DapperDATA>();
            // The grid is bound to an array copy, not to the list held by the invoice data.
            gridControl1.DataSource = my_InvoiceDATA.TheInvoiceKItemGridByDapper.ToArray();
            gridControl1.ForceInitialize();
            SelectActiveRowAndColumn();
        }

        /// <summary>
        /// Clears all rows after the password check and a final confirmation.
        /// </summary>
        private void myDelAllRow()
        {
            //-------------app setting code-----
            bool _Middle = false;
            // Supervisors, and everyone when "NotAlowForDelRow" is off, skip the password.
            // Otherwise the entered text must equal the decrypted "SecurityForDelRow" setting.
            if (HomePageForm.CurrentUser_Data.SuperVisor == false)
            {
                if (m_SoftwareSettingDA.GetBoolByName("NotAlowForDelRow") == true)
                {
                    SecurityForDelRowForm frm = new SecurityForDelRowForm();
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        string _tt = frm._Ramz;
                        string _yy = EncryptionDA.Decrypt(m_SoftwareSettingDA.GetStringByName("SecurityForDelRow"), "DECRYPTION_KEY_PLACEHOLDER");
                        if (_tt == _yy)
                        {
                            _Middle = true;
                        }
                        else
                        {
                            XtraMessageBox.Show(this, "کاربر گرامی : \n\nرمز وارد شده صحیح نمی باشد ", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        }
                    }
                }
                else
                {//پاس گذرواژه چک نمی شود
                    _Middle = true;
                }
            }
            else
            {//پاس گذرواژه چک نمی شود
                _Middle = true;
            }
            //
            if (_Middle==false)
            {
                return;
            }
            //-------------end---------------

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

        private void barButtonItem_MoienOfCustomer_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (lookUpEdit_Customer.EditValue != null)
            {
                // Without ledger permission only a supervisor may continue; others get no message.
                if (HomePageForm.CurrentUser_Data.MoienCustomer == false)
                {
                    if (HomePageForm.CurrentUser_Data.SuperVisor == false)
                    {
                        //---------------------
                        return;
                        //---------------------
                    }
                }

                try
                {
                    // Opens the ledger as an MDI child of the active form, or as a modal dialog.
                    if (viewInMdiParent)
                    {
                        PreviewReport.MoienOfCustomer_PreviewReport frmReportPreview = new PreviewReport.MoienOfCustomer_PreviewReport(Convert.ToInt32(lookUpEdit_Customer.EditValue), true);
                        frmReportPreview.MdiParent = ActiveForm;
                        frmReportPreview.Show();
                    }
                    else
                    {
                        PreviewReport.MoienOfCustomer_PreviewReport frmReportPreview = new PreviewReport.MoienOfCustomer_PreviewReport(Convert.ToInt32(lookUpEdit_Customer.EditValue), false);
                        frmReportPreview.ShowDialog();
                    }
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(this, ex.Message);
                }
            }
        }

        private void barButtonItem_SoftwareSetting_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                SoftWareSettingForm frm = new SoftWareSettingForm();
                frm.ShowDialog();

                // Settings may have changed, so the product list in the product editor is reloaded
                // for the current mode.
                if (NewMode == true)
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
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Loads settings for this form. Per-computer values are keyed by the lower-cased, trimmed
        /// host name; the others are system-wide or per user.
        /// </summary>
        private void GetMySetting()
        {
            this.AutoPrintKharid = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "AutoPrintKharid");
            this.FewKharidPrint = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "FewKharidPrint");

            this.AutoInvoiceKHavalehPrint = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "AutoInvoiceKHavalehPrint");
            this.InvoiceKHavalehFewPrint = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "InvoiceKHavalehFewPrint");

            this.NoCheckingTarazoeiOfFewBox = m_SoftwareSettingDA.GetBoolByName("NoCheckingTarazoeiOfFewBox");
            this.KharidHasDefaultAnbar = m_SoftwareSettingDA.GetBoolByName("KharidHasDefaultAnbar");
            this.KharidDefaultAnbarId = m_SoftwareSettingDA.GetIdByName("KharidDefaultAnbarId");
            this.AnbarAmaniId_InvoiceTahvil = m_SoftwareSettingDA.GetIdByName("AnbarAmaniId_InvoiceTahvil");

            this.UserCanChangePhiForoshInKharidInvoice = m_SetupNetDA.GetBoolByName(HomePageForm.CurrentUser_Data.UserId, "UserCanChangePhiForoshInKharidInvoice");
            this.GotoLastRowInSpeedInvoice = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "GotoLastRowInSpeedInvoice");

            //--DIJI-------
            this.UseBarCodeReader = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "UseBarcodeReader");
            this.UseDijiBarCode = m_SoftwareSettingDA.GetBoolByName("UseDijiBarCode");
            this.FewFlagCode = m_SoftwareSettingDA.GetStringByName("FewFlagCode");
            this.VaznFlagCode = m_SoftwareSettingDA.GetStringByName("VaznFlagCode");
            this.UseTajmiOfDIGI = m_SoftwareSettingDA.GetBoolByName("UseTajmiOfDIGI");
            this.UseTajmiOfDIBAL = m_SoftwareSettingDA.GetBoolByName("UseTajmiOfDIBAL");
            this.UseTajmiOfLSG = m_SoftwareSettingDA.GetBoolByName("UseTajmiOfLSG");
            this.UseTajmiOfRadin = m_SoftwareSettingDA.GetBoolByName("UseTajmiOfRadin");

            this.DIBALJamFlagCode = m_SoftwareSettingDA.GetStringByName("DIBALJamFlagCode");
            this.LSGJamFlagCode = m_SoftwareSettingDA.GetStringByName("LSGJamFlagCode");
            this.GhabzJamFlagCode = m_SoftwareSettingDA.GetStringByName("GhabzJamFlagCode");

            this.DontShowMinValueWarninig = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "DontShowMinValueWarninig");
            this.DontShowMaxValueWarninig = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "DontShowMaxValueWarninig");
            this.DontShowReorderPointWarninig = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "DontShowReorderPointWarninig");

            this.mySumTekrariInOwnRow = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SumTekrariInOwnRow");
            FewOneAtInvoice = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "FewOneAtInvoice");
            DontShowSearchProduct = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "DontShowSearchProduct");

            //-- نمایش باکس انتخاب کالا با پنجره جستجو ویا معمولی وشماره کالا
            //======================================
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
            //======================================

        }

        private void barButtonItem_EditAvePrice_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int _index = gridView1.FocusedRowHandle;
            // Runs only for a data row that has both a warehouse and a product value.
            if (_index != GridControl.InvalidRowHandle && _index != GridControl.NewItemRowHandle && gridView1.IsDataRow(_index))
            {
                object AnbarId = gridView1.GetRowCellValue(_index, gridView1.Columns["AnbarId"]);
                object ProductId = gridView1.GetRowCellValue(_index, gridView1.Columns["ProductId"]);
                if (AnbarId != null && ProductId != null)
                {
                    int _AnbarId = Convert.ToInt32(AnbarId);
                    int _ProductId = Convert.ToInt32(ProductId);
                    //----------------------
                    ProductData myPro = m_ProductDA.GetByIdByDapper(_ProductId);
                    // A null product means another user deleted it after the row was loaded.
                    if (myPro != null)
                    {
                        if (XtraMessageBox.Show("کاربر گرامی : \n\n آیا از اصلاح قیمت میانگین خرید کالای انتخابی مطمئن هستید ؟" + "\n" + "کالای انتخابی شما = " + myPro.ProductName + " \n  قیمت میانگین فعلی = " + m_CommonDA.FixedMyNumber(myPro.AvePurchasePrice.ToString()), " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {
                            //عملیات پیدا کردن کالا تموم شده پس نیازی به هیچ عنوان چک کردن مجدد نیست
                            ChangeAveForOneProduct(myPro);
                            XtraMessageBox.Show(this, "عملیات اصلاح انجام شد");
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    }

                }
            }
        }

        private void barButtonItem_Kardex_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            //-------------------
            if (HomePageForm.CurrentUser_Data.ShowProductKardex == false)
            {
                if (HomePageForm.CurrentUser_Data.SuperVisor == false)
                {
                    //---------------------
                    return;
                    //---------------------
                }
            }

            int _index = gridView1.FocusedRowHandle;
            if (_index != GridControl.InvalidRowHandle && _index != GridControl.NewItemRowHandle && gridView1.IsDataRow(_index))
            {
                object AnbarId = gridView1.GetRowCellValue(_index, gridView1.Columns["AnbarId"]);
                object ProductId = gridView1.GetRowCellValue(_index, gridView1.Columns["ProductId"]);

                // Empty or null cell values are skipped before converting to int.
                if (Convert.ToString(AnbarId) != "" && Convert.ToString(ProductId) != "")
                {
                    int _AnbarId = Convert.ToInt32(AnbarId);
                    int _ProductId = Convert.ToInt32(ProductId);

                    //---------------------------------
                    Product_AnbarDATA _Product_AnbarData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(_AnbarId, _ProductId);
                    if (_Product_AnbarData != null)
                    {
                        PreviewReport.ProductKardex_PreviewReport frmReportPreview = new PreviewReport.ProductKardex_PreviewReport(_Product_AnbarData, false);
                        frmReportPreview.ShowDialog();
                    }
                    else
                    {
                        XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    }
                }
            }
        }


        //*******************************************************
        private void barButtonItem_Calculator_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            myCalc();
        }

        private void barButtonItem_SelectVaseteh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // When "MoreVaseteh" is off the intermediary check box is enabled and toggled; when it
            // is on the box is disabled and cleared.
            if (m_SoftwareSettingDA.GetBoolByName("MoreVaseteh")==false)
            {
                checkEdit_Vaseteh.Enabled = true;
                checkEdit_Vaseteh.Checked = !checkEdit_Vaseteh.Checked;
                checkEdit_Vaseteh.Select();
                return;
            }

            checkEdit_Vaseteh.Enabled = false;
            checkEdit_Vaseteh.Checked = false;
        }

        private void barButtonItem_Sabegheh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (lookUpEdit_Customer.EditValue != null)
            {
                int CustomerId = Convert.ToInt32(lookUpEdit_Customer.EditValue);
                CustomerDATA myCustomerData = m_CustomerDA.GetByIdByDapper(CustomerId);


                CustomerSabeghehForm frm = new CustomerSabeghehForm(myCustomerData);
                frm.ShowDialog();
            }
        }

        private void textEdit_InvoiceNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Allows only digits and Backspace. char.IsNumber also accepts non-Latin digits, and
            // pasted text is not filtered here.
            if (!(char.IsNumber(e.KeyChar) || e.KeyChar == (char)Keys.Back))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Shows past sale prices, meaning invoice types F and R, for the focused row's product
        /// across all customers.
        /// </summary>
        private void barButtonItem_EstelamPriceF_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int _index = gridView1.FocusedRowHandle;
            if (_index != GridControl.InvalidRowHandle && _index != GridControl.NewItemRowHandle && gridView1.IsDataRow(_index))
            {
                InvoiceKItemGrid_DapperDATA myInvoiceKItemGrid = gridView1.GetRow(gridView1.FocusedRowHandle) as InvoiceKItemGrid_DapperDATA;

                // The filter is built as SQL text and passed to the report form; ProductId is an
                // integer from the row.
                string invoiceitemswhere = " Where (dbo.InvoiceItem.ProductId = " + myInvoiceKItemGrid.ProductId + ") " +
                                           "AND(dbo.Invoice.InvoiceType = 'F' OR dbo.Invoice.InvoiceType = 'R')";
                string _ProductName = m_ProductDA.GetProductNameById(myInvoiceKItemGrid.ProductId);
                PreviewReportResult.LastProductPrice_PreviewResultForm frm = new PreviewReportResult.LastProductPrice_PreviewResultForm("فروش", _ProductName,invoiceitemswhere);
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Shows past purchase prices, type K only, for the focused row's product.
        /// </summary>
        private void barButtonItem_EstelamPriceK_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int _index = gridView1.FocusedRowHandle;
            if (_index != GridControl.InvalidRowHandle && _index != GridControl.NewItemRowHandle && gridView1.IsDataRow(_index))
            {
                InvoiceKItemGrid_DapperDATA myInvoiceKItemGrid = gridView1.GetRow(gridView1.FocusedRowHandle) as InvoiceKItemGrid_DapperDATA;

                string invoiceitemswhere = " Where (dbo.InvoiceItem.ProductId = " + myInvoiceKItemGrid.ProductId + ") " +
                                          "AND (dbo.Invoice.InvoiceType = 'K')";
                string _ProductName = m_ProductDA.GetProductNameById(myInvoiceKItemGrid.ProductId);
                PreviewReportResult.LastProductPrice_PreviewResultForm frm = new PreviewReportResult.LastProductPrice_PreviewResultForm("خرید", _ProductName, invoiceitemswhere);
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Same sale-price query as above, limited to the selected customer; nothing happens when
        /// no customer is chosen.
        /// </summary>
        private void barButtonItem_EstelamPriceFCustomer_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (lookUpEdit_Customer.EditValue == null)
            {
                return;
            }

            int _index = gridView1.FocusedRowHandle;
            if (_index != GridControl.InvalidRowHandle && _index != GridControl.NewItemRowHandle && gridView1.IsDataRow(_index))
            {
                InvoiceKItemGrid_DapperDATA myInvoiceKItemGrid = gridView1.GetRow(gridView1.FocusedRowHandle) as InvoiceKItemGrid_DapperDATA;

                string invoiceitemswhere = " Where (dbo.Invoice.CustomerId = " + Convert.ToInt32(lookUpEdit_Customer.EditValue) + ") " +
                                           "AND (dbo.InvoiceItem.ProductId = " + myInvoiceKItemGrid.ProductId + ") " +
                                           "AND (dbo.Invoice.InvoiceType = 'F' OR dbo.Invoice.InvoiceType = 'R')";
                string _ProductName = m_ProductDA.GetProductNameById(myInvoiceKItemGrid.ProductId);
                PreviewReportResult.LastProductPrice_PreviewResultForm frm = new PreviewReportResult.LastProductPrice_PreviewResultForm("فروش", _ProductName, invoiceitemswhere);
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Purchase-price history limited to the selected customer; nothing happens when no
        /// customer is chosen.
        /// </summary>
        private void barButtonItem_EstelamPriceKCustomer_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (lookUpEdit_Customer.EditValue == null)
            {
                return;
            }

            int _index = gridView1.FocusedRowHandle;
            if (_index != GridControl.InvalidRowHandle && _index != GridControl.NewItemRowHandle && gridView1.IsDataRow(_index))
            {
                InvoiceKItemGrid_DapperDATA myInvoiceKItemGrid = gridView1.GetRow(gridView1.FocusedRowHandle) as InvoiceKItemGrid_DapperDATA;

                string invoiceitemswhere = " Where (dbo.Invoice.CustomerId = " + Convert.ToInt32(lookUpEdit_Customer.EditValue) + ") " +
                                           "AND (dbo.InvoiceItem.ProductId = " + myInvoiceKItemGrid.ProductId + ") " +
                                           "AND (dbo.Invoice.InvoiceType = 'K')";
                string _ProductName = m_ProductDA.GetProductNameById(myInvoiceKItemGrid.ProductId);
                PreviewReportResult.LastProductPrice_PreviewResultForm frm = new PreviewReportResult.LastProductPrice_PreviewResultForm("خرید", _ProductName, invoiceitemswhere);
                frm.ShowDialog();
            }
        }
    }
}
