/*
 * Drives the purchase invoice form's confirm path and its side commands: closing, deleting grid
 * rows, recalculating a product's average purchase price, report and price-lookup dialogs, and
 * per-machine and software-wide settings. On confirm, simpleButton_Taeed_Click reads every grid
 * row, checks date, party, totals and serials, and has FillInvoiceItems turn the rows into invoice
 * items, with FillItemSerials and WarnAboveMaxValue called for each row. It then runs the
 * adjustment and payment dialogs and hands the result to SaveInvoice. The members share the form's
 * my_InvoiceDATA, the list bound to gridControl1, NewMode and the autosave id. SaveInvoice
 * replaces my_InvoiceDATA and clears these so the next invoice starts empty.
 */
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
using Welvevik.MODEL.DTO;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceKForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// A closing form that is restoring, or that myLockForm forces shut, returns at once and is
        /// never questioned.
        /// </summary>
        private void InvoiceKForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_RestoreFormClick || myLockForm.forceclose)
                return;

            // Only a new invoice asks for confirmation; an edited one closes without a prompt and
            // keeps its autosave row.
            if (NewMode)
            {
                if (XtraMessageBox.Show(this, "آیا از بستن این فرم مطمئن هستید ؟", "تائیدیه خروج", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1)==DialogResult.Yes)
                {
                    e.Cancel = false;
                    // On confirmation the autosaved draft is deleted and the id is reset to 0, so
                    // nothing of the unsaved invoice remains to restore.
                    m_InvoiceAutoSaveDA.Delete(InvoiceAutoSaveId);
                    my_InvoiceAutoSaveDapperDATA = new InvoiceAutoSaveDapperDATA();
                    InvoiceAutoSaveId = 0;
                }
                else
                {
                    // Answering No cancels the close and the form stays open with its rows.
                    e.Cancel = true;
                }

            }
        }

        //---------------------------------------------------
        //---------------------------------------------------
        private void myDelOneRow()
        {
            // Acts only on a real data row; the invalid handle, the new-item row and group rows
            // are skipped, so nothing is removed when no data row has focus.
            int _index = gridView1.FocusedRowHandle;
            if (_index != GridControl.InvalidRowHandle && _index != GridControl.NewItemRowHandle && gridView1.IsDataRow(_index))
            {
                // A per-machine setting, looked up by the lower-cased host name, decides whether
                // the user is asked before the row is removed.
                if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "QuestionBeforDel") == true)
                {
                    if (XtraMessageBox.Show(this, " آیا از حذف سطر مربوطه مطمئن هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        // The bound source is copied into a new list. An array bound by
                        // myJustDelAllRow still passes the IEnumerable cast.
                        List<InvoiceKItemGrid_DapperDATA> myInvoiceKItemGridData = (gridControl1.DataSource as IEnumerable<InvoiceKItemGrid_DapperDATA>).ToList();
                        // The row handle is mapped to its list index.
                        myInvoiceKItemGridData.RemoveAt(gridView1.GetDataSourceRowIndex(_index));
                        // The invoice data and the grid are pointed at the same new list, so the
                        // next save and the next deletion both see the shortened rows.
                        my_InvoiceDATA.TheInvoiceKItemGridByDapper = myInvoiceKItemGridData;
                        gridControl1.DataSource = myInvoiceKItemGridData;
                        // ForceInitialize rebuilds the view before the old handle is focused
                        // again; the row that moved up into the deleted row's place becomes the
                        // focused, selected one.
                        gridControl1.ForceInitialize();
                        gridView1.FocusedRowHandle = _index;
                        gridView1.SelectRow(_index);
                    }
                }
                else
                {
                    // Same removal without the question, for machines where QuestionBeforDel is
                    // off.
                    List<InvoiceKItemGrid_DapperDATA> myInvoiceKItemGridData = (gridControl1.DataSource as IEnumerable<InvoiceKItemGrid_DapperDATA>).ToList();
                    myInvoiceKItemGridData.RemoveAt(gridView1.GetDataSourceRowIndex(_index));
                    my_InvoiceDATA.TheInvoiceKItemGridByDapper = myInvoiceKItemGridData;
                    gridControl1.DataSource = myInvoiceKItemGridData;
                    gridControl1.ForceInitialize();
                    gridView1.FocusedRowHandle = _index;
                    gridView1.SelectRow(_index);

                }

            }
        }

        /// <summary>
        /// Opens the serial picker for the focused row and writes the chosen serials, joined as
        /// text, into the row's serial cell editor.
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
                // A party must be chosen first, because the picker is given the customer id; with
                // none, a message is shown and nothing opens.
                if (lookUpEdit_Customer.EditValue != null)
                {
                    customerid = Convert.ToInt32(lookUpEdit_Customer.EditValue);
                }
                else
                {
                    XtraMessageBox.Show(this, "کاربر گرامی : \n\nلطفا نام طرف حساب را مشخص نمایید");
                    return;
                }

                // The picker gets the invoice, party, invoice type, the row's store and product,
                // the mode and the row's current serial list, and returns its choice in
                // Product_Serial_Data.
                Product_SerialList frm = new Product_SerialList(my_InvoiceDATA.InvoiceId, customerid, myInvoiceType, myInvoiceKItemGrid.AnbarId, myInvoiceKItemGrid.ProductId, NewMode, myInvoiceKItemGrid.TheProduct_SerialList);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    myInvoiceKItemGrid.TheProduct_SerialList = frm.Product_Serial_Data;
                    //-------------------------------------------
                    //Get seial string...
                    string _ser = "";
                    for (int i = 0; i < myInvoiceKItemGrid.TheProduct_SerialList.Count; i++)
                    {
                        // Each chosen serial is read again from the database so that its current
                        // active flag is checked, not the one held in the grid.
                        Product_SerialDATA myProSer = m_Product_SerialDA.GetByIdByDapper(myInvoiceKItemGrid.TheProduct_SerialList[i].Product_SerialId);

                        // One inactive serial empties the row's whole selection and returns before
                        // the editor is set, so the cell keeps its old text while the list is now
                        // empty.
                        if (myProSer.IsActive == false)
                        {
                            myInvoiceKItemGrid.TheProduct_SerialList = new List<Product_SerialInInvoiceGrid_DapperDATA>();
                            XtraMessageBox.Show(this, "کاربر گرامی : \n\nسریال انتخاب شده غیر فعال است\nسریال = " + myProSer.ProductSerial);
                            return;
                        }
                        // Every serial is followed by " , ", so the loop always leaves a separator
                        // after the last one.
                        _ser = _ser + myInvoiceKItemGrid.TheProduct_SerialList[i].ProductSerial + " , ";
                    }
                    if (_ser.Length > 0)
                    {
                        // Cuts the last two characters of that final separator.
                        _ser = _ser.Substring(0, _ser.Length - 2);
                    }
                    // The joined text is capped at 500 characters; the serial list itself keeps
                    // every entry.
                    if (_ser.Length > 500)
                    {
                        _ser = _ser.Substring(0, 500);
                    }
                    mybuttonedit.EditValue = _ser;
                }
            }
        }

        /// <summary>
        /// Recomputes and stores the product's average purchase price from its opening stock plus
        /// every invoice row of its store and product, with no date limit.
        /// </summary>
        private void ChangeAveForOneProduct(ProductData _Mypro)
        {
            // Opening value is opening quantity times first purchase price, e.g. 10 pieces at 100
            // give OldTm 1000.
            decimal OldQtyInAnbar = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(_Mypro.AnbarId, _Mypro.ProductId).FirstExist;
            decimal OldTm = _Mypro.FirstPurchasePrice * OldQtyInAnbar;

            // The dataset holds the invoice rows for this store and product; the loop reads its
            // ProductId, UOMId, Few, price, DiscountValue and InvoiceType columns.
            DataSet myUtilDAC = m_InvoiceDA.TotalInvoiceKX_UnlimitDateTime(_Mypro.AnbarId, _Mypro.ProductId);

            // With no invoice rows the average can come only from the opening stock, and is
            // written only when no production invoice uses the product either.
            if (myUtilDAC.Tables["Invoice"].Rows.Count == 0)
            {
                //دفعات خرید وجود ندارد و اولین خرید همان موجودی اولیه است
                if (OldQtyInAnbar == 0)
                {
                    // A zero opening quantity becomes 1 with value 0, so the division below gives
                    // an average of 0 instead of failing.
                    OldQtyInAnbar = 1;
                    OldTm = 0;
                }
                // این کالا در هیچ فاکتوردیگر وارد نشده است
                //اگر تنها در اول دوره موجودی اولیه به ما داده شده بود
                //حالا می توان قیمت اول دوره خرید را تغییر داد
                Invoice_TolidDA myTolidDA = new Invoice_TolidDA();
                DataSet dsT = myTolidDA.TotalInvoiceT_UnLimited(_Mypro.AnbarId, _Mypro.ProductId);
                DataSet dsJ = myTolidDA.TotalInvoiceJ_UnLimited(_Mypro.AnbarId, _Mypro.ProductId);
                if (dsT.Tables["Invoice_Tolid"].Rows.Count == 0 && dsJ.Tables["Invoice_Tolid"].Rows.Count == 0)
                {//این کالا در فاکتور تولید وارد نشده
                    // Here OldTm / OldQtyInAnbar is just the first purchase price again, e.g. 1000
                    // / 10 = 100.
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

                    // The row's unit is looked up for its conversion factor; a Pro_UOMId of 0
                    // means no conversion record was found, and the divisor stays 1.
                    Pro_UOMDATA _pUdata = _pUDA.GetByProductId_UOMId(Convert.ToInt32(myUtilDAC.Tables["Invoice"].Rows[i]["ProductId"]), Convert.ToInt32(myUtilDAC.Tables["Invoice"].Rows[i]["UOMId"]));
                    if (_pUdata.Pro_UOMId == 0)
                    {
                        Para = 1;
                    }
                    else
                    {
                        Para = _pUdata.ConvertionFactor;
                    }

                    // Only the discount is divided by quantity before it is subtracted from the
                    // price, and the unit price is then divided by the factor. Example: Few 5,
                    // price 120, DiscountValue 50, factor 1 give 5 × (120 − 50 / 5) = 550.
                    Tm = Convert.ToDecimal(myUtilDAC.Tables["Invoice"].Rows[i]["Few"]) * ((Convert.ToDecimal(myUtilDAC.Tables["Invoice"].Rows[i]["price"]) - Convert.ToDecimal(myUtilDAC.Tables["Invoice"].Rows[i]["DiscountValue"]) / Convert.ToDecimal(myUtilDAC.Tables["Invoice"].Rows[i]["Few"])) / Para);
                    Qty = Convert.ToDecimal(myUtilDAC.Tables["Invoice"].Rows[i]["Few"]);

                    // Purchase rows (type K) add value and quantity; every other type subtracts
                    // them. With the example above, a K row takes the totals to 1550 and 15, an
                    // average of about 103.33.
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

                // A net quantity of exactly 0 is again turned into 1 with value 0, giving an
                // average of 0.
                if (OldQtyInAnbar == 0)
                {
                    OldQtyInAnbar = 1;
                    OldTm = 0;
                }

                // Absolute values keep a negative net from writing a negative average; e.g. −300
                // over −3 is stored as 100.
                OldTm = Math.Abs(OldTm);
                OldQtyInAnbar = Math.Abs(OldQtyInAnbar);

                m_ProductDA.UpdateAvePurchasePrice(_Mypro.ProductId, OldTm / OldQtyInAnbar);
            }
            myUtilDAC = null;
        }

        /// <summary>
        /// Empties the grid and the invoice's row list without any question or permission check;
        /// the confirmed delete-all and the post-save reset both call it.
        /// </summary>
        private void myJustDelAllRow()
        {
            // When the kit string holds "SubServer" past its first character, the invoice taken
            // from the central server is dropped together with the rows.
            if (SplashForm._Kit.IndexOf("SubServer") > 0)
            {
                _MyInvoiceFromMarkaz = null;
            }
            my_InvoiceDATA.TheInvoiceKItemGridByDapper = new List<InvoiceKItemGrid_DapperDATA>();
            // The grid is bound to an array copy, while the invoice data keeps the empty list.
            gridControl1.DataSource = my_InvoiceDATA.TheInvoiceKItemGridByDapper.ToArray();
            gridControl1.ForceInitialize();
            // Focus and the active column are set again so that typing can start on the empty
            // grid.
            SelectActiveRowAndColumn();
        }

        private void myDelAllRow()
        {
            //-------------app setting code-----
            bool _Middle = false;
            // Supervisors, and everyone when NotAlowForDelRow is off, pass without a password;
            // other users must enter the stored delete password.
            if (HomePageForm.CurrentUser_Data.SuperVisor == false)
            {
                if (m_SoftwareSettingDA.GetBoolByName("NotAlowForDelRow") == true)
                {
                    SecurityForDelRowForm frm = new SecurityForDelRowForm();
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        string _tt = frm._Ramz;
                        // The stored SecurityForDelRow setting is decrypted and compared as plain
                        // text with what was typed in the dialog.
                        string _yy = EncryptionDA.Decrypt(m_SoftwareSettingDA.GetStringByName("SecurityForDelRow"), "ENCRYPTION_KEY_PLACEHOLDER");
                        if (_tt == _yy)
                        {
                            _Middle = true;
                        }
                        else
                        {
                            // A wrong password, like cancelling the dialog, leaves _Middle false,
                            // and the method returns before the delete question.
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
                // Rows are cleared only after both the permission check and the Yes answer.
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
        /// Opens the ledger report for the chosen party; with no party the button does nothing.
        /// </summary>
        private void barButtonItem_MoienOfCustomer_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (lookUpEdit_Customer.EditValue != null)
            {
                // The report needs the MoienCustomer right or supervisor status; other users get a
                // silent return.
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
                    // In MDI mode the report becomes a non-modal child of the active form,
                    // otherwise a modal dialog; the bool argument matches that choice.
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

        /// <summary>
        /// After the settings dialog closes, the product lookup is reloaded, by invoice id in edit
        /// mode, so the grid's product list follows the current settings.
        /// </summary>
        private void barButtonItem_SoftwareSetting_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                SoftWareSettingForm frm = new SoftWareSettingForm();
                frm.ShowDialog();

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
        /// Reads the settings this form uses into its fields. Some are per machine (keyed by
        /// lower-cased host name), some software-wide, and UserCanChangePhiForoshInKharidInvoice is
        /// per user.
        /// </summary>
        private void GetMySetting()
        {
            this.AutoPrintKharid = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "AutoPrintKharid");
            this.FewKharidPrint = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "FewKharidPrint");

            this.AutoInvoiceKHavalehPrint = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "AutoInvoiceKHavalehPrint");
            this.InvoiceKHavalehFewPrint = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "InvoiceKHavalehFewPrint");

            // Software-wide store and box settings: whether box counts are checked, the default
            // store for purchases and the trust store id.
            this.NoCheckingTarazoeiOfFewBox = m_SoftwareSettingDA.GetBoolByName("NoCheckingTarazoeiOfFewBox");
            this.KharidHasDefaultAnbar = m_SoftwareSettingDA.GetBoolByName("KharidHasDefaultAnbar");
            this.KharidDefaultAnbarId = m_SoftwareSettingDA.GetIdByName("KharidDefaultAnbarId");
            this.AnbarAmaniId_InvoiceTahvil = m_SoftwareSettingDA.GetIdByName("AnbarAmaniId_InvoiceTahvil");

            // The only per-user entry here, read by the current user's id.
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
                // Unless DontShowSearchProduct is set, both code columns use the popup search
                // editor; otherwise each gets its own plain text editor.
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

        /// <summary>
        /// Recalculates the focused row's product average purchase price after the user confirms.
        /// </summary>
        private void barButtonItem_EditAvePrice_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int _index = gridView1.FocusedRowHandle;
            if (_index != GridControl.InvalidRowHandle && _index != GridControl.NewItemRowHandle && gridView1.IsDataRow(_index))
            {
                // Both cells must hold a value; a row with no store or product yet does nothing.
                object AnbarId = gridView1.GetRowCellValue(_index, gridView1.Columns["AnbarId"]);
                object ProductId = gridView1.GetRowCellValue(_index, gridView1.Columns["ProductId"]);
                if (AnbarId != null && ProductId != null)
                {
                    int _AnbarId = Convert.ToInt32(AnbarId);
                    int _ProductId = Convert.ToInt32(ProductId);
                    //----------------------
                    ProductData myPro = m_ProductDA.GetByIdByDapper(_ProductId);
                    // The product is read again; a null means it was deleted meanwhile and a
                    // network-style error is shown.
                    if (myPro != null)
                    {
                        // The question shows the product name and its current stored average, so
                        // the user sees the value that ChangeAveForOneProduct will replace.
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

        /// <summary>
        /// Shows the stock card of the focused row's product in its store; it needs the
        /// ShowProductKardex right or supervisor status.
        /// </summary>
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

                // Convert.ToString gives "" for null, so this single test skips cells that are
                // null as well as empty.
                if (Convert.ToString(AnbarId) != "" && Convert.ToString(ProductId) != "")
                {
                    int _AnbarId = Convert.ToInt32(AnbarId);
                    int _ProductId = Convert.ToInt32(ProductId);

                    //---------------------------------
                    Product_AnbarDATA _Product_AnbarData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(_AnbarId, _ProductId);
                    // The store-product record is re-read; null means it was deleted, and no
                    // report opens.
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

        /// <summary>
        /// With MoreVaseteh off, one intermediary checkbox is toggled and focused; with it on, the
        /// checkbox is disabled and cleared.
        /// </summary>
        private void barButtonItem_SelectVaseteh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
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

        /// <summary>
        /// Only digit characters and Backspace reach the invoice number box; char.IsNumber also
        /// accepts non-Latin digits such as Persian ones.
        /// </summary>
        private void textEdit_InvoiceNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(char.IsNumber(e.KeyChar) || e.KeyChar == (char)Keys.Back))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Shows past sale prices of the focused row's product, from invoices of types F and R.
        /// </summary>
        private void barButtonItem_EstelamPriceF_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int _index = gridView1.FocusedRowHandle;
            if (_index != GridControl.InvalidRowHandle && _index != GridControl.NewItemRowHandle && gridView1.IsDataRow(_index))
            {
                InvoiceKItemGrid_DapperDATA myInvoiceKItemGrid = gridView1.GetRow(gridView1.FocusedRowHandle) as InvoiceKItemGrid_DapperDATA;

                // The filter is a WHERE fragment on InvoiceItem and Invoice that the result form
                // takes as text, with the product id written into it.
                string invoiceitemswhere = " Where (dbo.InvoiceItem.ProductId = " + myInvoiceKItemGrid.ProductId + ") " +
                                           "AND(dbo.Invoice.InvoiceType = 'F' OR dbo.Invoice.InvoiceType = 'R')";
                string _ProductName = m_ProductDA.GetProductNameById(myInvoiceKItemGrid.ProductId);
                PreviewReportResult.LastProductPrice_PreviewResultForm frm = new PreviewReportResult.LastProductPrice_PreviewResultForm("فروش", _ProductName,invoiceitemswhere);
                frm.ShowDialog();
            }
        }

        private void barButtonItem_EstelamPriceK_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int _index = gridView1.FocusedRowHandle;
            if (_index != GridControl.InvalidRowHandle && _index != GridControl.NewItemRowHandle && gridView1.IsDataRow(_index))
            {
                InvoiceKItemGrid_DapperDATA myInvoiceKItemGrid = gridView1.GetRow(gridView1.FocusedRowHandle) as InvoiceKItemGrid_DapperDATA;

                // The purchase variant filters on type K only.
                string invoiceitemswhere = " Where (dbo.InvoiceItem.ProductId = " + myInvoiceKItemGrid.ProductId + ") " +
                                          "AND (dbo.Invoice.InvoiceType = 'K')";
                string _ProductName = m_ProductDA.GetProductNameById(myInvoiceKItemGrid.ProductId);
                PreviewReportResult.LastProductPrice_PreviewResultForm frm = new PreviewReportResult.LastProductPrice_PreviewResultForm("خرید", _ProductName, invoiceitemswhere);
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// The per-party variants need a party and add its CustomerId to the same filter.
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

                // Party, product and sale types F and R are all ANDed, so only this supplier's
                // sales of this product are listed.
                string invoiceitemswhere = " Where (dbo.Invoice.CustomerId = " + Convert.ToInt32(lookUpEdit_Customer.EditValue) + ") " +
                                           "AND (dbo.InvoiceItem.ProductId = " + myInvoiceKItemGrid.ProductId + ") " +
                                           "AND (dbo.Invoice.InvoiceType = 'F' OR dbo.Invoice.InvoiceType = 'R')";
                string _ProductName = m_ProductDA.GetProductNameById(myInvoiceKItemGrid.ProductId);
                PreviewReportResult.LastProductPrice_PreviewResultForm frm = new PreviewReportResult.LastProductPrice_PreviewResultForm("فروش", _ProductName, invoiceitemswhere);
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Purchase prices of the focused product from invoices of type K for the chosen party
        /// only.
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

        /// <summary>
        /// The purchase invoice's confirm button: the checks, the invoice built from the grid, the
        /// payment dialog (or straight on credit for users who buy only on credit), the save through
        /// InvoiceDA with the products' last purchase and sale prices, the result and the prints.
        /// </summary>
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            // every row counts, not only the filtered ones
            gridView1.ClearColumnsFilter();
            // Both the find panel filter and its text are cleared as well as column filters, so
            // DataRowCount and GetRow below cover hidden rows too.
            gridView1.ApplyFindFilter(string.Empty);
            gridView1.FindFilterText = string.Empty;
            // An invoice with no data rows stops before any other check.
            if (gridView1.DataRowCount == 0)
            {
                XtraMessageBox.Show(this, "کاربر گرامی ، سطری در فاکتور ثبت نشده است");
                return;
            }
            // The Persian calendar text is converted to a Gregorian date and stored first, since
            // the date check and the tax-period check both read it.
            my_InvoiceDATA.InvoiceDate = m_CommonDA.ShamsiToMiladi(dateEdit_InvoiceDate.Text);
            if (!InvoiceDateAllowed(my_InvoiceDATA.InvoiceDate)) return;

            if (lookUpEdit_Customer.EditValue == null)
            {
                XtraMessageBox.Show(this, "لطفا یک طرف حساب انتخاب نمایید");
                return;
            }
            // The party is re-read from the database; a null result means it was deleted by
            // someone else.
            my_InvoiceDATA.CustomerId = Convert.ToInt32(lookUpEdit_Customer.EditValue);
            my_InvoiceDATA.theCustomer = m_CustomerDA.GetByIdByDapper(my_InvoiceDATA.CustomerId);
            if (my_InvoiceDATA.theCustomer == null)
            {
                XtraMessageBox.Show(this, "طرف حساب مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                return;
            }
            // IsValidCustomer decides whether this party may be used on this invoice type.
            if (!IsValidCustomer(my_InvoiceDATA.theCustomer))
            {
                XtraMessageBox.Show(this, "این طرف حساب برای این این نوع فاکتور ، معتبر نمی باشد ");
                return;
            }

            // Rows are taken by visible row handles 0 to DataRowCount − 1, so they follow the
            // grid's current sort order, not the bound list's.
            List<InvoiceKItemGrid_DapperDATA> rows = Enumerable.Range(0, gridView1.DataRowCount).Select(i => (InvoiceKItemGrid_DapperDATA)gridView1.GetRow(i)).ToList();
            // The row totals are summed only for the two checks below; the invoice's own totals
            // are rebuilt in FillInvoiceItems.
            decimal sumPrice = rows.Sum(row => row.TotalPrice);
            if (sumPrice < 0)
            {
                XtraMessageBox.Show(this, "جمع مبلغ کمتر از صفر شده است \nلطفا اصلاح فرمائید ", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Intermediaries' commissions may not exceed the invoice amount, e.g. commissions of
            // 1200 on a 1000 total stop the save.
            if (rows.Sum(row => row.Porsant) > sumPrice)
            {
                XtraMessageBox.Show(this, "ارزش کل کار واسطه ها از مبلغ کل فاکتور بیشتر شده است \nلطفا اصلاح فرمائید ", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // With serials enabled, the first serial used in two rows (blank ones ignored) is
            // shown and the save stops.
            if (SplashForm._Kit.IndexOf("ProductSerial") > 0)
            {
                string repeated = rows.SelectMany(row => row.TheProduct_SerialList).Select(s => s.ProductSerial)
                    .Where(s => s.Trim() != "").GroupBy(s => s).Where(g => g.Count() > 1).Select(g => g.Key).FirstOrDefault();
                if (repeated != null)
                {
                    XtraMessageBox.Show(this, "کاربر گرامی  :\n\nدر سطرهای فاکتور شماره سریال تکراری استفاده شده است\nسریال = " + repeated);
                    return;
                }
            }

            // A form opened only to change the party goes to ChangeInvoiceCustomer after the
            // checks above and skips every later step.
            if (editInvoiceCustomerName)
            {
                ChangeInvoiceCustomer();
                return;
            }
            // Checked after the party checks, so it reads the date already stored in
            // my_InvoiceDATA.
            if (!InvoiceDateOutsideTaxPeriod()) return;

            // without MoreVaseteh the invoice has one intermediary: the one chosen on the form
            if (!m_SoftwareSettingDA.GetBoolByName("MoreVaseteh"))
            {
                // Clearing first means a repeated confirm never adds the same intermediary twice.
                my_InvoiceDATA.TheInvoiceVaseteh.Clear();
            }
            // The chosen intermediary is added only when its box is ticked and one is selected;
            // its percentage is read from its party record, and the amount comes from the form's
            // commission box.
            if (checkEdit_Vaseteh.Checked && lookUpEdit_Vaseteh.EditValue != null)
            {
                int vasetehId = Convert.ToInt32(lookUpEdit_Vaseteh.EditValue);
                my_InvoiceDATA.TheInvoiceVaseteh.Add(new InvoiceVasetehDATA
                {
                    VasetehId = vasetehId,
                    InvoiceId = my_InvoiceDATA.InvoiceId,
                    SanadId = my_InvoiceDATA.SanadId,
                    Darsad_Porsant = m_CustomerDA.GetByIdByDapper(vasetehId).Porsant,
                    Value_Porsant = Convert.ToDecimal(textEdit_Porsant.EditValue),
                });
            }

            InvoiceData oldInvoice = new InvoiceData();
            if (!NewMode)
            {
                // the stored invoice keeps its adjustments and time; its party may not change once
                // one of its cheques has been collected
                oldInvoice = m_InvoiceDA.GetInvoiceKSimpleById(my_InvoiceDATA.InvoiceId);
                my_InvoiceDATA.TheInvoiceAdjustment = oldInvoice.TheInvoiceAdjustment;
                // A changed party on an edited invoice is checked by PartyChangeAllowed; the
                // adjustments copied just before are kept either way.
                if (oldInvoice.CustomerId != my_InvoiceDATA.CustomerId && !PartyChangeAllowed()) return;
            }

            // The status is set both on the id and on the attached status object, so both carry 1.
            my_InvoiceDATA.StatusId = 1;
            my_InvoiceDATA.theStatus.StatusId = 1;
            my_InvoiceDATA.InvoiceNumber = Convert.ToInt32(textEdit_InvoiceNumber.EditValue);
            my_InvoiceDATA.ShiftId = 0;
            // A new invoice gets the current time; an edited one keeps the time stored with it.
            my_InvoiceDATA.TimeUser = NewMode ? m_InvoiceDA.CurrentTimeLong() : oldInvoice.TimeUser;
            my_InvoiceDATA.Description = Convert.ToString(buttonEdit_InvoiceDescription.EditValue).Trim();
            // Any bad row stops the confirm here, after the header fields are set but before
            // anything is saved.
            if (!FillInvoiceItems(rows)) return;

            // Users set to buy only on credit skip adjustments and payment: the whole amount goes
            // to FNesieh and settlement is due on the invoice date.
            if (HomePageForm.CurrentUser_Data.KharidJustNesieh)
            {
                // bought on credit only: no adjustments and no payment dialog
                my_InvoiceDATA.TotalPrice = my_InvoiceDATA.SubTotalPrice + my_InvoiceDATA.TotalCharge - my_InvoiceDATA.TotalDiscount;
                // Example: subtotal 1000, charges 50, discount 20, row levies 30 and taxes 90 give
                // TotalPrice 1030 and FNesieh 1150.
                my_InvoiceDATA.FNesieh = my_InvoiceDATA.TotalPrice + my_InvoiceDATA.SumAvarezSatri + my_InvoiceDATA.SumMaliatSatri;
                my_InvoiceDATA.TasviehDate = my_InvoiceDATA.InvoiceDate;
                my_InvoiceDATA.EndComment = "";
                my_InvoiceDATA.QC = true;
                // The credit-only path never sends the settlement to the central server and prints
                // no slip or receipt; the invoice prints only if its checkbox is ticked.
                SaveInvoice(false, checkEdit_PrintInvoiceInPakhshJustNesieh.Checked, false, false);
                return;
            }

            DialogResult adjusted = DialogResult.OK;
            // TAG_CODE picks the edition: some set the total straight from the subtotal, some open
            // the adjustment dialog, and any other code leaves the total as it stands.
            switch (HomePageForm.TAG_CODE)
            {
                case "10":
                case "11":
                case "20":
                case "21":
                    my_InvoiceDATA.TotalPrice = my_InvoiceDATA.SubTotalPrice;
                    break;
                case "12":
                case "13":
                case "19":
                case "22":
                case "23":
                case "29":
                    adjusted = new InvoiceAdjustmentForm(my_InvoiceDATA).ShowDialog();
                    break;
            }
            // Cancelling the adjustment dialog stops the confirm with nothing saved.
            if (adjusted != DialogResult.OK) return;

            // The payment dialog works on my_InvoiceDATA and returns the finished invoice in
            // Invoice_Data, with the print choices in myFormData.
            InvoiceMaliForm payment = new InvoiceMaliForm(my_InvoiceDATA, NewMode, false, false);
            if (payment.ShowDialog() != DialogResult.OK) return;
            // ClearCustomerRamz is called for the party returned by the payment dialog, before the
            // save.
            m_CustomerDA.ClearCustomerRamz(payment.Invoice_Data.CustomerId);
            // The returned invoice replaces the form's one, so the save uses whatever the payment
            // dialog set.
            my_InvoiceDATA = payment.Invoice_Data;
            SaveInvoice(payment._IsTasviyehInMarkaz, payment.myFormData.PrintInvoice, payment.myFormData.PrintHavaleh, payment.myFormData.PrintResid);
        }

        /// <summary>
        /// Not before the first permanent voucher's date, nor further after or before today than
        /// the user may date a voucher.
        /// </summary>
        private bool InvoiceDateAllowed(DateTime invoiceDate)
        {
            bool needToRetainedHistory = false;
            // DateOfFirstDaemiSanad fills needToRetainedHistory by ref; only the returned date is
            // used here.
            if (invoiceDate < m_SanadDA.DateOfFirstDaemiSanad(ref needToRetainedHistory))
            {
                XtraMessageBox.Show("شما در این تاریخ نمیتوانید سند دیگری وارد کنید ، \n چون اسناد وارده بعد از این تاریخ قطعی شده اند. ");
                return false;
            }
            // The two counts are opposites; a date three days ahead gives daysAfter 3 and
            // daysBefore −3.
            int daysAfter = (invoiceDate - DateTime.Now.Date).Days;
            int daysBefore = (DateTime.Now.Date - invoiceDate).Days;
            int allowedAfter = HomePageForm.CurrentUser_Data.DayAfterNowSabteSanad;
            int allowedBefore = HomePageForm.CurrentUser_Data.DayBeforeNowSabteSanad;
            // E.g. with limits 2 after and 5 before, a date 3 days ahead fails and a date 4 days
            // back passes.
            if (daysAfter <= allowedAfter && daysBefore <= allowedBefore) return true;

            // The message names the limit that was broken, and a limit of 0 is worded as today
            // only.
            string limit = daysAfter > allowedAfter
                ? (allowedAfter == 0 ? "شما فقط به تاریخ امروز اجازه ثبت سند دارید " : "شما حداکثر " + allowedAfter + " روز بعد از تاریخ امروز اجازه ثبت سند دارید")
                : (allowedBefore == 0 ? "شما فقط به تاریخ امروز اجازه ثبت سند دارید " : "شما حداکثر " + allowedBefore + " روز قبل از تاریخ امروز اجازه ثبت سند دارید");
            XtraMessageBox.Show("کاربر گرامی : \n\nشما در این تاریخ ، مجاز به ثبت سند نمی باشید \n" + limit, " ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            return false;
        }

        /// <summary>
        /// InsEditInvoiceAfterTahator 0: no invoice on or before the end of a period whose tax and
        /// levy are reckoned; else no change to an invoice whose voucher has a set-off voucher.
        /// </summary>
        private bool InvoiceDateOutsideTaxPeriod()
        {
            string message;
            // The setting picks one of two rules: 0 checks tax periods by date, any other value
            // checks this invoice's voucher for a set-off.
            if (m_SoftwareSettingDA.GetIdByName("InsEditInvoiceAfterTahator") == 0)
            {
                // Periods whose ToDate is on or after the invoice date are found; any one of them
                // blocks the invoice.
                IList<TaxAdvantageDTO> periods = m_TaxAdvantageDA.FindDTO(" WHERE   ('" + my_InvoiceDATA.InvoiceDate.ToString("yyyy/MM/dd") + "' <= ToDate )");
                if (periods.Count == 0) return true;
                // The message shows the ToDate of the first period found, turned back into the
                // Persian calendar.
                message = "مالیات و عوارض تا تاریخ  " + m_CommonDA.MiladiToShamsi(m_TaxAdvantageDA.GetById(periods[0].TaxAdvantageId).ToDate) + " محاسبه و ثبت شده است ، امکان ادامه عملیات وجود ندارد ";
            }
            else
            {
                // Only a set-off voucher recorded for this invoice's voucher id blocks the change.
                if (!m_TaxAdvantageDA.FindTahatorSanadId(my_InvoiceDATA.SanadId)) return true;
                message = "مبلغ مالیات و عوارض تاریخ این فاکتور محاسبه و سند تهاتر ثبت گردیده است ، امکان اصلاح فاکتور وجود ندارد";
            }
            XtraMessageBox.Show(this, "کاربر گرامی :\n\n" + message, " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            return false;
        }

        /// <summary> a collected cheque of the invoice keeps its party; its voucher's number is shown </summary>
        private bool PartyChangeAllowed()
        {
            // An invoice with no cheque amount may always change its party.
            if (my_InvoiceDATA.FCheck <= 0) return true;
            // A cheque counts as collected when it has a collection voucher id above 0; only the
            // first one found is reported.
            CheckDATA collected = my_InvoiceDATA.theFCheck.FirstOrDefault(check => check.VosoolSanadId > 0);
            if (collected == null) return true;
            XtraMessageBox.Show("در این فاکتور ، چک وصول شده وجود دارد \n تغییر نام طرف حساب ، مجاز نیست ");
            SanadDATA sanad = m_SanadDA.GetById(collected.VosoolSanadId);
            // The voucher number is shown as its first part alone, or as first/second when a
            // second part is set.
            string number = sanad.SanadNumber2 == 0 ? string.Format("{0:G0}", sanad.SanadNumber1) : string.Format("{0:G0}", sanad.SanadNumber1) + "/" + string.Format("{0:G0}", sanad.SanadNumber2);
            XtraMessageBox.Show(number + " = شماره سند چک وصول شده   ");
            return false;
        }

        /// <summary>
        /// The invoice's items and totals from the grid rows. A negative amount, a gross amount that
        /// is not quantity times price, a quantity of 0 or less, or a row whose serials do not match
        /// it stops the save; amounts are kept in whole units.
        /// </summary>
        private bool FillInvoiceItems(List<InvoiceKItemGrid_DapperDATA> rows)
        {
            // Items and every total are reset before the loop, so a repeated confirm rebuilds them
            // from the grid, not on top of the last attempt.
            my_InvoiceDATA.InvoiceItem.Clear();
            my_InvoiceDATA.TotalProduct = 0;
            my_InvoiceDATA.SubTotalPrice = 0;
            my_InvoiceDATA.TotalVazn = 0;
            my_InvoiceDATA.SumFewBox = 0;
            my_InvoiceDATA.SumMaliatSatri = 0;
            my_InvoiceDATA.SumAvarezSatri = 0;
            my_InvoiceDATA.SumTakhfifSatri = 0;
            my_InvoiceDATA.MohlatTasviyehRaas = 0;
            // The distribution flag turns on the weighted settlement period below.
            bool pakhsh = SplashForm._Kit.IndexOf("PakhsheSard") >= 0 || SplashForm._Kit.IndexOf("PakhsheGarm") > 0;
            decimal mohlatValue = 0, mohlatTotal = 0;
            for (int i = 0; i < rows.Count; i++)
            {
                InvoiceKItemGrid_DapperDATA row = rows[i];
                string rowText = "کاربر گرامی : \n\n";
                if (row.TotalPrice < 0 || row.Price < 0)
                {
                    XtraMessageBox.Show(this, rowText + "مبلغ در ردیف " + (i + 1) + " منفی شده است ، لطفا اصلاح فرمایید", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                // Quantity × length × width × price, rounded, must equal the rounded gross amount;
                // e.g. 2 × 1 × 1 × 150.4 gives 301 and passes against 300.8.
                if (Whole(row.Few * row.Tool * row.Arz * row.Price) != Whole(row.SubTotalPrice))
                {
                    XtraMessageBox.Show(this, rowText + "مبلغ جمع ناخالص در ردیف " + (i + 1) + " با حاصل ضرب تعداد در قیمت برابر نشده است ، لطفا اصلاح فرمایید", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                // Tested after the amount check, so a row of quantity 0 and amount 0 gets the
                // quantity message.
                if (row.Few <= 0)
                {
                    XtraMessageBox.Show(this, rowText + "تعداد در ردیف " + (i + 1) + " را اصلاح فرمایید", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }

                // The store-product record supplies the store and product objects and is needed by
                // the maximum-stock warning; null means deleted.
                Product_AnbarDATA productAnbar = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(row.AnbarId, row.ProductId);
                if (productAnbar == null)
                {
                    XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return false;
                }
                InvoiceItemData item = new InvoiceItemData
                {
                    AnbarId = row.AnbarId,
                    TheAnbar = productAnbar.TheAnbar,
                    ProductId = row.ProductId,
                    TheProduct = productAnbar.TheProduct,
                    ProductCode = row.ProductCode,
                    BaseUOMId = row.BaseUOMId,
                    UOMId = row.UOMId,
                    theUOM = m_UOMDA.GetByIdByDapper(row.UOMId),
                    FewInUOM = row.FewInUOM,
                    Arz = row.Arz,
                    Tool = row.Tool,
                    Few = row.Few,
                    FewBox = row.FewBox,
                    Vazn = row.Vazn,
                    Mazad = row.Mazad,
                    Kasri = row.Kasri,
                    ProductOrderId = row.ProductOrderId,
                    ProductOrderItemId = row.ProductOrderItemId,
                    ProductArea = row.ProductArea,
                    UOMId2 = 0,
                    UOM2Value = 0,
                    Maliat = Whole(row.Maliat),
                    Avarez = Whole(row.Avarez),
                    price = row.Price,
                    PhiForoshInKharidInvoice = row.PhiForoshInKharidInvoice,
                    SubTotalPrice = Whole(row.SubTotalPrice),
                    DiscountPercent = row.DiscountPercent,
                    DiscountValue = Whole(row.DiscountValue),
                    TotalPrice = Whole(row.TotalPrice),
                    Description = row.Description,
                    MohlatTasviyeh = row.MohlatTasviyeh,
                    AvePurchasePrice = row.AvePurchasePrice,
                    PurchasePrice = row.PurchasePrice,
                    VasetehId = row.VasetehId,
                    SahmVaseteh = row.SahmVaseteh,
                    Porsant = Whole(row.Porsant),
                    TimeWork = 1,
                    MasrafkonandehPrice = 0,
                    PhiTolidKonandeh = row.PhiTolidKonandeh,
                    TolidKonandehSoodPercent = row.TolidKonandehSoodPercent,
                    KhordehForoshiSoodPercent = row.KhordehForoshiSoodPercent,
                };
                // a counted product (weight unit 1) is boxed by whole pieces unless that check is off
                if (SplashForm._Kit.IndexOf("FewBox", StringComparison.OrdinalIgnoreCase) > 0 && !NoCheckingTarazoeiOfFewBox && productAnbar.TheProduct.WeightUnit == 1)
                {
                    // The cast drops any fraction, e.g. a quantity of 3.7 gives 3 boxes.
                    item.FewBox = (int)item.Few;
                }
                // Serials are checked and attached per row; a failure stops the whole build.
                if (SplashForm._Kit.IndexOf("ProductSerial") > 0 && !FillItemSerials(item, row, i + 1)) return false;

                my_InvoiceDATA.TotalProduct += item.Few;
                my_InvoiceDATA.SumFewBox += item.FewBox;
                my_InvoiceDATA.TotalVazn += item.Vazn;
                my_InvoiceDATA.SumMaliatSatri += item.Maliat;
                my_InvoiceDATA.SumAvarezSatri += item.Avarez;
                my_InvoiceDATA.SumTakhfifSatri += item.DiscountValue;
                // The subtotal is taken net of row tax and levy, e.g. a total of 1120 with tax 90
                // and levy 30 adds 1000.
                my_InvoiceDATA.SubTotalPrice += item.TotalPrice - item.Maliat - item.Avarez;
                // the settlement period of the whole invoice is the rows' periods weighted by amount
                if (pakhsh && item.MohlatTasviyeh > 0)
                {
                    // Example: 1000 at 30 days and 3000 at 10 days give (30000 + 30000) / 4000 =
                    // 15 days.
                    mohlatValue += item.TotalPrice * item.MohlatTasviyeh;
                    mohlatTotal += item.TotalPrice;
                }
                WarnAboveMaxValue(productAnbar, item);
                my_InvoiceDATA.InvoiceItem.Add(item);
            }
            if (pakhsh)
            {
                // Rows without a period are left out of both sums; if none has one the invoice
                // period is 0.
                my_InvoiceDATA.MohlatTasviyehRaas = mohlatTotal > 0 ? Convert.ToInt32(mohlatValue / mohlatTotal) : 0;
            }
            return true;
        }

        private static decimal Whole(decimal value)
        {
            // Rounds to a whole number by formatting with no decimals and reading the text back,
            // e.g. 1234.6 becomes "1,235" and then 1235.
            return Convert.ToDecimal(string.Format("{0:N0}", value));
        }

        /// <summary>
        /// A row with serials has one per piece, each (read again) of the row's store and product;
        /// a serial deleted meanwhile is left out.
        /// </summary>
        private bool FillItemSerials(InvoiceItemData item, InvoiceKItemGrid_DapperDATA row, int rowNumber)
        {
            // An empty serial list is accepted; a non-empty one must match the quantity exactly,
            // e.g. 3 serials for a quantity of 3.
            if (row.TheProduct_SerialList.Count > 0 && row.TheProduct_SerialList.Count != row.Few)
            {
                XtraMessageBox.Show(this, "کاربر گرامی : \n\nدر ردیف " + rowNumber + " تعداد سریالهای انتخاب شده با تعداد کالا برابر نمی باشد \nلطفا اصلاح فرمایید");
                return false;
            }
            item.TheProduct_SerialList = new List<Product_SerialDATA>();
            foreach (var chosen in row.TheProduct_SerialList)
            {
                Product_SerialDATA serial = m_Product_SerialDA.GetByIdByDapper(chosen.Product_SerialId);
                // A serial deleted since it was chosen is skipped, so the item may end up with
                // fewer serials than the row's quantity.
                if (serial == null) continue;
                // The message names the store mismatch when both store and product differ.
                if (serial.AnbarId != row.AnbarId || serial.ProductId != row.ProductId)
                {
                    XtraMessageBox.Show(this, "کاربر گرامی : \n\nدر ردیف " + rowNumber + (serial.AnbarId != row.AnbarId
                        ? " نام انبار سریال انتخاب شده با نام انبار ردیف فاکتور،  برابر نمی باشد \nلطفا اصلاح فرمایید"
                        : " نام کالای مربوط به سریال انتخاب شده با نام کالای ردیف فاکتور،  برابر نمی باشد \nلطفا اصلاح فرمایید"));
                    return false;
                }
                item.TheProduct_SerialList.Add(serial);
            }
            return true;
        }

        /// <summary> a purchase that takes a product above its store's maximum is pointed out (the save goes on) </summary>
        private void WarnAboveMaxValue(Product_AnbarDATA productAnbar, InvoiceItemData item)
        {
            if (DontShowMaxValueWarninig || productAnbar.MaxValue <= 0) return;
            // The quantity is turned into base units first: the factor is 1 when the row uses the
            // base unit, otherwise it comes from the product's unit record.
            decimal factor = item.BaseUOMId == item.UOMId ? 1 : m_ProUOMDA.GetByProductId_UOMId(item.ProductId, item.UOMId).ConvertionFactor;
            // E.g. stock 90, 2 boxes of 12 and a maximum of 100: 90 + 24 = 114 is above 100, so
            // the note is shown.
            if (productAnbar.Exist + item.Few * factor > productAnbar.MaxValue)
            {
                XtraMessageBox.Show(this, "کالای " + item.TheProduct.ProductName + " پس از تائید ، از حداکثر مقدار بیشتر میشود", "هشدار حداکثر مقدار", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Saves the built invoice (new, or over the stored one), sets the products' last purchase and
        /// sale prices, shows the result and prints what was asked (invoice, store slip, receipt). A
        /// new invoice leaves the form ready for the next one; an edited one closes it.
        /// </summary>
        private void SaveInvoice(bool isTasviyehInMarkaz, bool printInvoice, bool printHavaleh, bool printResid)
        {
            if (NewMode)
            {
                // Insert returns the new invoice id; 0 or less stops here, before prices, prints
                // or the autosave cleanup.
                int newInvoiceId = m_InvoiceDA.Insert(my_InvoiceDATA, isTasviyehInMarkaz, "", false);
                if (newInvoiceId <= 0)
                {
                    XtraMessageBox.Show(this, "در ثبت فاکتور ، مشکلی بوجود آمده است ");
                    return;
                }
                my_InvoiceDATA.InvoiceId = newInvoiceId;
            }
            else
            {
                my_InvoiceDATA.LastUpdateByUserId = HomePageForm.CurrentUser_Data.UserId;
                my_InvoiceDATA.LastUpdateDate = DateTime.Now.Date;
                my_InvoiceDATA.LastUpdateTime = m_CommonDA.CurrentTimeLong();
                int result;
                // Update reports in result: 1 changed by another user, −1 deleted, −2 failed; any
                // other value, such as 0, lets the save go on.
                m_InvoiceDA.Update(my_InvoiceDATA, isTasviyehInMarkaz, out result, false, true);
                switch (result)
                {
                    case 1:
                        XtraMessageBox.Show(this, "فاکتور مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح فاکتور ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                        return;
                    case -1:
                        XtraMessageBox.Show(this, "فاکتور مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        return;
                    case -2:
                        XtraMessageBox.Show(this, "عملیات انجام نشد ");
                        return;
                }
            }
            // Purchase and sale prices are written only after the invoice itself has been saved.
            m_InvoiceDA.UpdateProductPricesOfPurchase(my_InvoiceDATA);

            new InvoiceResultForm(my_InvoiceDATA).ShowDialog();
            // Print errors are shown but caught, so the autosave cleanup and the form reset still
            // run.
            try
            {
                // The number of copies comes from the machine settings; a count of 0 passes false
                // as the second argument.
                if (printInvoice) PrintMyInvoiceK(my_InvoiceDATA.InvoiceId, my_InvoiceDATA.InvoiceNumber, FewKharidPrint > 0, FewKharidPrint);
                if (printHavaleh) PrintMyHavalehK(my_InvoiceDATA.InvoiceId, InvoiceKHavalehFewPrint > 0, InvoiceKHavalehFewPrint);
                // a receipt only for what was paid at once
                if (printResid && my_InvoiceDATA.FNaghd + my_InvoiceDATA.FCart + my_InvoiceDATA.FCheck + my_InvoiceDATA.FCheckKharji > 0) InvoiceResidReport.Print(this, stiReport_InvoiceFResid, Text, my_InvoiceDATA);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }

            // The autosave draft is deleted only after a successful save, so a failed save keeps
            // it.
            m_InvoiceAutoSaveDA.Delete(InvoiceAutoSaveId);
            my_InvoiceAutoSaveDapperDATA = new InvoiceAutoSaveDapperDATA();
            InvoiceAutoSaveId = 0;
            // An edited invoice closes the form here; only new mode prepares the next invoice.
            if (!NewMode)
            {
                Close();
                return;
            }

            // the next invoice: same type and user, the same supplier unless one is set for all
            if (!m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DellInvoiceRows"))
            {
                // Rows are cleared only when the machine's DellInvoiceRows setting is off;
                // otherwise the saved rows stay in the grid for the next invoice.
                myJustDelAllRow();
            }
            // With DefaulCutomerForAll set, the next invoice starts with the fixed default party;
            // otherwise with the one just used.
            int customerId = m_SoftwareSettingDA.GetBoolByName("DefaulCutomerForAll") ? m_SoftwareSettingDA.GetIdByName("DefaultCustIdForFac") : my_InvoiceDATA.CustomerId;
            // The next invoice keeps only type and user, so no id, totals or items carry over.
            InvoiceData next = new InvoiceData
            {
                InvoiceType = my_InvoiceDATA.InvoiceType,
                UserId = my_InvoiceDATA.UserId,
                theUsers = m_UserDA.GetById(my_InvoiceDATA.UserId),
            };
            my_InvoiceDATA = next;
            lookUpEdit_Customer.EditValue = customerId;
            // The change handler is called directly, since it may not run when the same party id
            // is assigned again.
            lookUpEdit_Customer_EditValueChanged(lookUpEdit_Customer, EventArgs.Empty);
            buttonEdit_InvoiceDescription.EditValue = "";
            // The number box is filled from MaxInvoiceNumber for this invoice type.
            textEdit_InvoiceNumber.EditValue = m_InvoiceDA.MaxInvoiceNumber(my_InvoiceDATA.InvoiceType).ToString();
            checkEdit_Vaseteh.Checked = false;
            // In distribution editions the party code box gets focus, ready for the next supplier.
            if (SplashForm._Kit.IndexOf("PakhsheSard") > 0 || SplashForm._Kit.IndexOf("PakhsheGarm") > 0)
            {
                textEdit_CustomerCode.Select();
            }
        }

        /// <summary>
        /// Only the party changes (the form opened for that): its voucher and every cheque of the
        /// invoice take the new party, after a confirmation; the form closes either way.
        /// </summary>
        private void ChangeInvoiceCustomer()
        {
            // Answering No skips the change and closes the form.
            if (XtraMessageBox.Show(this, "درصورتیکه این فاکتور شامل چک باشد ، علاوه بر سند ، کلیه چکها\nاعم از وصولی ، خرج شده ، به حساب خوابانده شده و ... تغییر نام \nخواهند یافت   \nآیا از تغییر نام طرف حساب این فاکتور مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                int result;
                m_InvoiceDA.ChangeCustomerId(my_InvoiceDATA, out result);
                // −1 means the invoice was deleted; it returns before Close, so the form stays
                // open.
                if (result == -1)
                {
                    XtraMessageBox.Show(this, "فاکتور مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return;
                }
                // Any other non-zero result means the invoice was changed meanwhile; the form also
                // stays open.
                if (result != 0)
                {
                    XtraMessageBox.Show(this, "فاکتور مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح فاکتور ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                    return;
                }
            }
            // Reached on No, or after a result of 0.
            Close();
        }
    }
}
