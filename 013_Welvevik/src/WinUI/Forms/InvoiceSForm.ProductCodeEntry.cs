/*
 * Turns what is typed or scanned into the invoice grid's product-code cell into grid rows. Insert,
 * Delete and F5 are handled first. Return acts only on a non-empty value, on a focused row with no
 * product yet, and when the per-host DontShowSearchProduct setting is on. The text is then matched
 * against receipt codes, Radin MKII RFID, the ]C1 prefix, scale weighing codes and aggregated
 * scale receipts (DIGI MizanNet, Radin, DIBAL, LSG). If none applies, a product-code,
 * ProductCode-table and unit-barcode lookup finds one product, which insertProductIntoGridview
 * adds unless an aggregate flag was raised.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using System.Timers;
using System.Data.SqlClient;
using DevExpress.XtraEditors.ButtonPanel;
using System.IO.Ports;
using System.Drawing.Printing;
using System.IO.Compression;
using System.Net;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceSForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// KeyDown handler for the product-code editor. The Insert, Delete and F5 tests are
        /// separate ifs, not an else chain, so after one of them runs the handler still reaches the
        /// Return section. That section does nothing for those keys because the key is not Return.
        /// Only Return resolves the value, and every outcome of that resolution either ends with a
        /// return, with an insert into the grid, or with a message.
        /// </summary>
        private void repositoryItemTextEdit_ProductCode_KeyDown(object sender, KeyEventArgs e)
        {
            // Insert opens the search over all product codes. The handler does not return here,
            // but nothing below acts on Insert, so this search is the only effect of the key.
            if (e.KeyCode == Keys.Insert)
            {
                SearchByAllProductCodeList();
            }
            // Handled tells the editor the Delete key was consumed by this handler. No other
            // action is taken for Delete here.
            if (e.KeyCode == Keys.Delete)
            {
                e.Handled = true;
            }
            // F5 calls ChangeSpecification. As with Insert, execution continues past this test,
            // but the Return section below ignores the key.
            if (e.KeyCode == Keys.F5)
            {
                ChangeSpecification();
            }
            #region
            // The sender is cast with as. Any sender that is not a TextEdit yields null, and then
            // the whole Return path is skipped without a message.
            TextEdit textEdit = sender as TextEdit;
            if (textEdit != null)
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Convert.ToString turns a null EditValue into an empty string, so both an
                    // empty cell and a null value end the handler here with nothing inserted.
                    if (Convert.ToString(textEdit.EditValue) == "")
                    {
                        return;
                    }
                    else
                    {
                        // The focused grid row is read with an as cast. A row that is not an
                        // InvoiceSItemGrid_DapperDATA gives null and is treated like an empty row,
                        // so lookup goes ahead.
                        InvoiceSItemGrid_DapperDATA selecteditem = gridView1.GetRow(gridView1.FocusedRowHandle) as InvoiceSItemGrid_DapperDATA;
                        if (selecteditem != null)
                        {
                            // A row that already holds a product (ProductId above zero) is left
                            // alone. Pressing Return again on a filled row therefore neither
                            // replaces nor duplicates its product.
                            if (selecteditem.ProductId > 0)
                            {
                                return;
                            }
                        }
                        // The setting is stored per computer, keyed by the trimmed, lower-cased
                        // host name from Dns.GetHostName. When it is false for this machine,
                        // Return on an empty row does nothing more in this handler.
                        if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "DontShowSearchProduct"))
                        {
                            // The Return key is marked handled before any lookup runs, so it is
                            // consumed even when the lookup later ends in a message.
                            e.Handled = true;

                            // Every later prefix test, substring and lookup works on str, the
                            // editor text passed through SafeFarsiStr, never on the raw EditValue.
                            string str = SafeFarsiStr(Convert.ToString(textEdit.EditValue));

                            // The three holders start as new objects rather than null, so code
                            // that runs without replacing them can still read them. The final
                            // block reads myPro_UOMTemp.UOMId even when the code matched a product
                            // directly and no unit lookup ran.
                            Product_AnbarDATA myTemp = new Product_AnbarDATA();
                            ProductData mySmalldata = new ProductData();
                            Pro_UOMDATA myPro_UOMTemp = new Pro_UOMDATA();
                            // These flags are form fields, so they keep their values from the
                            // previous Return. Resetting all of them here makes the check before
                            // the final insert reflect only this scan; a flag left true by an
                            // earlier receipt would otherwise block the single-product insert.
                            _HasTajmiDIGI = false;
                            _HasTajmiDIBAL = false;
                            _HasTajmiLSG = false;
                            _HasTajmiDIGI_MizanNet = false;
                            _HasTajmiRadin = false;
                            _HasRFIDRadinMKII = false;
                            _HazGhabzJamFlagCode = false;
                            _HazGhabzRFID = false;
                            // Set to true only on the weighing-code path when the full scanned
                            // text itself matches a product code. It is handed to
                            // insertProductIntoGridview on the ]C1 path and in the final insert.
                            bool bachatedJustProductId = false;
                            // All special formats below are recognised only when the
                            // barcode-reader option is on. Without it, the else at the end of the
                            // method does a plain lookup of the whole text.
                            if (UseBarCodeReader)
                            {
                                // Receipt codes are tried before any scale format, and only when
                                // the kit string contains Ghabz at a position after its first
                                // character.
                                if (SplashForm._Kit.IndexOf("Ghabz") > 0)
                                {
                                    // With RFID for receipts on, the whole text is taken as an
                                    // RFID value. Every receipt id it maps to is loaded, and each
                                    // receipt found is inserted at the focused row handle. One
                                    // insert is enough to end the handler. If none matches,
                                    // control falls to the Radin MKII test below, not to the
                                    // flag-code test.
                                    if (UseRFIDInGhabz)
                                    {
                                        myGhabzIdList = m_GhabzDA.FindGhabzIdListByRFIDValue(str);
                                        for (int i = 0; i < myGhabzIdList.Count; i++)
                                        {
                                            GhabzDATA curGhabz = m_GhabzDA.GetGhabzSimpleById(myGhabzIdList[i]);
                                            if (curGhabz != null)
                                            {
                                                InsertProductsInGridXFromGhabzJamFlagCode(gridView1.FocusedRowHandle, curGhabz);
                                                _HazGhabzRFID = true;
                                            }
                                        }
                                        if (_HazGhabzRFID)
                                        {
                                            return;
                                        }
                                    }
                                    else if ((str.Length > 2) && (str.Substring(0, 2) == GhabzJamFlagCode))
                                    {
                                        long curGhabzId = Convert.ToInt64(str.Substring(2));
                                        GhabzDATA curGhabz = m_GhabzDA.GetGhabzSimpleById(curGhabzId);
                                        // A receipt found by id is inserted in full and ends the
                                        // handler. An unknown id clears the flag and the text goes
                                        // on to the scale tests as an ordinary code.
                                        if (curGhabz != null)
                                        {
                                            InsertProductsInGridXFromGhabzJamFlagCode(gridView1.FocusedRowHandle, curGhabz);
                                            _HazGhabzJamFlagCode = true;
                                        }
                                        else
                                        {
                                            _HazGhabzJamFlagCode = false;
                                        }
                                        if (_HazGhabzJamFlagCode)
                                        {
                                            return;
                                        }
                                    }
                                }
                                // The Radin MKII RFID lookup needs both the radin entry in the kit
                                // string and the UseRFIDRadinMKII software setting.
                                bool _aaa = m_SoftwareSettingDA.GetBoolByName("UseRFIDRadinMKII");
                                if ((SplashForm._Kit.IndexOf("radin") > 0) & _aaa)
                                {
                                    // The lookup runs only when at least one Radin scale
                                    // registered with Model 1 exists. With none, the RFID branch
                                    // is skipped entirely.
                                    if (m_RadinScaleDA.FindDTO(" Where ISNULL(Model,0)= 1 ").Count > 0)
                                    {
                                        try
                                        {
                                            // All MKII invoice headers for this RFID value are
                                            // fetched. Each header with detail rows is inserted at
                                            // the focused row and appended to
                                            // myRadinMKiiRFIDListUSED, which is created on first
                                            // use and kept on the form across scans.
                                            List<RadinScale_MKIIInvoiceHeaderDATA> myInvList = m_ReceiptHeaderDA.GetInvoiceByRFID_MKII(str);
                                            if (myRadinMKiiRFIDListUSED == null)
                                            {
                                                myRadinMKiiRFIDListUSED = new List<RadinScale_MKIIInvoiceHeaderDATA>();
                                            }
                                            _HasRFIDRadinMKII = false;
                                            for (int i = 0; i < myInvList.Count; i++)
                                            {
                                                var data = myInvList[i];
                                                // A header with an empty detail list is skipped
                                                // without a message. A null entry shows the
                                                // not-found message and ends the handler, but
                                                // invoices inserted earlier in the same loop stay in
                                                // the grid.
                                                if (data != null)
                                                {
                                                    if (data.TheMKIIInvoiceDetailList.Count > 0)
                                                    {
                                                        InsertProductsInGridXFromRadinMKIIRecieption(gridView1.FocusedRowHandle, data);
                                                        myRadinMKiiRFIDListUSED.Add(myInvList[i]);
                                                        _HasRFIDRadinMKII = true;
                                                    }
                                                }
                                                else
                                                {
                                                    XtraMessageBox.Show("کاربر گرامی : " + "\n\n" + "این فاکتور در جدول فروش ترازو یافت نشد ." + "\n" + "دقت نمایید که تاریخ کامپیوتر و تاریخ ترازو با هم برابر باشد" + "\n" + "و کنترل نمایید که نرم افزار واسط اجرا شده باشد .", " ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                                    return;
                                                }
                                            }

                                        }
                                        catch (Exception ex)
                                        {
                                            XtraMessageBox.Show(ex.Message);
                                            return;
                                        }
                                    }
                                }
                                // If any MKII invoice was inserted, the scan is done. Otherwise
                                // the same text continues below as a possible product or scale
                                // code.
                                if (_HasRFIDRadinMKII)
                                {
                                    return;
                                }
                                // Only codes of 12 characters or more are checked for prefixed,
                                // weighing or aggregated formats. Shorter codes go straight to the
                                // plain lookup in the else branch near the end of this block.
                                if (str.Length >= 12)
                                {
                                    // ]C1 is the symbology identifier a scanner can prepend to
                                    // GS1-128 data; the second three-character prefix is accepted
                                    // in the same way, and ToUpper makes the test
                                    // case-insensitive. The length of 13 guarantees that
                                    // Substring(3, 10) fits. Example: "]C10123456789XY" gives
                                    // _tCode "0123456789"; characters after the first thirteen are
                                    // ignored.
                                    if (str.Length >= 13 && ((str.Substring(0, 3).ToUpper() == "]C1") || (str.Substring(0, 3).ToUpper() == "چژ1")))
                                    {
                                        string _tCode = str.Substring(3, 10);
                                        // This path consults only the product table. There is no
                                        // ProductCode-table or unit-barcode fallback, and a miss
                                        // ends with a message.
                                        mySmalldata = m_ProductDA.GetSimpleByCode(_tCode);
                                        if (mySmalldata != null)
                                        {
                                            myTemp = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(mySmalldata.AnbarId, mySmalldata.ProductId);
                                            // The ten scanned characters replace the loaded
                                            // product's code so the row shows what was scanned.
                                            // The product's own unit and a factor of 1 are used,
                                            // and the handler returns before the common insert
                                            // block, so no scale reading is applied.
                                            myTemp.TheProduct.ProductCode = _tCode;
                                            insertProductIntoGridview(myTemp, myTemp.TheProduct.UOMId, 1, _tCode, bachatedJustProductId);
                                            SelectActiveRowAndColumn();
                                            return;
                                        }
                                        else
                                        {
                                            XtraMessageBox.Show(this, "کاربر گرامی : " + "\n\n" + "کد وارد شده بعنوان بارکد ایساکویی می باشد و در لیست کالاها تعریف نشده است");
                                            return;
                                        }
                                    }
                                    else if (UseDijiBarCode)
                                    {
                                        if ((str.Substring(0, 2) == VaznFlagCode) || (str.Substring(0, 2) == FewFlagCode))
                                        {
                                            // Lookup order on the weighing path: the extracted
                                            // code in the product table, then the full text in the
                                            // product table, then the extracted code in the
                                            // ProductCode table, then the full text among unit
                                            // barcodes. The first hit decides which record is
                                            // loaded.
                                            mySmalldata = m_ProductDA.GetSimpleByCode(str.Substring(ScaleOfflineProductCodeStartIndex, ScaleOfflineProductCodeLength));
                                            if (mySmalldata == null)
                                            {
                                                // A full-text product match is the only case that
                                                // sets bachatedJustProductId, which goes on to the
                                                // final insert.
                                                mySmalldata = m_ProductDA.GetSimpleByCode(str);
                                                if (mySmalldata == null)
                                                {
                                                    // The ProductCode table is searched with the
                                                    // extracted code again, not with the full text.
                                                    ProductCodeDATA curProductCodeData = m_ProductCodeDA.GetByCode(str.Substring(ScaleOfflineProductCodeStartIndex, ScaleOfflineProductCodeLength));
                                                    // A ProductCode entry whose ProductId is 0 is
                                                    // treated as a miss, exactly like no entry at all.
                                                    if (curProductCodeData == null || curProductCodeData.ProductId == 0)
                                                    {
                                                        // Unit barcodes are matched against the whole
                                                        // scanned text. A record with Pro_UOMId 0 counts as
                                                        // not found.
                                                        myPro_UOMTemp = m_Pro_UOMDA.GetByCode(str);
                                                        if (myPro_UOMTemp == null || myPro_UOMTemp.Pro_UOMId == 0)
                                                        {
                                                            // The alert sound is best effort: urgent.wav is
                                                            // loaded from the executable's folder, and any
                                                            // exception from setting or playing it is swallowed,
                                                            // so a missing file cannot change the outcome below.
                                                            if (SystemBeep)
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
                                                            // Offering to define the code as a new product needs
                                                            // three things: IndexOf("SubServer") on the kit
                                                            // string must not be positive, the user must have
                                                            // NewProduct1 or SuperVisor, and
                                                            // ShowNewProductInInvoice must be on. If any gate
                                                            // fails, the same not-found warning is shown and the
                                                            // handler ends.
                                                            if (SplashForm._Kit.IndexOf("SubServer") <= 0)
                                                            {
                                                                if (HomePageForm.CurrentUser_Data.NewProduct1 || HomePageForm.CurrentUser_Data.SuperVisor)
                                                                {
                                                                    if (m_SoftwareSettingDA.GetBoolByName("ShowNewProductInInvoice"))
                                                                    {
                                                                        // Whatever the answer to the prompt, the handler
                                                                        // returns right after it, so nothing is added to the
                                                                        // grid on this key press. A product saved in the
                                                                        // dialog is picked up by the
                                                                        // Refresh...ProductListInRepositoryProductId call
                                                                        // that matches NewMode.
                                                                        if (XtraMessageBox.Show(this, "کاربر گرامی : " + "\n\n" + "کد وارد شده در لیست کالاها موجود نمی باشد . " + "\n" + "آیا می خواهید این کد را تعریف نمایید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                                                        {
                                                                            // The quick-define dialog is pre-filled with the
                                                                            // extracted product code, not with the whole scale
                                                                            // barcode.
                                                                            ProductQuikeDefineForm f = new ProductQuikeDefineForm(str.Substring(ScaleOfflineProductCodeStartIndex, ScaleOfflineProductCodeLength));
                                                                            if (f.ShowDialog() == DialogResult.OK)
                                                                            {
                                                                                if (f.Product_AnbarId > 0)
                                                                                {
                                                                                    // Only a dialog that closes with OK and reports a
                                                                                    // positive Product_AnbarId triggers the reload and
                                                                                    // list refresh. Cancel or a zero id skips both.
                                                                                    myTemp = m_Product_AnbarDA.GetByIdByDapper(f.Product_AnbarId);
                                                                                    if (NewMode)
                                                                                    {
                                                                                        RefreshNewModeProductListInRepositoryProductId();
                                                                                    }
                                                                                    else
                                                                                    {
                                                                                        RefreshEditModeProductListInRepositoryProductId(my_SpeedInvoiceDATA.SpeedInvoiceId);
                                                                                    }
                                                                                }
                                                                            }
                                                                            // Forms shown with ShowDialog are not disposed when
                                                                            // they close, so the dialog is disposed explicitly
                                                                            // after its result has been read.
                                                                            f.Dispose();
                                                                        }
                                                                        return;
                                                                    }
                                                                }
                                                                XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                                                return;
                                                            }
                                                            // This is the warning shown when the SubServer test
                                                            // fails. It matches the one above, reached when a
                                                            // permission or the setting is missing.
                                                            XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                                            return;
                                                        }
                                                        else
                                                        {
                                                            // For a unit-barcode match, the stock record is
                                                            // found from the product's warehouse id. The unit,
                                                            // factor and price of myPro_UOMTemp are applied
                                                            // later, in the final insert block.
                                                            int newAnbarId = m_ProductDA.GetAnbarIdByProductId(myPro_UOMTemp.ProductId);
                                                            myTemp = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(newAnbarId, myPro_UOMTemp.ProductId);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // A ProductCode-table entry supplies both warehouse
                                                        // and product ids. The extracted code replaces the
                                                        // product's code so the row shows the alternate code
                                                        // that was scanned.
                                                        myTemp = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(curProductCodeData.AnbarId, curProductCodeData.ProductId);
                                                        myTemp.TheProduct.ProductCode = str.Substring(ScaleOfflineProductCodeStartIndex, ScaleOfflineProductCodeLength);
                                                    }
                                                }
                                                else
                                                {
                                                    // Product found by the full scanned text. This is
                                                    // where bachatedJustProductId becomes true.
                                                    bachatedJustProductId = true;
                                                    myTemp = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(mySmalldata.AnbarId, mySmalldata.ProductId);
                                                }
                                            }
                                            else
                                            {
                                                // Product found by the extracted code on the first
                                                // try. Its stock record is loaded with the product's
                                                // own warehouse id.
                                                myTemp = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(mySmalldata.AnbarId, mySmalldata.ProductId);
                                            }
                                        }
                                        else if (UseTajmiOfDIGI || UseTajmiOfDIBAL || UseTajmiOfLSG || UseTajmiOfRadin)
                                        {
                                            // The DIGI MizanNet path needs Radin aggregation off
                                            // and a prefix that is neither the DIBAL nor the LSG
                                            // flag code. It then checks whether the two-character
                                            // prefix names a registered MizanNet scale.
                                            if (UseTajmiOfDIGI && (!UseTajmiOfRadin && str.Substring(0, 2) != DIBALJamFlagCode && str.Substring(0, 2) != LSGJamFlagCode))
                                            {
                                                bool _IsDIGIMizanNet = false;
                                                // FindDTO("") loads every registered MizanNet scale
                                                // on each scan. A scale matches when its
                                                // ScaleID.ToString() equals the two-character
                                                // prefix; for example, ScaleID 12 matches a code
                                                // that starts with "12".
                                                var MizanItems_Temp = m_MizanNetScaleDA.FindDTO("");
                                                for (int i = 0; i < MizanItems_Temp.Count; i++)
                                                {
                                                    if (str.Substring(0, 2) == MizanItems_Temp[i].ScaleID.ToString())
                                                    {
                                                        _IsDIGIMizanNet = true;
                                                        break;
                                                    }
                                                }
                                                if (_IsDIGIMizanNet)
                                                {
                                                    // MizanNet layout: characters 0-1 are the scale
                                                    // number and 2-6 the receipt number. Example:
                                                    // "1200345…" gives scale 12 and receipt 345, since
                                                    // Convert.ToInt32("00345") is 345. Both are kept in
                                                    // form fields.
                                                    _ScaleNO_MizanNet = Convert.ToInt32(str.Substring(0, 2));
                                                    _RecieptNO_MizanNet = Convert.ToInt32(str.Substring(2, 5));
                                                    try
                                                    {
                                                        // A total found with detail rows is inserted whole
                                                        // and raises _HasTajmiDIGI_MizanNet, which stops the
                                                        // single-product insert at the end. No total found
                                                        // shows the not-found message and returns.
                                                        MizanNetTotalDATA configTotInvoice = m_MizanNetTotalDA.GetByScaleID_RecieptNo(_ScaleNO_MizanNet, _RecieptNO_MizanNet);
                                                        if (configTotInvoice != null)
                                                        {
                                                            // A found total with no detail rows inserts nothing
                                                            // and is reported as empty.
                                                            if (configTotInvoice.TheMizanNetDetail.Count > 0)
                                                            {
                                                                InsertProductsInGridXFromDIGIMizanNetRecieption(gridView1.FocusedRowHandle, configTotInvoice);
                                                                _HasTajmiDIGI_MizanNet = true;
                                                            }
                                                            else
                                                            {
                                                                XtraMessageBox.Show(this, "کاربر گرامی : " + "\n\n" + "اقلام فاکتور خالی است .", " ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                                                return;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            XtraMessageBox.Show(this, "کاربر گرامی : " + "\n\n" + "این فاکتور در جدول فروش ترازو یافت نشد ." + "\n" + "دقت نمایید که تاریخ کامپیوتر و تاریخ ترازو با هم برابر باشد" + "\n" + "و کنترل نمایید که سرویس میزان نت اجرا شده باشد .", " ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                                            return;
                                                        }

                                                    }
                                                    catch (Exception ex)
                                                    {
                                                        XtraMessageBox.Show(ex.Message);
                                                        return;
                                                    }
                                                }
                                                else
                                                {
                                                    // A prefix that matches no MizanNet scale is treated
                                                    // as an ordinary code. Here the whole text, not an
                                                    // extracted part, goes through the product,
                                                    // ProductCode and unit-barcode chain.
                                                    mySmalldata = m_ProductDA.GetSimpleByCode(str);
                                                    if (mySmalldata == null)
                                                    {
                                                        ProductCodeDATA curProductCodeData = m_ProductCodeDA.GetByCode(str);
                                                        if (curProductCodeData == null || curProductCodeData.ProductId == 0)
                                                        {
                                                            // This unit-barcode lookup is the last fallback on
                                                            // the DIGI path before the code is declared unknown.
                                                            myPro_UOMTemp = m_Pro_UOMDA.GetByCode(str);
                                                            if (myPro_UOMTemp == null || myPro_UOMTemp.Pro_UOMId == 0)
                                                            {
                                                                if (SystemBeep)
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
                                                                if (SplashForm._Kit.IndexOf("SubServer") <= 0)
                                                                {
                                                                    if (HomePageForm.CurrentUser_Data.NewProduct1 || HomePageForm.CurrentUser_Data.SuperVisor)
                                                                    {
                                                                        if (m_SoftwareSettingDA.GetBoolByName("ShowNewProductInInvoice"))
                                                                        {
                                                                            if (XtraMessageBox.Show(this, "کاربر گرامی : " + "\n\n" + "کد وارد شده در لیست کالاها موجود نمی باشد . " + "\n" + "آیا می خواهید این کد را تعریف نمایید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                                                            {
                                                                                // On this path the quick-define dialog receives the
                                                                                // full scanned text, because no product code was cut
                                                                                // out of it.
                                                                                ProductQuikeDefineForm f = new ProductQuikeDefineForm(str);
                                                                                if (f.ShowDialog() == DialogResult.OK)
                                                                                {
                                                                                    if (f.Product_AnbarId > 0)
                                                                                    {
                                                                                        myTemp = m_Product_AnbarDA.GetByIdByDapper(f.Product_AnbarId);
                                                                                        if (NewMode)
                                                                                        {
                                                                                            RefreshNewModeProductListInRepositoryProductId();
                                                                                        }
                                                                                        else
                                                                                        {
                                                                                            RefreshEditModeProductListInRepositoryProductId(my_SpeedInvoiceDATA.SpeedInvoiceId);
                                                                                        }
                                                                                    }
                                                                                }
                                                                                f.Dispose();
                                                                            }
                                                                            return;
                                                                        }
                                                                    }
                                                                    XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                                                    return;
                                                                }
                                                                XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                                                return;
                                                            }
                                                            else
                                                            {
                                                                // Unit-barcode hit on the DIGI path. The warehouse
                                                                // comes from the product record, and unit details
                                                                // are applied in the final block.
                                                                int newAnbarId = m_ProductDA.GetAnbarIdByProductId(myPro_UOMTemp.ProductId);
                                                                myTemp = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(newAnbarId, myPro_UOMTemp.ProductId);
                                                            }
                                                        }
                                                        else
                                                        {
                                                            // ProductCode-table hit. The scanned text becomes
                                                            // the displayed code of the loaded record.
                                                            myTemp = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(curProductCodeData.AnbarId, curProductCodeData.ProductId);
                                                            myTemp.TheProduct.ProductCode = str;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        myTemp = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(mySmalldata.AnbarId, mySmalldata.ProductId);
                                                    }
                                                }
                                            }
                                            else if (!UseTajmiOfDIGI && UseTajmiOfRadin && (str.Substring(0, 2) != DIBALJamFlagCode && str.Substring(0, 2) != LSGJamFlagCode) && (str.Length >= 15))
                                            {
                                                // With RADINOfflineJustTotalPrice on, the whole code
                                                // goes to InsertToGridxFromRADINOffline and the
                                                // handler returns. Nothing below runs, including the
                                                // final single-product insert.
                                                if (m_SoftwareSettingDA.GetBoolByName("RADINOfflineJustTotalPrice"))
                                                {
                                                    InsertToGridxFromRADINOffline(str);
                                                    return;
                                                }
                                                bool _IsRADIN = false;
                                                bool _IsRADINMKII = false;
                                                // Model 0 and Model 1 Radin scales are loaded as
                                                // separate lists. The workstation number is compared
                                                // with Model 0 scales first and with Model 1 only
                                                // when no Model 0 matches, so a number registered
                                                // under both is handled as Model 0.
                                                List<RadinScaleDTO> Temp = m_RadinScaleDA.FindDTO(" Where ISNULL(Model,0)= 0 ");
                                                List<RadinScaleDTO> _Temp = m_RadinScaleDA.FindDTO(" Where ISNULL(Model,0)= 1 ");
                                                for (int i = 0; i < Temp.Count; i++)
                                                {
                                                    // The workstation number is read from characters
                                                    // 13-14. Example: "012345600781207" gives "07", so
                                                    // workstation 7.
                                                    if (Convert.ToInt32(str.Substring(13, 2)) == Temp[i].Workstation_number)
                                                    {
                                                        _IsRADIN = true;
                                                        break;
                                                    }
                                                }
                                                if (_IsRADIN == false)
                                                {
                                                    for (int i = 0; i < _Temp.Count; i++)
                                                    {
                                                        if (Convert.ToInt32(str.Substring(13, 2)) == _Temp[i].Workstation_number)
                                                        {
                                                            _IsRADINMKII = true;
                                                            break;
                                                        }
                                                    }
                                                }


                                                if (_IsRADIN)
                                                {
                                                    // Radin layout: characters 0-6 are the serial, 7-10
                                                    // the receipt and 13-14 the workstation; 11-12 are
                                                    // not read. For "012345600781207" that gives serial
                                                    // 123456, receipt 78 and workstation 7, all kept in
                                                    // form fields.
                                                    _Serial_noInRadin = Convert.ToInt32(str.Substring(0, 7));
                                                    _Receipt_noInRadin = Convert.ToInt32(str.Substring(7, 4));
                                                    _Workstation_number = Convert.ToInt32(str.Substring(13, 2));
                                                    try
                                                    {
                                                        // RepeatedRadinInvoiceList lives on the form and
                                                        // collects every Radin receipt inserted while the
                                                        // form is open. The repeat check below uses it.
                                                        if (RepeatedRadinInvoiceList == null)
                                                        {
                                                            RepeatedRadinInvoiceList = new List<RepeatedRadinInvoiceDTO>();
                                                        }
                                                        ReceiptHeaderDATA temp = m_ReceiptHeaderDA.GetByReceipt_no_Serial_no(_Serial_noInRadin, _Receipt_noInRadin, _Workstation_number);
                                                        // When repeated receipts are allowed, the header is
                                                        // inserted without null or empty checks and is still
                                                        // recorded in the list.
                                                        if (!m_SoftwareSettingDA.GetBoolByName("DontAllowRepeatedRadinInvoice"))
                                                        {
                                                            InsertProductsInGridXFromRadinRecieption(gridView1.FocusedRowHandle, temp);
                                                            _HasTajmiRadin = true;
                                                            RepeatedRadinInvoiceDTO myinv = new RepeatedRadinInvoiceDTO();
                                                            myinv.Serial_noInRadin = _Serial_noInRadin;
                                                            myinv.Receipt_noInRadin = _Receipt_noInRadin;
                                                            myinv.Workstation_number = _Workstation_number;
                                                            RepeatedRadinInvoiceList.Add(myinv);
                                                        }
                                                        else
                                                        {
                                                            // With repeats refused, the checks run in order: no
                                                            // header gives the not-found message, no detail rows
                                                            // gives the empty-items message, a header already
                                                            // marked BeforeScaned gives the repeat message, and
                                                            // otherwise the form's own list is searched.
                                                            if (temp != null)
                                                            {
                                                                if (temp.TheReceiptDetail.Count > 0)
                                                                {
                                                                    if (!temp.BeforeScaned)
                                                                    {
                                                                        bool _HadScanned = false;
                                                                        // A receipt counts as already scanned only when
                                                                        // serial, receipt and workstation all match. The
                                                                        // same serial and receipt from workstation 8 would
                                                                        // be a different receipt.
                                                                        for (int i = 0; i < RepeatedRadinInvoiceList.Count; i++)
                                                                        {
                                                                            if (_Serial_noInRadin == RepeatedRadinInvoiceList[i].Serial_noInRadin
                                                                                && _Receipt_noInRadin == RepeatedRadinInvoiceList[i].Receipt_noInRadin
                                                                                && _Workstation_number == RepeatedRadinInvoiceList[i].Workstation_number)
                                                                            {
                                                                                _HadScanned = true;
                                                                                break;
                                                                            }
                                                                        }
                                                                        // A new receipt is inserted, raises _HasTajmiRadin
                                                                        // and is added to the list, so a second scan of the
                                                                        // same code on this form hits the repeat message.
                                                                        if (!_HadScanned)
                                                                        {
                                                                            InsertProductsInGridXFromRadinRecieption(gridView1.FocusedRowHandle, temp);
                                                                            _HasTajmiRadin = true;
                                                                            RepeatedRadinInvoiceDTO myinv = new RepeatedRadinInvoiceDTO();
                                                                            myinv.Serial_noInRadin = _Serial_noInRadin;
                                                                            myinv.Receipt_noInRadin = _Receipt_noInRadin;
                                                                            myinv.Workstation_number = _Workstation_number;
                                                                            RepeatedRadinInvoiceList.Add(myinv);
                                                                        }
                                                                        else
                                                                        {
                                                                            XtraMessageBox.Show(this, "کاربر گرامی : " + "\n\n" + "این فاکتور قبلا ثبت شده است ." + "\n" + "نمی توانید فاکتور تکراری ثبت نمایید .", " ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                                                            return;
                                                                        }
                                                                    }
                                                                    else
                                                                    {
                                                                        XtraMessageBox.Show(this, "کاربر گرامی : " + "\n\n" + "این فاکتور قبلا ثبت شده است ." + "\n" + "نمی توانید فاکتور تکراری ثبت نمایید .", " ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                                                        return;
                                                                    }

                                                                }
                                                                else
                                                                {
                                                                    XtraMessageBox.Show(this, "کاربر گرامی : " + "\n\n" + "اقلام فاکتور خالی است .", " ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                                                    return;
                                                                }
                                                            }
                                                            else
                                                            {
                                                                XtraMessageBox.Show(this, "کاربر گرامی : " + "\n\n" + "این فاکتور در جدول فروش ترازو یافت نشد ." + "\n" + "دقت نمایید که تاریخ کامپیوتر و تاریخ ترازو با هم برابر باشد" + "\n" + "و کنترل نمایید که نرم افزار واسط اجرا شده باشد .", " ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                                                return;
                                                            }
                                                        }

                                                    }
                                                    catch (Exception ex)
                                                    {
                                                        XtraMessageBox.Show(ex.Message);
                                                        return;
                                                    }
                                                }
                                                else if (_IsRADINMKII)
                                                {
                                                    _Serial_noInRadin = Convert.ToInt32(str.Substring(0, 7));
                                                    _Receipt_noInRadin = Convert.ToInt32(str.Substring(7, 4));
                                                    try
                                                    {
                                                        var data = m_ReceiptHeaderDA.GetByReceipt_no_Serial_no_MKII(_Serial_noInRadin, _Receipt_noInRadin);
                                                        if (data != null)
                                                        {
                                                            // An MKII header with detail rows is inserted and
                                                            // raises _HasTajmiRadin. An empty header returns
                                                            // with the empty-items message.
                                                            if (data.TheMKIIInvoiceDetailList.Count > 0)
                                                            {
                                                                InsertProductsInGridXFromRadinMKIIRecieption(gridView1.FocusedRowHandle, data);
                                                                _HasTajmiRadin = true;
                                                            }
                                                            else
                                                            {
                                                                XtraMessageBox.Show(this, "کاربر گرامی : " + "\n\n" + "اقلام فاکتور خالی است .", " ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                                                return;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            XtraMessageBox.Show("کاربر گرامی : " + "\n\n" + "این فاکتور در جدول فروش ترازو یافت نشد ." + "\n" + "دقت نمایید که تاریخ کامپیوتر و تاریخ ترازو با هم برابر باشد" + "\n" + "و کنترل نمایید که نرم افزار واسط اجرا شده باشد .", " ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                                            return;
                                                        }
                                                    }
                                                    catch (Exception ex)
                                                    {
                                                        XtraMessageBox.Show(ex.Message);
                                                        return;
                                                    }
                                                }
                                                else
                                                {
                                                    XtraMessageBox.Show(this, "کاربر گرامی : " + "\n\n" + "در لیست ترازوهای تعریف شده رادین ، از مسیر پرونده/ ترازوی رادین ، شماره دستگاه ترازو را کنترل نمایید", " ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                                    mySmalldata = m_ProductDA.GetSimpleByCode(str);
                                                    if (mySmalldata == null)
                                                    {
                                                        ProductCodeDATA curProductCodeData = m_ProductCodeDA.GetByCode(str);
                                                        if (curProductCodeData == null || curProductCodeData.ProductId == 0)
                                                        {
                                                            // Unit-barcode fallback for a code that was not a
                                                            // registered Radin receipt.
                                                            myPro_UOMTemp = m_Pro_UOMDA.GetByCode(str);
                                                            if (myPro_UOMTemp == null || myPro_UOMTemp.Pro_UOMId == 0)
                                                            {
                                                                if (SystemBeep)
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
                                                                if (SplashForm._Kit.IndexOf("SubServer") <= 0)
                                                                {
                                                                    if (HomePageForm.CurrentUser_Data.NewProduct1 || HomePageForm.CurrentUser_Data.SuperVisor)
                                                                    {
                                                                        if (m_SoftwareSettingDA.GetBoolByName("ShowNewProductInInvoice"))
                                                                        {
                                                                            if (XtraMessageBox.Show(this, "کاربر گرامی : " + "\n\n" + "کد وارد شده در لیست کالاها موجود نمی باشد . " + "\n" + "آیا می خواهید این کد را تعریف نمایید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                                                            {
                                                                                ProductQuikeDefineForm f = new ProductQuikeDefineForm(str);
                                                                                if (f.ShowDialog() == DialogResult.OK)
                                                                                {
                                                                                    if (f.Product_AnbarId > 0)
                                                                                    {
                                                                                        myTemp = m_Product_AnbarDA.GetByIdByDapper(f.Product_AnbarId);
                                                                                        if (NewMode)
                                                                                        {
                                                                                            RefreshNewModeProductListInRepositoryProductId();
                                                                                        }
                                                                                        else
                                                                                        {
                                                                                            RefreshEditModeProductListInRepositoryProductId(my_SpeedInvoiceDATA.SpeedInvoiceId);
                                                                                        }
                                                                                    }
                                                                                }
                                                                                f.Dispose();
                                                                            }
                                                                            return;
                                                                        }
                                                                    }
                                                                    XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                                                    return;
                                                                }
                                                                XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                                                return;
                                                            }
                                                            else
                                                            {
                                                                // Unit-barcode hit after the Radin warning. The
                                                                // stock record uses the product's warehouse, and the
                                                                // unit is applied in the final block.
                                                                int newAnbarId = m_ProductDA.GetAnbarIdByProductId(myPro_UOMTemp.ProductId);
                                                                myTemp = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(newAnbarId, myPro_UOMTemp.ProductId);
                                                            }
                                                        }
                                                        else
                                                        {
                                                            myTemp = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(curProductCodeData.AnbarId, curProductCodeData.ProductId);
                                                            myTemp.TheProduct.ProductCode = str;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        myTemp = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(mySmalldata.AnbarId, mySmalldata.ProductId);
                                                    }
                                                }
                                            }
                                            else if (str.Substring(0, 2) == DIBALJamFlagCode)
                                            {
                                                if (SplashForm._Kit.IndexOf("dibal") >= 0)
                                                {
                                                    // Character positions come from software settings
                                                    // read with GetIdByName. A value of 0 means unset
                                                    // and is replaced by defaults that depend on
                                                    // UseDibaService.
                                                    int DIBALRecieptNOStartIndex = m_SoftwareSettingDA.GetIdByName("DIBALRecieptNOStartIndex");
                                                    int DIBALRecieptNOLength = m_SoftwareSettingDA.GetIdByName("DIBALRecieptNOLength");
                                                    int DIBALScaleNOStartIndex = m_SoftwareSettingDA.GetIdByName("DIBALScaleNOStartIndex");
                                                    int DIBALScaleNOLength = m_SoftwareSettingDA.GetIdByName("DIBALScaleNOLength");
                                                    ///<summary>
                                                    ///check for dibal service and empty parameter
                                                    ///</summary>
                                                    if (UseDibaService)
                                                    {
                                                        // Service defaults: receipt number at characters
                                                        // 13-17 and scale number at 18-19, so the code must
                                                        // be at least 20 characters long.
                                                        if (DIBALRecieptNOStartIndex == 0)
                                                        {
                                                            DIBALRecieptNOStartIndex = 13;
                                                        }
                                                        if (DIBALRecieptNOLength == 0)
                                                        {
                                                            DIBALRecieptNOLength = 5;
                                                        }
                                                        if (DIBALScaleNOStartIndex == 0)
                                                        {
                                                            DIBALScaleNOStartIndex = 18;
                                                        }
                                                        if (DIBALScaleNOLength == 0)
                                                        {
                                                            DIBALScaleNOLength = 2;
                                                        }
                                                    }
                                                    else
                                                    {

                                                        // Non-service defaults: receipt number at characters
                                                        // 12-15 and scale number at 16-17, so at least 18
                                                        // characters. Example: an 18-character code ending
                                                        // in "004203" gives receipt "0042" = 42 and scale
                                                        // "03" = 3.
                                                        if (DIBALRecieptNOStartIndex == 0)
                                                        {
                                                            DIBALRecieptNOStartIndex = 12;
                                                        }
                                                        if (DIBALRecieptNOLength == 0)
                                                        {
                                                            DIBALRecieptNOLength = 4;
                                                        }
                                                        if (DIBALScaleNOStartIndex == 0)
                                                        {
                                                            DIBALScaleNOStartIndex = 16;
                                                        }
                                                        if (DIBALScaleNOLength == 0)
                                                        {
                                                            DIBALScaleNOLength = 2;
                                                        }
                                                    }
                                                    try
                                                    {
                                                        // A code too short for the configured positions
                                                        // makes Substring throw, and non-digits make
                                                        // Convert.ToInt32 throw. Both are caught below and
                                                        // shown as a message.
                                                        _RecieptNO_DIBAL = Convert.ToInt32(str.Substring(DIBALRecieptNOStartIndex, DIBALRecieptNOLength));
                                                        _ScaleNO_DIBAL = Convert.ToInt32(str.Substring(DIBALScaleNOStartIndex, DIBALScaleNOLength));
                                                        if (UseDibaService)
                                                        {
                                                            // The service lookup uses scale, receipt, today's
                                                            // date converted by MiladiToShamsi, and
                                                            // ActiveRepeatEndBarcodeOfDibaService. Any rows
                                                            // returned are inserted as one receipt and raise
                                                            // _HasTajmiDIBAL.
                                                            string currentShamsiDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                                            List<DibalSaleDATA> dibalInvoice = m_DibalScaleDA.GetByScalNoANDRecieptNo(_ScaleNO_DIBAL, _RecieptNO_DIBAL, currentShamsiDate, ActiveRepeatEndBarcodeOfDibaService);
                                                            if (dibalInvoice.Count > 0)
                                                            {
                                                                InsertProductsInGridXFromDIBALRecieptionByDibaService(gridView1.FocusedRowHandle, dibalInvoice);
                                                                _HasTajmiDIBAL = true;
                                                            }
                                                            else
                                                            {
                                                                // When nothing was found with repeats off, the query
                                                                // is run again with the flag set to true. A hit
                                                                // there shows a dedicated message instead of the
                                                                // generic not-found one.
                                                                if (!ActiveRepeatEndBarcodeOfDibaService)
                                                                {
                                                                    if (m_DibalScaleDA.GetByScalNoANDRecieptNo(_ScaleNO_DIBAL, _RecieptNO_DIBAL, currentShamsiDate, true).Count > 0)
                                                                    {
                                                                        XtraMessageBox.Show(this, "کاربر گرامی :" + "\n\n" + "این بارکد قبلا استفاده شده است و طبق تنظیمات نرم افزار ، " + "\n" + "شما نمی توانید از بارکد تکراری استفاده نمایید");
                                                                        return;
                                                                    }
                                                                }
                                                                XtraMessageBox.Show(this, "کاربر گرامی : " + "\n\n" + "این فاکتور در جدول فروش ترازو یافت نشد ." + "\n" + "دقت نمایید که تاریخ کامپیوتر و تاریخ ترازو با هم برابر باشد", " ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                                                return;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            // The non-service table is queried with the
                                                            // converted date minus its first two characters,
                                                            // together with scale and receipt numbers.
                                                            string currentShamsiDate = m_CommonDA.MiladiToShamsi(DateTime.Now).Substring(2);
                                                            IList<DibalScaleSalesDATA> dibalInvoice = m_DibalScaleSalesDA.GetByScalNoANDRecieptNo(_ScaleNO_DIBAL, _RecieptNO_DIBAL, currentShamsiDate);
                                                            if (dibalInvoice.Count > 0)
                                                            {
                                                                InsertProductsInGridXFromDIBALRecieption(gridView1.FocusedRowHandle, dibalInvoice);
                                                                _HasTajmiDIBAL = true;
                                                            }
                                                            else
                                                            {
                                                                XtraMessageBox.Show(this, "کاربر گرامی : " + "\n\n" + "این فاکتور در جدول فروش ترازو یافت نشد ." + "\n" + "دقت نمایید که تاریخ کامپیوتر و تاریخ ترازو با هم برابر باشد" + "\n" + "و همچنین شماره ترازو در نرم افزار واسط و ترازو همسان تعریف شده باشد" + "\n" + "سه رقم آخر بارکد انتهایی ترازو ، همان شماره ترازو می باشد" + "\n" + "و چهار رقم قبل از شماره ترازو ، همان شماره رسید می باشد " + "\n\n" + "نکته : تعداد کل ارقام بارکد تجمیع 18 رقم باید باشد", " ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                                                return;
                                                            }
                                                        }

                                                    }
                                                    catch (Exception ex)
                                                    {
                                                        XtraMessageBox.Show(ex.Message);
                                                        return;
                                                    }
                                                }
                                                else
                                                {
                                                    XtraMessageBox.Show(this, "کاربر گرامی : " + "\n\n" + "جهت استفاده از خاصیت تجمیع و آنلاین ترازوی دیبال ، لطفا کیت مربوطه را از شرکت نمونه خریداری نمایید.", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                                    return;
                                                }
                                            }
                                            else if (str.Substring(0, 2) == LSGJamFlagCode)
                                            {
                                                if (SplashForm._Kit.IndexOf("SadrLSG") >= 0)
                                                {
                                                    List<SADR_DetailDATA> dibalInvoice = m_SADR_DetailDA.GetByTotalBarcode(str);
                                                    if (dibalInvoice.Count > 0)
                                                    {
                                                        InsertProductsInGridXFromSADR_LSGScaleRecieption(gridView1.FocusedRowHandle, dibalInvoice);
                                                        _HasTajmiLSG = true;
                                                    }
                                                    else
                                                    {
                                                        XtraMessageBox.Show(this, "کاربر گرامی : " + "\n\n" + "این فاکتور در جدول فروش ترازو یافت نشد ." + "\n" + "دقت نمایید که نرم افزار واسط بر روی کامپیوتر سرور در حال اجرا باشد", " ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                                        return;
                                                    }
                                                }
                                                else
                                                {
                                                    XtraMessageBox.Show(this, "کاربر گرامی : " + "\n\n" + "جهت استفاده از خاصیت تجمیع و آنلاین ترازوی LSG ، لطفا کیت مربوطه را از شرکت نمونه خریداری نمایید.", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                                    return;
                                                }
                                            }
                                            else
                                            {
                                                mySmalldata = m_ProductDA.GetSimpleByCode(str);
                                                if (mySmalldata == null)
                                                {
                                                    ProductCodeDATA curProductCodeData = m_ProductCodeDA.GetByCode(str);
                                                    if (curProductCodeData == null || curProductCodeData.ProductId == 0)
                                                    {
                                                        // Unit-barcode fallback after no aggregate prefix
                                                        // matched.
                                                        myPro_UOMTemp = m_Pro_UOMDA.GetByCode(str);
                                                        if (myPro_UOMTemp == null || myPro_UOMTemp.Pro_UOMId == 0)
                                                        {
                                                            if (SystemBeep)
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
                                                            if (SplashForm._Kit.IndexOf("SubServer") <= 0)
                                                            {
                                                                if (HomePageForm.CurrentUser_Data.NewProduct1 || HomePageForm.CurrentUser_Data.SuperVisor)
                                                                {
                                                                    if (m_SoftwareSettingDA.GetBoolByName("ShowNewProductInInvoice"))
                                                                    {
                                                                        if (XtraMessageBox.Show(this, "کاربر گرامی : " + "\n\n" + "کد وارد شده در لیست کالاها موجود نمی باشد . " + "\n" + "آیا می خواهید این کد را تعریف نمایید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                                                        {
                                                                            ProductQuikeDefineForm f = new ProductQuikeDefineForm(str);
                                                                            if (f.ShowDialog() == DialogResult.OK)
                                                                            {
                                                                                if (f.Product_AnbarId > 0)
                                                                                {
                                                                                    myTemp = m_Product_AnbarDA.GetByIdByDapper(f.Product_AnbarId);
                                                                                    if (NewMode)
                                                                                    {
                                                                                        RefreshNewModeProductListInRepositoryProductId();
                                                                                    }
                                                                                    else
                                                                                    {
                                                                                        RefreshEditModeProductListInRepositoryProductId(my_SpeedInvoiceDATA.SpeedInvoiceId);
                                                                                    }
                                                                                }
                                                                            }
                                                                            f.Dispose();
                                                                        }
                                                                        return;
                                                                    }
                                                                }
                                                                XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                                                return;
                                                            }
                                                            XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                                            return;
                                                        }
                                                        else
                                                        {
                                                            // Unit-barcode hit. The stock record is found
                                                            // through the product's own warehouse id.
                                                            int newAnbarId = m_ProductDA.GetAnbarIdByProductId(myPro_UOMTemp.ProductId);
                                                            myTemp = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(newAnbarId, myPro_UOMTemp.ProductId);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        myTemp = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(curProductCodeData.AnbarId, curProductCodeData.ProductId);
                                                        myTemp.TheProduct.ProductCode = str;
                                                    }
                                                }
                                                else
                                                {
                                                    myTemp = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(mySmalldata.AnbarId, mySmalldata.ProductId);
                                                }
                                            }
                                        }
                                        else
                                        {
                                            mySmalldata = m_ProductDA.GetSimpleByCode(str);
                                            if (mySmalldata == null)
                                            {
                                                ProductCodeDATA curProductCodeData = m_ProductCodeDA.GetByCode(str);
                                                if (curProductCodeData == null || curProductCodeData.ProductId == 0)
                                                {
                                                    // The unit barcode table is the last place searched
                                                    // before the code is treated as unknown.
                                                    myPro_UOMTemp = m_Pro_UOMDA.GetByCode(str);
                                                    if (myPro_UOMTemp == null || myPro_UOMTemp.Pro_UOMId == 0)
                                                    {
                                                        if (SystemBeep)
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
                                                        if (SplashForm._Kit.IndexOf("SubServer") <= 0)
                                                        {
                                                            if (HomePageForm.CurrentUser_Data.NewProduct1 || HomePageForm.CurrentUser_Data.SuperVisor)
                                                            {
                                                                if (m_SoftwareSettingDA.GetBoolByName("ShowNewProductInInvoice"))
                                                                {
                                                                    if (XtraMessageBox.Show(this, "کاربر گرامی : " + "\n\n" + "کد وارد شده در لیست کالاها موجود نمی باشد . " + "\n" + "آیا می خواهید این کد را تعریف نمایید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                                                    {
                                                                        ProductQuikeDefineForm f = new ProductQuikeDefineForm(str);
                                                                        if (f.ShowDialog() == DialogResult.OK)
                                                                        {
                                                                            if (f.Product_AnbarId > 0)
                                                                            {
                                                                                myTemp = m_Product_AnbarDA.GetByIdByDapper(f.Product_AnbarId);
                                                                                if (NewMode)
                                                                                {
                                                                                    RefreshNewModeProductListInRepositoryProductId();
                                                                                }
                                                                                else
                                                                                {
                                                                                    RefreshEditModeProductListInRepositoryProductId(my_SpeedInvoiceDATA.SpeedInvoiceId);
                                                                                }
                                                                            }
                                                                        }
                                                                        f.Dispose();
                                                                    }
                                                                    return;
                                                                }
                                                            }
                                                            XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                                            return;
                                                        }
                                                        XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                                        return;
                                                    }
                                                    else
                                                    {
                                                        // Unit-barcode hit on the scale-barcode path. Unit
                                                        // data is applied in the final block.
                                                        int newAnbarId = m_ProductDA.GetAnbarIdByProductId(myPro_UOMTemp.ProductId);
                                                        myTemp = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(newAnbarId, myPro_UOMTemp.ProductId);
                                                    }
                                                }
                                                else
                                                {
                                                    myTemp = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(curProductCodeData.AnbarId, curProductCodeData.ProductId);
                                                    myTemp.TheProduct.ProductCode = str;
                                                }
                                            }
                                            else
                                            {
                                                myTemp = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(mySmalldata.AnbarId, mySmalldata.ProductId);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        mySmalldata = m_ProductDA.GetSimpleByCode(str);
                                        if (mySmalldata == null)
                                        {
                                            ProductCodeDATA curProductCodeData = m_ProductCodeDA.GetByCode(str);
                                            if (curProductCodeData == null || curProductCodeData.ProductId == 0)
                                            {
                                                // Unit-barcode fallback for long codes when scale
                                                // barcodes are off.
                                                myPro_UOMTemp = m_Pro_UOMDA.GetByCode(str);
                                                if (myPro_UOMTemp == null || myPro_UOMTemp.Pro_UOMId == 0)
                                                {
                                                    if (SystemBeep)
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
                                                    if (SplashForm._Kit.IndexOf("SubServer") <= 0)
                                                    {
                                                        if (HomePageForm.CurrentUser_Data.NewProduct1 || HomePageForm.CurrentUser_Data.SuperVisor)
                                                        {
                                                            if (m_SoftwareSettingDA.GetBoolByName("ShowNewProductInInvoice"))
                                                            {
                                                                if (XtraMessageBox.Show(this, "کاربر گرامی : " + "\n\n" + "کد وارد شده در لیست کالاها موجود نمی باشد . " + "\n" + "آیا می خواهید این کد را تعریف نمایید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                                                {
                                                                    ProductQuikeDefineForm f = new ProductQuikeDefineForm(str);
                                                                    if (f.ShowDialog() == DialogResult.OK)
                                                                    {
                                                                        if (f.Product_AnbarId > 0)
                                                                        {
                                                                            myTemp = m_Product_AnbarDA.GetByIdByDapper(f.Product_AnbarId);
                                                                            if (NewMode)
                                                                            {
                                                                                RefreshNewModeProductListInRepositoryProductId();
                                                                            }
                                                                            else
                                                                            {
                                                                                RefreshEditModeProductListInRepositoryProductId(my_SpeedInvoiceDATA.SpeedInvoiceId);
                                                                            }
                                                                        }
                                                                    }
                                                                    f.Dispose();
                                                                }
                                                                return;
                                                            }
                                                        }
                                                        XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                                        return;
                                                    }
                                                    XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                                    return;
                                                }
                                                else
                                                {
                                                    // Unit-barcode hit for a long code. The warehouse
                                                    // comes from the product record.
                                                    int newAnbarId = m_ProductDA.GetAnbarIdByProductId(myPro_UOMTemp.ProductId);
                                                    myTemp = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(newAnbarId, myPro_UOMTemp.ProductId);
                                                }
                                            }
                                            else
                                            {
                                                myTemp = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(curProductCodeData.AnbarId, curProductCodeData.ProductId);
                                                myTemp.TheProduct.ProductCode = str;
                                            }
                                        }
                                        else
                                        {
                                            myTemp = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(mySmalldata.AnbarId, mySmalldata.ProductId);
                                        }
                                    }
                                }
                                else
                                {
                                    mySmalldata = m_ProductDA.GetSimpleByCode(str);
                                    if (mySmalldata == null)
                                    {
                                        ProductCodeDATA curProductCodeData = m_ProductCodeDA.GetByCode(str);
                                        if (curProductCodeData == null || curProductCodeData.ProductId == 0)
                                        {
                                            // Unit-barcode fallback for short codes.
                                            myPro_UOMTemp = m_Pro_UOMDA.GetByCode(str);
                                            if (myPro_UOMTemp == null || myPro_UOMTemp.Pro_UOMId == 0)
                                            {
                                                if (SystemBeep)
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
                                                if (SplashForm._Kit.IndexOf("SubServer") <= 0)
                                                {
                                                    if (HomePageForm.CurrentUser_Data.NewProduct1 || HomePageForm.CurrentUser_Data.SuperVisor)
                                                    {
                                                        if (m_SoftwareSettingDA.GetBoolByName("ShowNewProductInInvoice"))
                                                        {
                                                            if (XtraMessageBox.Show(this, "کاربر گرامی : " + "\n\n" + "کد وارد شده در لیست کالاها موجود نمی باشد . " + "\n" + "آیا می خواهید این کد را تعریف نمایید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                                            {
                                                                ProductQuikeDefineForm f = new ProductQuikeDefineForm(str);
                                                                if (f.ShowDialog() == DialogResult.OK)
                                                                {
                                                                    if (f.Product_AnbarId > 0)
                                                                    {
                                                                        myTemp = m_Product_AnbarDA.GetByIdByDapper(f.Product_AnbarId);
                                                                        if (NewMode)
                                                                        {
                                                                            RefreshNewModeProductListInRepositoryProductId();
                                                                        }
                                                                        else
                                                                        {
                                                                            RefreshEditModeProductListInRepositoryProductId(my_SpeedInvoiceDATA.SpeedInvoiceId);
                                                                        }
                                                                    }
                                                                }
                                                                f.Dispose();
                                                            }
                                                            return;
                                                        }
                                                    }
                                                    XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                                    return;
                                                }
                                                XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                                return;
                                            }
                                            else
                                            {
                                                // Unit-barcode hit for a short code. The warehouse
                                                // comes from the product record.
                                                int newAnbarId = m_ProductDA.GetAnbarIdByProductId(myPro_UOMTemp.ProductId);
                                                myTemp = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(newAnbarId, myPro_UOMTemp.ProductId);
                                            }
                                        }
                                        else
                                        {
                                            myTemp = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(curProductCodeData.AnbarId, curProductCodeData.ProductId);
                                            myTemp.TheProduct.ProductCode = str;
                                        }
                                    }
                                    else
                                    {
                                        myTemp = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(mySmalldata.AnbarId, mySmalldata.ProductId);
                                    }
                                }
                            }
                            else
                            {
                                // Barcode-reader option off: the same plain lookup chain runs on
                                // the whole text, with none of the receipt or scale formats.
                                mySmalldata = m_ProductDA.GetSimpleByCode(str);
                                if (mySmalldata == null)
                                {
                                    // The ProductCode data-access object is created here if the
                                    // field is still null, before its first use on this path.
                                    if (m_ProductCodeDA == null)
                                    {
                                        m_ProductCodeDA = new ProductCodeDA();
                                    }
                                    ProductCodeDATA curProductCodeData = m_ProductCodeDA.GetByCode(str);
                                    if (curProductCodeData == null || curProductCodeData.ProductId == 0)
                                    {
                                        // Unit-barcode fallback when the barcode reader is off.
                                        myPro_UOMTemp = m_Pro_UOMDA.GetByCode(str);
                                        if (myPro_UOMTemp == null || myPro_UOMTemp.Pro_UOMId == 0)
                                        {
                                            if (SystemBeep)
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
                                            if (SplashForm._Kit.IndexOf("SubServer") <= 0)
                                            {
                                                if (HomePageForm.CurrentUser_Data.NewProduct1 || HomePageForm.CurrentUser_Data.SuperVisor)
                                                {
                                                    if (m_SoftwareSettingDA.GetBoolByName("ShowNewProductInInvoice"))
                                                    {
                                                        if (XtraMessageBox.Show(this, "کاربر گرامی : " + "\n\n" + "کد وارد شده در لیست کالاها موجود نمی باشد . " + "\n" + "آیا می خواهید این کد را تعریف نمایید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                                        {
                                                            ProductQuikeDefineForm f = new ProductQuikeDefineForm(str);
                                                            if (f.ShowDialog() == DialogResult.OK)
                                                            {
                                                                if (f.Product_AnbarId > 0)
                                                                {
                                                                    myTemp = m_Product_AnbarDA.GetByIdByDapper(f.Product_AnbarId);
                                                                    if (NewMode)
                                                                    {
                                                                        RefreshNewModeProductListInRepositoryProductId();
                                                                    }
                                                                    else
                                                                    {
                                                                        RefreshEditModeProductListInRepositoryProductId(my_SpeedInvoiceDATA.SpeedInvoiceId);
                                                                    }
                                                                }
                                                            }
                                                            f.Dispose();
                                                        }
                                                        return;
                                                    }
                                                }
                                                XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                                return;
                                            }
                                            XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                            return;
                                        }
                                        else
                                        {
                                            // Unit-barcode hit with the barcode reader off. Unit
                                            // data is applied in the final block.
                                            int newAnbarId = m_ProductDA.GetAnbarIdByProductId(myPro_UOMTemp.ProductId);
                                            myTemp = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(newAnbarId, myPro_UOMTemp.ProductId);
                                        }
                                    }
                                    else
                                    {
                                        // ProductCode-table hit with the barcode reader off. The
                                        // typed text becomes the displayed code.
                                        myTemp = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(curProductCodeData.AnbarId, curProductCodeData.ProductId);
                                        myTemp.TheProduct.ProductCode = str;
                                    }
                                }
                                else
                                {
                                    myTemp = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(mySmalldata.AnbarId, mySmalldata.ProductId);
                                }
                            }
                            //other than all jamFlag
                            if (!_HasTajmiDIGI && !_HasTajmiDIBAL && !_HasTajmiLSG && !_HasTajmiRadin && !_HasRFIDRadinMKII && !_HasTajmiDIGI_MizanNet && !_HazGhabzJamFlagCode && !_HazGhabzRFID)
                            {
                                // This block is reached after a single product was resolved, or
                                // after an aggregate insert whose flag now skips it. It starts
                                // from the product's own unit and a conversion factor of 1.
                                int UOMId = myTemp.TheProduct.UOMId;
                                decimal ConvertionFactor = 1;
                                bool isNormal = false;
                                decimal SalePriceInOffline = 0;
                                // myPro_UOMTemp is replaced only by the unit-barcode lookups. When
                                // one matched, its unit, conversion factor and sale price replace
                                // the product defaults and isNormal is set to true.
                                if (myPro_UOMTemp.UOMId > 0)
                                {
                                    UOMId = myPro_UOMTemp.UOMId;
                                    ConvertionFactor = myPro_UOMTemp.ConvertionFactor;
                                    isNormal = true;
                                    SalePriceInOffline = myPro_UOMTemp.SalePrice;
                                }
                                // With the PosScaleTozinSadr kit and option, the gauge text is
                                // parsed. A failed TryParse leaves 0. A weight above zero is
                                // passed with true for any product; otherwise the row is inserted
                                // without a weight.
                                if ((SplashForm._Kit.IndexOf("PosScaleTozinSadr") > 0) && (UsePosScaleTozinSadr))
                                {
                                    decimal value;
                                    decimal.TryParse(digitalGauge_TozinSadrScaleValue.Text, out value);
                                    if (value > 0)
                                    {
                                        insertProductIntoGridview(myTemp, UOMId, ConvertionFactor, str, bachatedJustProductId, true, value, false, 0, isNormal, SalePriceInOffline);
                                    }
                                    else
                                    {
                                        insertProductIntoGridview(myTemp, UOMId, ConvertionFactor, str, bachatedJustProductId, false, 0, false, 0, isNormal, SalePriceInOffline);
                                    }
                                }
                                else if ((SplashForm._Kit.IndexOf("ComScale") > 0) && (UseComScale))
                                {
                                    // With the ComScale kit and option, the reading matters only
                                    // for products marked Tarazoee. A weighed product with a
                                    // non-positive or unparsable reading is refused with a message
                                    // and not inserted, while other products are inserted without
                                    // the weight.
                                    decimal value;
                                    value = 0;
                                    decimal.TryParse(digitalGauge_ComScaleValue.Text, out value);
                                    if (myTemp.TheProduct.Tarazoee)
                                    {
                                        if (value > 0)
                                        {
                                            insertProductIntoGridview(myTemp, UOMId, ConvertionFactor, str, bachatedJustProductId, true, value, false, 0, isNormal, SalePriceInOffline);
                                        }
                                        else
                                        {
                                            XtraMessageBox.Show(this, "کاربر گرامی : " + "\n\n" + "وزن کالای ترازویی باید بیشتر از صفر باشد");
                                        }
                                    }
                                    else
                                    {
                                        insertProductIntoGridview(myTemp, UOMId, ConvertionFactor, str, bachatedJustProductId, false, 0, false, 0, isNormal, SalePriceInOffline);
                                    }
                                }
                                else
                                {
                                    // With no scale option active, the product is inserted with
                                    // its resolved unit, factor and price and no weight.
                                    insertProductIntoGridview(myTemp, UOMId, ConvertionFactor, str, bachatedJustProductId, false, 0, false, 0, isNormal, SalePriceInOffline);
                                }
                                // SelectActiveRowAndColumn runs after every outcome of the scale
                                // branches, including the refused ComScale case where no row was
                                // added.
                                SelectActiveRowAndColumn();
                            }
                        }
                    }
                }
            }
            #endregion
        }
    }
}
