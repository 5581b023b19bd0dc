/*
 * Handles key presses in the invoice grid's product-code cell, turning typed or scanned text into
 * invoice rows. On Enter, the text is read either as a scale aggregate barcode or as a single
 * product. An aggregate barcode has its whole receipt read from a scale sales table and inserted
 * through an InsertProductsInGridXFrom… helper. A single product is found through a fixed cascade:
 * the product's own code, then an alternate product code, then a unit-of-measure barcode. The form
 * switches UseBarCodeReader, UseDijiBarCode and UseTajmiOf…, plus the key's first two characters
 * and length, decide which reading is tried; a single product ends in insertProductIntoGridview
 * and SelectActiveRowAndColumn. The _HasTajmi… flags are cleared on every Enter and set only when
 * an aggregate was inserted, which skips that final step; unknown codes can beep, offer quick
 * product definition or show a not-found message.
 */
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;

using DevExpress.Utils;
using System.Data.SqlClient;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Net;
using Welvevik.MODEL.DapperDATA;
using Newtonsoft.Json;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceR2Form : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Runs for every key pressed in the product-code editor. Only Delete and Return are acted
        /// on; every other key is left alone for the editor, and e.Handled is not touched for them.
        /// </summary>
        void RepositoryItemTextEdit_ProductCode_KeyDown(object sender, KeyEventArgs e)
        {// فعالیت های قبل از خروج  از فیلد
            // The sender is the in-place editor the grid opened for the cell. Any other sender
            // type gives null and ends the handler with nothing done.
            DevExpress.XtraEditors.TextEdit txt = sender as DevExpress.XtraEditors.TextEdit;
            if (txt == null)
                return;

            // مدیریت فشردن کلیدهای خاص دربین وارد کردن بارکد
            if (e.KeyCode == Keys.Delete)
            {
                // Setting Handled on Delete asks the editor to skip its own processing of that
                // key. The handler does nothing else with Delete and does not return, but the
                // Return test below cannot match the same key.
                e.Handled = true;
            }
            // جستجوی بارکد یا عبارت و نمایش محصولات  مربوطه           
            if (e.KeyCode == Keys.Return)
            {
                // An empty cell ends the handler on Enter with e.Handled still false. EditValue is
                // converted with Convert.ToString, so a null value also gives an empty string and
                // returns here.
                if (Convert.ToString(txt.EditValue) == "")
                    return;

                // Reads the object bound to the focused row. A row of another type, or no row at
                // the focused handle, gives null, and the guard below is then skipped rather than
                // failing.
                Welvevik.MODEL.DapperDATA.InvoiceRItemGrid_DapperDATA drItemGridData = gridView1.GetRow(this.gridView1.FocusedRowHandle) as Welvevik.MODEL.DapperDATA.InvoiceRItemGrid_DapperDATA;
                if (drItemGridData != null)
                {
                    // A row that already carries a product (ProductId above 0) is never looked up
                    // again or replaced. Pressing Enter on such a row does nothing, and the key is
                    // not marked handled.
                    if (drItemGridData.ProductId > 0)
                        return;
                }

                // All lookup work sits behind this form flag. When it is false, Enter on a
                // non-empty code in an empty row does nothing in this handler.
                if (DontShowSearchProduct == true)
                {
                    // Enter is consumed before any lookup starts, so every path below, including
                    // the early returns, leaves the key handled.
                    e.Handled = true;

                    // The raw text passes through SafeFarsiStr once. Every prefix test, substring
                    // and database lookup below uses this normalized key, never the editor's own
                    // text.
                    string strSearchKey = SafeFarsiStr(Convert.ToString(txt.EditValue));
                    // Receives the stock-item record that is inserted at the end. One of the loads
                    // below replaces it on every path that reaches single-product insertion; the
                    // fresh instance is never what gets inserted.
                    Product_AnbarDATA LIstItemTemps = new Product_AnbarDATA();
                    // Result of the product-code lookup. Null after a lookup means the key is not
                    // any product's own code, and the cascade moves on to alternate codes.
                    ProductData aProData = new ProductData();
                    // Stays this new instance unless the unit-barcode lookup runs. That matters at
                    // the end, where a positive UOMId switches the inserted row to the matched
                    // unit.
                    Pro_UOMDATA uomData = new Pro_UOMDATA();

                    // The aggregate flags are cleared on every Enter so the closing check reflects
                    // only this scan. Each one is set only after its helper has put a receipt's
                    // lines into the grid.
                    _HasTajmiDIGI = false;
                    _HasTajmiDIBAL = false;
                    _HasTajmiLSG = false;
                    _HasTajmiDIGI_MizanNet = false;
                    _HasTajmiRadin = false;
                    _HazGhabzJamFlagCode = false;

                    // Set only on one path: a key with a scale prefix whose embedded code is
                    // unknown but whose full text is a product code. The value is passed on to
                    // insertProductIntoGridview.
                    bool IsOfflineBarnodeReader = false;

                    // With the barcode-reader option off, the whole key goes straight to the plain
                    // lookup cascade in the final else branch, and no scale or aggregate format is
                    // tried.
                    if (UseBarCodeReader == true)
                    {//************************************************************************برای ترازو با کدینگ های مختلف
                        if (_HazGhabzJamFlagCode == false)
                        {
                            // Keys shorter than 12 characters cannot be scale barcodes here and
                            // use the plain cascade. This minimum also keeps every two-character
                            // prefix read below within range.
                            if (strSearchKey.Length >= 12)
                            {
                                // With scale barcodes on, the first two characters decide the
                                // reading. VaznFlagCode or FewFlagCode means a code embedded at a
                                // fixed offset; otherwise an enabled aggregate format is tried, or
                                // the key is a plain code.
                                if (UseDijiBarCode == true)
                                {
                                    // A matching prefix means the product code sits inside the key
                                    // at a configured offset. For example, with a start index of 2
                                    // and a length of 5, the key AB00123004567 yields 00123.
                                    if (strSearchKey.Substring(0, 2) == VaznFlagCode || strSearchKey.Substring(0, 2) == FewFlagCode)//ترازو با کد تگروبازتاب   
                                    {
                                        // The embedded code is tried first as a product's own
                                        // code. A hit loads the stock item directly in the else
                                        // branch further down, with IsOfflineBarnodeReader left
                                        // false.
                                        aProData = m_ProductDA.GetSimpleByCode(strSearchKey.Substring(ScaleOfflineProductCodeStartIndex, ScaleOfflineProductCodeLength));//اجبار در تک بودن کالاها
                                        if (aProData == null)
                                        {
                                            // When the embedded part is unknown, the full key is
                                            // tried as an ordinary product code. A code that
                                            // merely starts with a scale prefix can still match
                                            // this way.
                                            aProData = m_ProductDA.GetSimpleByCode(strSearchKey);
                                            if (aProData == null)
                                            {
                                                // Next the embedded part is looked up among
                                                // alternate product codes. A missing record and a
                                                // record with ProductId 0 both count as not found.
                                                ProductCodeDATA cls = m_ProductCodeDA.GetByCode(strSearchKey.Substring(ScaleOfflineProductCodeStartIndex, ScaleOfflineProductCodeLength));
                                                if (cls == null || cls.ProductId == 0)
                                                {
                                                    // Last, the full key, not the embedded part, is
                                                    // tried as a unit-of-measure barcode. A null result
                                                    // or a Pro_UOMId of 0 means the key matched nothing
                                                    // at all.
                                                    uomData = m_Pro_UOMDA.GetByCode(strSearchKey);
                                                    if (uomData == null || uomData.Pro_UOMId == 0)//برای ترازو با کد ترتیبی
                                                    {
                                                        // The beep is optional per computer. The SystemBeep
                                                        // default is read for this machine's host name,
                                                        // trimmed and lower-cased, so one station can beep
                                                        // while another stays silent.
                                                        if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SystemBeep"))
                                                        {
                                                            try
                                                            {
                                                                // The sound file is expected in the application's
                                                                // startup folder. Any error while setting or playing
                                                                // it is swallowed, so a missing file never stops the
                                                                // not-found handling.
                                                                Player.SoundLocation = System.Windows.Forms.Application.StartupPath + "\\urgent.wav";
                                                                Player.Play();
                                                            }
                                                            catch (Exception)
                                                            {
                                                            }
                                                        }
                                                        // IndexOf gives -1 when SubServer is absent and 0
                                                        // when the kit text starts with it, and both pass
                                                        // this test. Only a match at a later position skips
                                                        // straight to the not-found message.
                                                        if (SplashForm._Kit.IndexOf("SubServer") <= 0)
                                                        {
                                                            // Quick product definition is offered only to users
                                                            // with the NewProduct1 right or supervisor rights.
                                                            // Everyone else falls through to the not-found
                                                            // message.
                                                            if (HomePageForm.CurrentUser_Data.NewProduct1 || HomePageForm.CurrentUser_Data.SuperVisor)
                                                            {
                                                                // With the ShowNewProductInInvoice setting off, even
                                                                // permitted users get the plain not-found message.
                                                                if (m_SoftwareSettingDA.GetBoolByName("ShowNewProductInInvoice"))
                                                                {
                                                                    // The Yes button is the default. Answering No still
                                                                    // reaches the return below without any further
                                                                    // message, because that return sits outside this if.
                                                                    if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nکد وارد شده در لیست کالاها موجود نمی باشد . \nآیا می خواهید این کد را تعریف نمایید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                                                    {
                                                                        // The quick-definition form is seeded with the
                                                                        // embedded product code, not the full scanned key,
                                                                        // so the new product gets the code carried inside
                                                                        // the label.
                                                                        ProductQuikeDefineForm frmProduct = new ProductQuikeDefineForm(strSearchKey.Substring(ScaleOfflineProductCodeStartIndex, ScaleOfflineProductCodeLength));
                                                                        if (frmProduct.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                                                                        {
                                                                            // A Product_AnbarId of 0 or less after OK means
                                                                            // nothing usable was saved. In that case neither the
                                                                            // item nor the product list is reloaded.
                                                                            if (frmProduct.Product_AnbarId > 0)
                                                                            {
                                                                                // The new stock item is loaded into LIstItemTemps,
                                                                                // but the return that follows means it is not put
                                                                                // into the row by this keypress. Only the product
                                                                                // list is refreshed.
                                                                                LIstItemTemps = m_Product_AnbarDA.GetByIdByDapper(frmProduct.Product_AnbarId);
                                                                                // The product list behind the grid's product column
                                                                                // is rebuilt so the new product can be chosen. A new
                                                                                // invoice uses one refresh; an existing one
                                                                                // refreshes for my_InvoiceDATA.InvoiceId.
                                                                                if (NewMode == true)
                                                                                {
                                                                                    RefreshNewModeProductListInRepositoryProductId();
                                                                                }
                                                                                else
                                                                                {
                                                                                    RefreshEditModeProductListInRepositoryProductId(my_InvoiceDATA.InvoiceId);
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                    // Once the definition offer has been shown, the
                                                                    // handler ends here whatever the answer, with the
                                                                    // row still empty.
                                                                    return;
                                                                }
                                                            }
                                                            // Reached when the user lacks the NewProduct1 and
                                                            // supervisor rights.
                                                            XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);

                                                            return;
                                                        }
                                                        // Reached when the kit text contains SubServer after
                                                        // its first character, so no definition is offered.
                                                        XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                                        return;
                                                    }
                                                    else
                                                    {
                                                        // A unit barcode record gives only the product, so
                                                        // the warehouse is looked up from the product first
                                                        // and then used to load the stock item.
                                                        int tmpAnbarId = m_ProductDA.GetAnbarIdByProductId(uomData.ProductId);
                                                        LIstItemTemps = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(tmpAnbarId, uomData.ProductId);
                                                    }
                                                }
                                                else
                                                {
                                                    // An alternate-code record names both the warehouse
                                                    // and the product, so the stock item loads in one
                                                    // call.
                                                    LIstItemTemps = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(cls.AnbarId, cls.ProductId);
                                                    // The loaded product's code is replaced in memory by
                                                    // the embedded code, so the code carried into
                                                    // insertProductIntoGridview is the one that matched,
                                                    // not the product's main code.
                                                    LIstItemTemps.TheProduct.ProductCode = strSearchKey.Substring(ScaleOfflineProductCodeStartIndex, ScaleOfflineProductCodeLength);
                                                }
                                            }
                                            else
                                            {
                                                // The key matched only as a whole product code, so
                                                // the offline flag is raised for
                                                // insertProductIntoGridview.
                                                IsOfflineBarnodeReader = true;
                                                // Loads the stock item for the product's own
                                                // warehouse and id.
                                                LIstItemTemps = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(aProData.AnbarId, aProData.ProductId);
                                            }
                                        }
                                        else
                                        {
                                            // The embedded code matched a product directly; its
                                            // warehouse and id come from the product record.
                                            LIstItemTemps = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(aProData.AnbarId, aProData.ProductId);//اجبار در تک بودن کالاها
                                        }
                                    }
                                    else if (UseTajmiOfDIGI == true || UseTajmiOfDIBAL == true || UseTajmiOfLSG == true || UseTajmiOfRadin == true)
                                    {//تجمیع از ترازوها
                                        // DIGI aggregation needs Radin aggregation off and a
                                        // prefix that is neither the DIBAL nor the LSG aggregate
                                        // flag. Keys with those two prefixes always reach their
                                        // own branches below.
                                        if (UseTajmiOfDIGI == true && UseTajmiOfRadin == false
                                            && strSearchKey.Substring(0, 2) != DIBALJamFlagCode
                                            && strSearchKey.Substring(0, 2) != LSGJamFlagCode)
                                        {//ترازو دیجی و میزان نت
                                            // Set when the prefix names a configured MizanNet
                                            // scale. The loop stops at the first match.
                                            bool existsMizanNetScale = false;
                                            // Every MizanNet scale is loaded, and ScaleID is
                                            // compared as text with the first two characters. An
                                            // id must print as exactly those two characters: id 12
                                            // matches a key starting 12, while id 3 does not match
                                            // 03.
                                            var mizannetscales = m_MizanNetScaleDA.FindDTO("");
                                            for (var i = 0; i < mizannetscales.Count; i++)
                                            {
                                                if (strSearchKey.Substring(0, 2) == mizannetscales[i].ScaleID.ToString())
                                                {
                                                    existsMizanNetScale = true;
                                                    break;
                                                }
                                            }

                                            // A prefix that names no MizanNet scale is read as an
                                            // ordinary code in the else branch.
                                            if (existsMizanNetScale)
                                            {
                                                // The first two characters give the scale number and
                                                // the next five the receipt number. For a key
                                                // starting 1200345, the scale is 12 and the receipt
                                                // is 345.
                                                _ScaleNO_MizanNet = Convert.ToInt32(strSearchKey.Substring(0, 2));
                                                _RecieptNO_MizanNet = Convert.ToInt32(strSearchKey.Substring(2, 5));

                                                try
                                                {
                                                    // Fetches the receipt header for this scale and
                                                    // receipt number, with its lines in
                                                    // TheMizanNetDetail. Both numbers are also kept in
                                                    // form fields for later use.
                                                    MizanNetTotalDATA mizanNetHeader = m_MizanNetTotalDA.GetByScaleID_RecieptNo(_ScaleNO_MizanNet, _RecieptNO_MizanNet);
                                                    if (mizanNetHeader != null)
                                                    {
                                                        // A found header with no detail lines adds nothing
                                                        // and ends the scan.
                                                        if (mizanNetHeader.TheMizanNetDetail.Count > 0)
                                                        {
                                                            // Every line of the receipt is inserted starting at
                                                            // the focused row. The flag then makes the end of
                                                            // the handler skip single-product insertion.
                                                            InsertProductsInGridXFromDIGIMizanNetRecieption(gridView1.FocusedRowHandle, mizanNetHeader);
                                                            _HasTajmiDIGI_MizanNet = true;
                                                        }
                                                        else
                                                        {
                                                            return;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // A null header means the receipt is not in the
                                                        // scale sales table. The message points the user at
                                                        // the computer and scale dates and at the MizanNet
                                                        // service.
                                                        XtraMessageBox.Show(this, "کاربر گرامی : \n\nاین فاکتور در جدول فروش ترازو یافت نشد .\nدقت نمایید که تاریخ کامپیوتر و تاریخ ترازو با هم برابر باشد\nو کنترل نمایید که سرویس میزان نت اجرا شده باشد .", " ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                                        return;
                                                    }
                                                }
                                                catch (Exception exc)
                                                {
                                                    // Any error from the lookup or the insertion is
                                                    // shown as its raw message and ends the handler.
                                                    XtraMessageBox.Show(exc.Message);
                                                    return;
                                                }
                                            }
                                            else
                                            {
                                                // Under DIGI aggregation, a key whose prefix is not
                                                // a MizanNet scale uses the plain cascade on the
                                                // full key.
                                                aProData = m_ProductDA.GetSimpleByCode(strSearchKey);//اجبار در تک بودن کالاها
                                                if (aProData == null)
                                                {
                                                    // The full key, not an embedded part, is tried among
                                                    // alternate product codes.
                                                    ProductCodeDATA cls = m_ProductCodeDA.GetByCode(strSearchKey);
                                                    if (cls == null || cls.ProductId == 0)
                                                    {
                                                        uomData = m_Pro_UOMDA.GetByCode(strSearchKey);
                                                        if (uomData == null || uomData.Pro_UOMId == 0)//برای ترازو با کد ترتیبی
                                                        {
                                                            // The same per-computer beep as in the scale-label
                                                            // path.
                                                            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SystemBeep"))
                                                            {
                                                                try
                                                                {
                                                                    Player.SoundLocation = System.Windows.Forms.Application.StartupPath + "\\urgent.wav";
                                                                    Player.Play();
                                                                }
                                                                catch (Exception)
                                                                {
                                                                }
                                                            }
                                                            // The same kit, rights and setting gates decide
                                                            // whether quick definition is offered.
                                                            if (SplashForm._Kit.IndexOf("SubServer") <= 0)
                                                            {
                                                                if (HomePageForm.CurrentUser_Data.NewProduct1 || HomePageForm.CurrentUser_Data.SuperVisor)
                                                                {
                                                                    if (m_SoftwareSettingDA.GetBoolByName("ShowNewProductInInvoice"))
                                                                    {
                                                                        if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nکد وارد شده در لیست کالاها موجود نمی باشد . \nآیا می خواهید این کد را تعریف نمایید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                                                        {
                                                                            // Here the definition form is seeded with the full
                                                                            // key, because no part of it was treated as an
                                                                            // embedded code.
                                                                            ProductQuikeDefineForm frmProduct = new ProductQuikeDefineForm(strSearchKey);
                                                                            if (frmProduct.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                                                                            {
                                                                                if (frmProduct.Product_AnbarId > 0)
                                                                                {
                                                                                    LIstItemTemps = m_Product_AnbarDA.GetByIdByDapper(frmProduct.Product_AnbarId);
                                                                                    if (NewMode == true)
                                                                                    {
                                                                                        RefreshNewModeProductListInRepositoryProductId();
                                                                                    }
                                                                                    else
                                                                                    {
                                                                                        RefreshEditModeProductListInRepositoryProductId(my_InvoiceDATA.InvoiceId);
                                                                                    }
                                                                                }
                                                                            }
                                                                        }
                                                                        // Every outcome of the definition offer ends the
                                                                        // handler without inserting a row.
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
                                                            // A unit barcode gives only the product, so its
                                                            // warehouse is fetched before the stock item is
                                                            // loaded.
                                                            int tmpAnbarId = m_ProductDA.GetAnbarIdByProductId(uomData.ProductId);
                                                            LIstItemTemps = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(tmpAnbarId, uomData.ProductId);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        LIstItemTemps = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(cls.AnbarId, cls.ProductId);
                                                        // The scanned alternate code replaces the product's
                                                        // code in memory before insertion.
                                                        LIstItemTemps.TheProduct.ProductCode = strSearchKey;
                                                    }
                                                }
                                                else
                                                {
                                                    LIstItemTemps = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(aProData.AnbarId, aProData.ProductId);
                                                }
                                            }

                                        }
                                        else if (UseTajmiOfDIGI == false && UseTajmiOfRadin == true
                                            && strSearchKey.Substring(0, 2) != DIBALJamFlagCode
                                            && strSearchKey.Substring(0, 2) != LSGJamFlagCode && strSearchKey.Length >= 15)
                                        {//ترازو رادین                                                                       
                                            // With RADINOfflineJustTotalPrice on, the whole key
                                            // goes to InsertToGridxFromRADINOffline and the
                                            // handler returns. No flag is set and nothing else is
                                            // inserted.
                                            if (m_SoftwareSettingDA.GetBoolByName("RADINOfflineJustTotalPrice"))//اگر از حالت RADINOffline با شماره حواله فعال باشد
                                            {
                                                InsertToGridxFromRADINOffline(strSearchKey);
                                                return;
                                            }
                                            else
                                            {
                                                // found marks a standard Radin scale, and
                                                // FoundInstallmentBrokerageMode marks an
                                                // installment-model scale. The second list is
                                                // searched only when the first has no match, so a
                                                // number in both lists counts as standard.
                                                bool found = false, FoundInstallmentBrokerageMode = false;
                                                // Scales are split by Model, with a null Model
                                                // counted as 0. Model 0 is the standard list and
                                                // Model 1 the installment list.
                                                var RadinScales = m_RadinScaleDA.FindDTO(" Where ISNULL(Model,0)= 0 ");
                                                var RadinScales_Installment = m_RadinScaleDA.FindDTO(" Where ISNULL(Model,0)= 1 ");
                                                for (var i = 0; i < RadinScales.Count; i++)
                                                {
                                                    // Characters 13 and 14 hold the workstation number.
                                                    // The length check of 15 in the condition above
                                                    // keeps this substring in range.
                                                    if (Convert.ToInt32(strSearchKey.Substring(13, 2)) == RadinScales[i].Workstation_number)
                                                    {
                                                        found = true;
                                                        break;
                                                    }
                                                }
                                                if (found == false)
                                                {
                                                    for (var i = 0; i < RadinScales_Installment.Count; i++)
                                                    {
                                                        if (Convert.ToInt32(strSearchKey.Substring(13, 2)) == RadinScales_Installment[i].Workstation_number)
                                                        {
                                                            FoundInstallmentBrokerageMode = true;
                                                            break;
                                                        }
                                                    }
                                                }


                                                if (found)
                                                {
                                                    // A new receipt data-access object is made for each
                                                    // Radin scan rather than kept on the form.
                                                    ReceiptHeaderDA tmpRecieptHeaderDA = new ReceiptHeaderDA();

                                                    // For the 15-character key 123456789012345, the
                                                    // serial is 1234567 (characters 0–6) and the receipt
                                                    // is 8901 (characters 7–10). Characters 11–12 are
                                                    // not used, and the workstation is 45 (characters
                                                    // 13–14).
                                                    _Serial_noInRadin = Convert.ToInt32(strSearchKey.Substring(0, 7));
                                                    _Receipt_noInRadin = Convert.ToInt32(strSearchKey.Substring(7, 4));
                                                    _Workstation_number = Convert.ToInt32(strSearchKey.Substring(13, 2));
                                                    try
                                                    {
                                                        // The list of Radin receipts already inserted is
                                                        // created on first use and kept on the form, so it
                                                        // remembers receipts across Enter presses on the
                                                        // same invoice.
                                                        if (RepeatedRadinInvoiceList == null)
                                                        {
                                                            RepeatedRadinInvoiceList = new List<RepeatedRadinInvoiceDTO>();
                                                        }

                                                        // The header is looked up by serial, receipt and
                                                        // workstation number together.
                                                        ReceiptHeaderDATA recieptHeader = tmpRecieptHeaderDA.GetByReceipt_no_Serial_no(_Serial_noInRadin, _Receipt_noInRadin, _Workstation_number);
                                                        // With DontAllowRepeatedRadinInvoice off, the
                                                        // receipt is inserted without checking the header or
                                                        // the repeat list, and it is still recorded in that
                                                        // list.
                                                        if (m_SoftwareSettingDA.GetBoolByName("DontAllowRepeatedRadinInvoice") == false)
                                                        {
                                                            InsertProductsInGridXFromRadinRecieption(gridView1.FocusedRowHandle, recieptHeader);
                                                            _HasTajmiRadin = true;
                                                            RepeatedRadinInvoiceDTO tmpRepeatedRadinInvoiceDTO = new RepeatedRadinInvoiceDTO();
                                                            tmpRepeatedRadinInvoiceDTO.Serial_noInRadin = _Serial_noInRadin;
                                                            tmpRepeatedRadinInvoiceDTO.Receipt_noInRadin = _Receipt_noInRadin;
                                                            tmpRepeatedRadinInvoiceDTO.Workstation_number = _Workstation_number;
                                                            // _Gorfeh_name is part of the repeat key. The same
                                                            // receipt numbers under a different _Gorfeh_name
                                                            // value count as a new receipt.
                                                            tmpRepeatedRadinInvoiceDTO.Gorfeh_name = _Gorfeh_name;
                                                            RepeatedRadinInvoiceList.Add(tmpRepeatedRadinInvoiceDTO);
                                                        }
                                                        else if (recieptHeader != null)
                                                        {
                                                            // With repeats disallowed, a receipt passes three
                                                            // checks in order: it must have lines, must not be
                                                            // flagged BeforeScaned, and must not already be in
                                                            // the form's repeat list.
                                                            if (recieptHeader.TheReceiptDetail.Count > 0)
                                                            {
                                                                if (recieptHeader.BeforeScaned == false)
                                                                {
                                                                    bool Repeated = false;
                                                                    // A receipt counts as repeated only when serial,
                                                                    // receipt, workstation and _Gorfeh_name all match
                                                                    // one earlier entry.
                                                                    for (int i = 0; i < RepeatedRadinInvoiceList.Count; i++)
                                                                    {
                                                                        if (_Serial_noInRadin == RepeatedRadinInvoiceList[i].Serial_noInRadin
                                                                            && _Receipt_noInRadin == RepeatedRadinInvoiceList[i].Receipt_noInRadin
                                                                            && _Workstation_number == RepeatedRadinInvoiceList[i].Workstation_number
                                                                            && _Gorfeh_name == RepeatedRadinInvoiceList[i].Gorfeh_name)
                                                                        {
                                                                            Repeated = true;
                                                                            break;
                                                                        }
                                                                    }
                                                                    if (Repeated == false)
                                                                    {
                                                                        // Inserts the receipt's lines at the focused row and
                                                                        // sets the flag so no single product is added at the
                                                                        // end.
                                                                        InsertProductsInGridXFromRadinRecieption(gridView1.FocusedRowHandle, recieptHeader);
                                                                        _HasTajmiRadin = true;
                                                                        // Records the receipt so a second scan of it on this
                                                                        // form is refused.
                                                                        RepeatedRadinInvoiceDTO tmpRepeatedRadinInvoiceDTO = new RepeatedRadinInvoiceDTO();
                                                                        tmpRepeatedRadinInvoiceDTO.Serial_noInRadin = _Serial_noInRadin;
                                                                        tmpRepeatedRadinInvoiceDTO.Receipt_noInRadin = _Receipt_noInRadin;
                                                                        tmpRepeatedRadinInvoiceDTO.Workstation_number = _Workstation_number;
                                                                        tmpRepeatedRadinInvoiceDTO.Gorfeh_name = _Gorfeh_name;
                                                                        RepeatedRadinInvoiceList.Add(tmpRepeatedRadinInvoiceDTO);
                                                                    }
                                                                    else
                                                                    {
                                                                        // Shown when this form already inserted the same
                                                                        // receipt.
                                                                        XtraMessageBox.Show(this, "کاربر گرامی : \n\nاین فاکتور قبلا ثبت شده است .\nنمی توانید فاکتور تکراری ثبت نمایید .", " ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                                                        return;
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    // BeforeScaned on the stored header blocks the
                                                                    // receipt even when this form has never seen it.
                                                                    XtraMessageBox.Show(this, "کاربر گرامی : \n\nاین فاکتور قبلا ثبت شده است .\nنمی توانید فاکتور تکراری ثبت نمایید .", " ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                                                    return;
                                                                }
                                                            }
                                                            else
                                                            {
                                                                // A header with no lines is refused with a message,
                                                                // unlike the MizanNet and installment paths, which
                                                                // return silently.
                                                                XtraMessageBox.Show(this, "کاربر گرامی : \n\nاقلام فاکتور خالی است .", " ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                                                return;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            // A null header means the receipt is not in the
                                                            // scale sales table. The message points the user at
                                                            // the dates and at the intermediate software.
                                                            XtraMessageBox.Show(this, "کاربر گرامی : \n\nاین فاکتور در جدول فروش ترازو یافت نشد .\nدقت نمایید که تاریخ کامپیوتر و تاریخ ترازو با هم برابر باشد\nو کنترل نمایید که نرم افزار واسط اجرا شده باشد .", " ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                                            return;
                                                        }
                                                    }
                                                    catch (Exception exr)
                                                    {
                                                        // Any lookup or insertion error ends the handler
                                                        // with its raw message.
                                                        XtraMessageBox.Show(exr.Message);
                                                        return;
                                                    }
                                                }
                                                else if (FoundInstallmentBrokerageMode)
                                                {
                                                    // Installment-model scales use a separate header
                                                    // format read through the same data-access class.
                                                    ReceiptHeaderDA tmpRecieptHeaderDA = new ReceiptHeaderDA();

                                                    // Only serial and receipt number are parsed here.
                                                    // The workstation number is not passed to the
                                                    // installment lookup, and _Workstation_number keeps
                                                    // its earlier value.
                                                    _Serial_noInRadin = Convert.ToInt32(strSearchKey.Substring(0, 7));
                                                    _Receipt_noInRadin = Convert.ToInt32(strSearchKey.Substring(7, 4));

                                                    try
                                                    {
                                                        // Installment receipts come from
                                                        // GetByReceipt_no_Serial_no_MKII. They are neither
                                                        // checked against the repeat list nor added to it.
                                                        RadinScale_MKIIInvoiceHeaderDATA mkiiReceiptHeader = tmpRecieptHeaderDA.GetByReceipt_no_Serial_no_MKII(_Serial_noInRadin, _Receipt_noInRadin);
                                                        if (mkiiReceiptHeader != null)
                                                        {
                                                            if (mkiiReceiptHeader.TheMKIIInvoiceDetailList.Count > 0)
                                                            {
                                                                // All installment receipt lines are inserted at the
                                                                // focused row, and the Radin flag then blocks
                                                                // single-product insertion.
                                                                InsertProductsInGridXFromRadinMKIIRecieption(gridView1.FocusedRowHandle, mkiiReceiptHeader);
                                                                _HasTajmiRadin = true;
                                                            }
                                                            else
                                                            {
                                                                // An installment receipt with no lines ends the
                                                                // handler with no message.
                                                                return;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            // A null installment header gives the not-found
                                                            // message, shown here without passing the form as
                                                            // owner.
                                                            XtraMessageBox.Show("کاربر گرامی : \n\nاین فاکتور در جدول فروش ترازو یافت نشد .\nدقت نمایید که تاریخ کامپیوتر و تاریخ ترازو با هم برابر باشد\nو کنترل نمایید که نرم افزار واسط اجرا شده باشد .", " ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                                            return;
                                                        }
                                                    }
                                                    catch (Exception exr)
                                                    {
                                                        // Any lookup or insertion error ends the handler
                                                        // with its raw message.
                                                        XtraMessageBox.Show(exr.Message);
                                                        return;
                                                    }
                                                }
                                                else
                                                {
                                                    // An unknown workstation number shows a warning. The
                                                    // key is still tried as an ordinary product code
                                                    // afterwards, so a plain 15-character code can still
                                                    // be found.
                                                    XtraMessageBox.Show(this, "کاربر گرامی : \n\nدر لیست ترازوهای تعریف شده رادین ، از مسیر پرونده/ ترازوی رادین ، شماره دستگاه ترازو را کنترل نمایید", " ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);

                                                    // The fallback lookup uses the full key.
                                                    aProData = m_ProductDA.GetSimpleByCode(strSearchKey);//اجبار در تک بودن کالاها
                                                    if (aProData == null)
                                                    {
                                                        ProductCodeDATA cls = m_ProductCodeDA.GetByCode(strSearchKey);
                                                        if (cls == null || cls.ProductId == 0)
                                                        {
                                                            // The full key is tried as a unit barcode after both
                                                            // product-code lookups fail.
                                                            uomData = m_Pro_UOMDA.GetByCode(strSearchKey);
                                                            if (uomData == null || uomData.Pro_UOMId == 0)//برای ترازو با کد ترتیبی
                                                            {
                                                                if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SystemBeep"))
                                                                {
                                                                    try
                                                                    {
                                                                        Player.SoundLocation = System.Windows.Forms.Application.StartupPath + "\\urgent.wav";
                                                                        Player.Play();
                                                                    }
                                                                    catch (Exception)
                                                                    {
                                                                    }
                                                                }
                                                                // The same kit, rights and setting gates as the
                                                                // other not-found paths.
                                                                if (SplashForm._Kit.IndexOf("SubServer") <= 0)
                                                                {
                                                                    if (HomePageForm.CurrentUser_Data.NewProduct1 || HomePageForm.CurrentUser_Data.SuperVisor)
                                                                    {
                                                                        if (m_SoftwareSettingDA.GetBoolByName("ShowNewProductInInvoice"))
                                                                        {
                                                                            if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nکد وارد شده در لیست کالاها موجود نمی باشد . \nآیا می خواهید این کد را تعریف نمایید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                                                            {
                                                                                // The definition form is seeded with the full key.
                                                                                ProductQuikeDefineForm frmProduct = new ProductQuikeDefineForm(strSearchKey);
                                                                                if (frmProduct.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                                                                                {
                                                                                    if (frmProduct.Product_AnbarId > 0)
                                                                                    {
                                                                                        LIstItemTemps = m_Product_AnbarDA.GetByIdByDapper(frmProduct.Product_AnbarId);
                                                                                        if (NewMode == true)
                                                                                        {
                                                                                            RefreshNewModeProductListInRepositoryProductId();
                                                                                        }
                                                                                        else
                                                                                        {
                                                                                            RefreshEditModeProductListInRepositoryProductId(my_InvoiceDATA.InvoiceId);
                                                                                        }
                                                                                    }
                                                                                }
                                                                            }
                                                                            // Every outcome of the definition offer ends the
                                                                            // handler here.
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
                                                                // The warehouse is fetched from the product, because
                                                                // a unit barcode record gives only the product.
                                                                int tmpAnbarId = m_ProductDA.GetAnbarIdByProductId(uomData.ProductId);
                                                                LIstItemTemps = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(tmpAnbarId, uomData.ProductId);
                                                            }
                                                        }
                                                        else
                                                        {
                                                            LIstItemTemps = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(cls.AnbarId, cls.ProductId);
                                                            // The scanned alternate code replaces the product's
                                                            // code in memory before insertion.
                                                            LIstItemTemps.TheProduct.ProductCode = strSearchKey;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        LIstItemTemps = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(aProData.AnbarId, aProData.ProductId);
                                                    }
                                                }
                                            }
                                        }
                                        else if (strSearchKey.Substring(0, 2) == DIBALJamFlagCode)
                                        {//////////////////////////////////////////////////////تجمیعی دیبا
                                            // DIBAL aggregation needs the kit text to contain
                                            // dibal. Without it, a warning is shown and the scan
                                            // ends.
                                            if (SplashForm._Kit.IndexOf("dibal") >= 0)
                                            {

                                                // Sales are filtered by today's date in the Shamsi
                                                // calendar with its first two characters dropped, so
                                                // a receipt from another day is not found.
                                                string pDate = m_CommonDA.MiladiToShamsi(DateTime.Now).Substring(2);
                                                try
                                                {
                                                    // The receipt number comes from characters 11–14 and
                                                    // the scale number from 15–17. If those positions
                                                    // hold 1234567, the receipt is 1234 and the scale
                                                    // 567. A shorter key makes Substring throw, and the
                                                    // catch below shows that as a message.
                                                    _RecieptNO = Convert.ToInt32(strSearchKey.Substring(11, 4));//'9903051011184440295
                                                    _ScaleNO = Convert.ToInt32(strSearchKey.Substring(15, 3));
                                                    // Returns the sales lines for this scale, receipt
                                                    // and date. An empty list means no such receipt.
                                                    IList<DibalScaleSalesDATA> tmpDibalScaleSalesDATAList = m_DibalScaleSalesDA.GetByScalNoANDRecieptNo(_ScaleNO, _RecieptNO, pDate);
                                                    if (tmpDibalScaleSalesDATAList.Count > 0)
                                                    {
                                                        // All sales lines are inserted at the focused row,
                                                        // and the flag then blocks single-product insertion.
                                                        InsertProductsInGridXFromDIBALRecieption(gridView1.FocusedRowHandle, tmpDibalScaleSalesDATAList);
                                                        _HasTajmiDIBAL = true;
                                                    }
                                                    else
                                                    {
                                                        // The message describes the expected layout: 18
                                                        // digits in all, the last three being the scale
                                                        // number and the four before them the receipt
                                                        // number.
                                                        XtraMessageBox.Show(this, "کاربر گرامی : \n\nاین فاکتور در جدول فروش ترازو یافت نشد .\nدقت نمایید که تاریخ کامپیوتر و تاریخ ترازو با هم برابر باشد\nو همچنین شماره ترازو در نرم افزار واسط و ترازو همسان تعریف شده باشد\nسه رقم آخر بارکد انتهایی ترازو ، همان شماره ترازو می باشد\nو چهار رقم قبل از شماره ترازو ، همان شماره رسید می باشد \n\nنکته : تعداد کل ارقام بارکد تجمیع 18 رقم باید باشد", " ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                                        return;
                                                    }
                                                }
                                                catch (Exception exd)
                                                {
                                                    // Parsing or lookup errors end the handler with
                                                    // their raw message.
                                                    XtraMessageBox.Show(exd.Message);
                                                    return;
                                                }
                                            }
                                            else
                                            {
                                                XtraMessageBox.Show(this, "کاربر گرامی : \n\nجهت استفاده از خاصیت تجمیع و آنلاین ترازوی دیبال ، لطفا کیت مربوطه را از شرکت آلفا سیستم خریداری نمایید.", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                                return;
                                            }
                                        }
                                        else if (strSearchKey.Substring(0, 2) == LSGJamFlagCode)
                                        {//////////////////////////////////////////////////////تجمیع ترازو های ال اس جی
                                            // LSG aggregation needs the kit text to contain
                                            // SadrLSG. Otherwise a warning is shown and the scan
                                            // ends.
                                            if (SplashForm._Kit.IndexOf("SadrLSG") >= 0)
                                            {
                                                // The whole key is the lookup value for the LSG
                                                // detail lines; no part of it is parsed here.
                                                IList<SADR_DetailDATA> tmpSADR_DetailDATAList = m_SADR_DetailDA.GetByTotalBarcode(strSearchKey);
                                                if (tmpSADR_DetailDATAList.Count > 0)
                                                {
                                                    // The lines are inserted at the focused row, and the
                                                    // flag then blocks single-product insertion.
                                                    InsertProductsInGridXFromSADR_LSGScaleRecieption(gridView1.FocusedRowHandle, tmpSADR_DetailDATAList);
                                                    _HasTajmiLSG = true;
                                                }
                                                else
                                                {
                                                    XtraMessageBox.Show(this, "کاربر گرامی : \n\nاین فاکتور در جدول فروش ترازو یافت نشد .\nدقت نمایید که نرم افزار واسط بر روی کامپیوتر سرور در حال اجرا باشد", " ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                                    return;
                                                }
                                            }
                                            else
                                            {
                                                XtraMessageBox.Show(this, "کاربر گرامی : \n\nجهت استفاده از خاصیت تجمیع و آنلاین ترازوی LSG ، لطفا کیت مربوطه را از شرکت آلفا سیستم خریداری نمایید.", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                                return;
                                            }
                                        }
                                        else
                                        {/////////////////////////////////////////////////////////////////// بدون تجمیع و ترازو های جدید                                    
                                            // Any other key with aggregation enabled reaches here
                                            // as an ordinary code. That includes a Radin key
                                            // shorter than 15 characters and, when DIGI and Radin
                                            // are both on, every key without a DIBAL or LSG
                                            // prefix.
                                            aProData = m_ProductDA.GetSimpleByCode(strSearchKey);//اجبار در تک بودن کالاها
                                            if (aProData == null)
                                            {
                                                // Alternate product codes are searched with the full
                                                // key.
                                                ProductCodeDATA cls = m_ProductCodeDA.GetByCode(strSearchKey);
                                                if (cls == null || cls.ProductId == 0)
                                                {
                                                    // Unit barcodes are the last lookup in the cascade.
                                                    uomData = m_Pro_UOMDA.GetByCode(strSearchKey);
                                                    if (uomData == null || uomData.Pro_UOMId == 0)//برای ترازو با کد ترتیبی
                                                    {
                                                        if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SystemBeep"))
                                                        {
                                                            try
                                                            {
                                                                Player.SoundLocation = System.Windows.Forms.Application.StartupPath + "\\urgent.wav";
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
                                                                    if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nکد وارد شده در لیست کالاها موجود نمی باشد . \nآیا می خواهید این کد را تعریف نمایید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                                                    {
                                                                        // The definition form is seeded with the full key.
                                                                        ProductQuikeDefineForm frmProduct = new ProductQuikeDefineForm(strSearchKey);
                                                                        if (frmProduct.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                                                                        {
                                                                            if (frmProduct.Product_AnbarId > 0)
                                                                            {
                                                                                LIstItemTemps = m_Product_AnbarDA.GetByIdByDapper(frmProduct.Product_AnbarId);
                                                                                if (NewMode == true)
                                                                                {
                                                                                    RefreshNewModeProductListInRepositoryProductId();
                                                                                }
                                                                                else
                                                                                {
                                                                                    RefreshEditModeProductListInRepositoryProductId(my_InvoiceDATA.InvoiceId);
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                    // Every outcome of the definition offer ends the
                                                                    // handler here.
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
                                                        // The warehouse comes from the product, because a
                                                        // unit barcode record gives only the product.
                                                        int tmpAnbarId = m_ProductDA.GetAnbarIdByProductId(uomData.ProductId);
                                                        LIstItemTemps = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(tmpAnbarId, uomData.ProductId);
                                                    }
                                                }
                                                else
                                                {
                                                    LIstItemTemps = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(cls.AnbarId, cls.ProductId);
                                                    // The scanned alternate code replaces the product's
                                                    // code in memory before insertion.
                                                    LIstItemTemps.TheProduct.ProductCode = strSearchKey;
                                                }
                                            }
                                            else
                                            {
                                                LIstItemTemps = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(aProData.AnbarId, aProData.ProductId);
                                            }
                                        }
                                    }
                                    else//بدون ترازو
                                    {
                                        // Scale barcodes are on, but no aggregation is enabled and
                                        // the prefix is not a scale label, so the full key is an
                                        // ordinary code.
                                        aProData = m_ProductDA.GetSimpleByCode(strSearchKey);//اجبار در تک بودن کالاها
                                        if (aProData == null)
                                        {
                                            ProductCodeDATA cls = m_ProductCodeDA.GetByCode(strSearchKey);
                                            if (cls == null || cls.ProductId == 0)
                                            {
                                                // The unit-barcode lookup runs only after both
                                                // product-code lookups fail.
                                                uomData = m_Pro_UOMDA.GetByCode(strSearchKey);
                                                if (uomData == null || uomData.Pro_UOMId == 0)//برای ترازو با کد ترتیبی
                                                {
                                                    if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SystemBeep"))
                                                    {
                                                        try
                                                        {
                                                            Player.SoundLocation = System.Windows.Forms.Application.StartupPath + "\\urgent.wav";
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
                                                                if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nکد وارد شده در لیست کالاها موجود نمی باشد . \nآیا می خواهید این کد را تعریف نمایید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                                                {
                                                                    // The definition form is seeded with the full key.
                                                                    ProductQuikeDefineForm frmProduct = new ProductQuikeDefineForm(strSearchKey);
                                                                    if (frmProduct.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                                                                    {
                                                                        if (frmProduct.Product_AnbarId > 0)
                                                                        {
                                                                            LIstItemTemps = m_Product_AnbarDA.GetByIdByDapper(frmProduct.Product_AnbarId);
                                                                            if (NewMode == true)
                                                                            {
                                                                                RefreshNewModeProductListInRepositoryProductId();
                                                                            }
                                                                            else
                                                                            {
                                                                                RefreshEditModeProductListInRepositoryProductId(my_InvoiceDATA.InvoiceId);
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                                // Every outcome of the definition offer ends the
                                                                // handler here.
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
                                                    // The warehouse comes from the product, because a
                                                    // unit barcode record gives only the product.
                                                    int tmpAnbarId = m_ProductDA.GetAnbarIdByProductId(uomData.ProductId);
                                                    LIstItemTemps = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(tmpAnbarId, uomData.ProductId);
                                                }
                                            }
                                            else
                                            {
                                                LIstItemTemps = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(cls.AnbarId, cls.ProductId);
                                                // The scanned alternate code replaces the product's
                                                // code in memory before insertion.
                                                LIstItemTemps.TheProduct.ProductCode = strSearchKey;
                                            }
                                        }
                                        else
                                        {
                                            LIstItemTemps = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(aProData.AnbarId, aProData.ProductId);
                                        }
                                    }
                                }
                                else
                                {
                                    // The barcode reader is on but scale barcodes are off, so a
                                    // key of 12 or more characters is still an ordinary code.
                                    aProData = m_ProductDA.GetSimpleByCode(strSearchKey);
                                    if (aProData == null)
                                    {
                                        ProductCodeDATA cls = m_ProductCodeDA.GetByCode(strSearchKey);
                                        if (cls == null || cls.ProductId == 0)
                                        {
                                            // The unit barcode is tried last, with the full key.
                                            uomData = m_Pro_UOMDA.GetByCode(strSearchKey);
                                            if (uomData == null || uomData.Pro_UOMId == 0)//برای ترازو با کد ترتیبی
                                            {
                                                if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SystemBeep"))
                                                {
                                                    try
                                                    {
                                                        Player.SoundLocation = System.Windows.Forms.Application.StartupPath + "\\urgent.wav";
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
                                                            if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nکد وارد شده در لیست کالاها موجود نمی باشد . \nآیا می خواهید این کد را تعریف نمایید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                                            {
                                                                // The definition form is seeded with the full key.
                                                                ProductQuikeDefineForm frmProduct = new ProductQuikeDefineForm(strSearchKey);
                                                                if (frmProduct.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                                                                {
                                                                    if (frmProduct.Product_AnbarId > 0)
                                                                    {
                                                                        LIstItemTemps = m_Product_AnbarDA.GetByIdByDapper(frmProduct.Product_AnbarId);
                                                                        if (NewMode == true)
                                                                        {
                                                                            RefreshNewModeProductListInRepositoryProductId();
                                                                        }
                                                                        else
                                                                        {
                                                                            RefreshEditModeProductListInRepositoryProductId(my_InvoiceDATA.InvoiceId);
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                            // Every outcome of the definition offer ends the
                                                            // handler here.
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
                                                // The warehouse comes from the product, because a
                                                // unit barcode record gives only the product.
                                                int tmpAnbarId = m_ProductDA.GetAnbarIdByProductId(uomData.ProductId);
                                                LIstItemTemps = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(tmpAnbarId, uomData.ProductId);
                                            }
                                        }
                                        else
                                        {
                                            LIstItemTemps = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(cls.AnbarId, cls.ProductId);
                                            // The scanned alternate code replaces the product's
                                            // code in memory before insertion.
                                            LIstItemTemps.TheProduct.ProductCode = strSearchKey;
                                        }
                                    }
                                    else
                                    {
                                        LIstItemTemps = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(aProData.AnbarId, aProData.ProductId);
                                    }
                                }
                            }
                            else
                            {
                                // Keys under 12 characters skip all scale parsing and go through
                                // the plain cascade.
                                aProData = m_ProductDA.GetSimpleByCode(strSearchKey);//اجبار در تک بودن کالاها
                                if (aProData == null)
                                {
                                    ProductCodeDATA cls = m_ProductCodeDA.GetByCode(strSearchKey);
                                    if (cls == null || cls.ProductId == 0)
                                    {
                                        // The unit barcode is tried last, with the full key.
                                        uomData = m_Pro_UOMDA.GetByCode(strSearchKey);
                                        if (uomData == null || uomData.Pro_UOMId == 0)//برای ترازو با کد ترتیبی
                                        {
                                            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SystemBeep"))
                                            {
                                                try
                                                {
                                                    Player.SoundLocation = System.Windows.Forms.Application.StartupPath + "\\urgent.wav";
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
                                                        if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nکد وارد شده در لیست کالاها موجود نمی باشد . \nآیا می خواهید این کد را تعریف نمایید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                                        {
                                                            // The definition form is seeded with the full key.
                                                            ProductQuikeDefineForm frmProduct = new ProductQuikeDefineForm(strSearchKey);
                                                            if (frmProduct.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                                                            {
                                                                if (frmProduct.Product_AnbarId > 0)
                                                                {
                                                                    LIstItemTemps = m_Product_AnbarDA.GetByIdByDapper(frmProduct.Product_AnbarId);
                                                                    if (NewMode == true)
                                                                    {
                                                                        RefreshNewModeProductListInRepositoryProductId();
                                                                    }
                                                                    else
                                                                    {
                                                                        RefreshEditModeProductListInRepositoryProductId(my_InvoiceDATA.InvoiceId);
                                                                    }
                                                                }
                                                            }
                                                        }
                                                        // Every outcome of the definition offer ends the
                                                        // handler here.
                                                        return;
                                                    }
                                                }
                                                XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                                return;
                                            }
                                            XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                            return;
                                        }

                                        // Written without an else because the not-found branch
                                        // above always returns. Only a found unit barcode reaches
                                        // this line.
                                        int tmpAnbarId = m_ProductDA.GetAnbarIdByProductId(uomData.ProductId);
                                        LIstItemTemps = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(tmpAnbarId, uomData.ProductId);
                                    }
                                    else
                                    {
                                        LIstItemTemps = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(cls.AnbarId, cls.ProductId);
                                        // The scanned alternate code replaces the product's code
                                        // in memory before insertion.
                                        LIstItemTemps.TheProduct.ProductCode = strSearchKey;
                                    }
                                }
                                else
                                {
                                    LIstItemTemps = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(aProData.AnbarId, aProData.ProductId);
                                }
                            }
                        }
                    }
                    else
                    {
                        // The barcode reader is off, so the same cascade runs on the full key.
                        aProData = m_ProductDA.GetSimpleByCode(strSearchKey);//اجبار در تک بودن کالاها
                        if (aProData == null)
                        {
                            // Only this copy of the cascade creates m_ProductCodeDA when the field
                            // is still null.
                            if (m_ProductCodeDA == null)
                            {
                                m_ProductCodeDA = new ProductCodeDA();
                            }
                            ProductCodeDATA cls = m_ProductCodeDA.GetByCode(strSearchKey);
                            if (cls == null || cls.ProductId == 0)
                            {
                                // The unit barcode is tried last, with the full key.
                                uomData = m_Pro_UOMDA.GetByCode(strSearchKey);
                                if (uomData == null || uomData.Pro_UOMId == 0)//برای ترازو با کد ترتیبی
                                {
                                    // The same per-computer beep as in the other not-found paths.
                                    if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SystemBeep"))
                                    {
                                        try
                                        {
                                            Player.SoundLocation = System.Windows.Forms.Application.StartupPath + "\\urgent.wav";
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
                                                if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nکد وارد شده در لیست کالاها موجود نمی باشد . \nآیا می خواهید این کد را تعریف نمایید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                                {
                                                    // The definition form is seeded with the full key.
                                                    ProductQuikeDefineForm frmProduct = new ProductQuikeDefineForm(strSearchKey);
                                                    if (frmProduct.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                                                    {
                                                        if (frmProduct.Product_AnbarId > 0)
                                                        {
                                                            LIstItemTemps = m_Product_AnbarDA.GetByIdByDapper(frmProduct.Product_AnbarId);
                                                            if (NewMode == true)
                                                            {
                                                                RefreshNewModeProductListInRepositoryProductId();
                                                            }
                                                            else
                                                            {
                                                                RefreshEditModeProductListInRepositoryProductId(my_InvoiceDATA.InvoiceId);
                                                            }
                                                        }
                                                    }
                                                }
                                                // Every outcome of the definition offer ends the
                                                // handler here.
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
                                    // The warehouse comes from the product, because a unit barcode
                                    // record gives only the product.
                                    int tmpAnbarId = m_ProductDA.GetAnbarIdByProductId(uomData.ProductId);
                                    LIstItemTemps = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(tmpAnbarId, uomData.ProductId);
                                }
                            }
                            else
                            {
                                LIstItemTemps = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(cls.AnbarId, cls.ProductId);
                                // The scanned alternate code replaces the product's code in memory
                                // before insertion.
                                LIstItemTemps.TheProduct.ProductCode = strSearchKey;
                            }
                        }
                        else
                        {
                            LIstItemTemps = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(aProData.AnbarId, aProData.ProductId);
                        }
                    }

                    // Single-product insertion runs only when no aggregate receipt was inserted on
                    // this Enter. Each aggregate path that returns early never gets here.
                    if (_HasTajmiDIGI == false && _HasTajmiDIBAL == false && _HasTajmiLSG == false && _HasTajmiRadin == false && _HasTajmiDIGI_MizanNet == false && _HazGhabzJamFlagCode == false)
                    {
                        // Defaults are the product's own unit, a conversion factor of 1 and a rate
                        // of 0. These apply whenever the key matched a product code or an
                        // alternate code.
                        int uomId = LIstItemTemps.TheProduct.UOMId;
                        decimal factor = 1;
                        decimal tmpDiscPrecentRate = 0;
                        bool uomByBarcode = false;
                        // A positive UOMId means the key matched a unit barcode, so that unit and
                        // its ConvertionFactor replace the defaults. For example, a unit with
                        // factor 12 inserts the row in that unit with factor 12 instead of the
                        // base unit with factor 1.
                        if (uomData.UOMId > 0)//کدگذاری جدول بندی از قسمت تعاریف واحد سنجش محصول
                        {
                            uomId = Convert.ToInt32(uomData.UOMId);
                            factor = uomData.ConvertionFactor;
                            uomByBarcode = true;
                            // The value passed as the rate is the matched unit's SalePrice.
                            tmpDiscPrecentRate = uomData.SalePrice;
                        }
                        // Passes the stock item, chosen unit, factor, scanned key, offline flag,
                        // unit-by-barcode flag and rate to insertProductIntoGridview. The false
                        // and 0 arguments are fixed on this path.
                        insertProductIntoGridview(LIstItemTemps, uomId, factor, strSearchKey, IsOfflineBarnodeReader, false, 0, uomByBarcode, tmpDiscPrecentRate);

                        // After insertion, focus moves to the row and column picked by
                        // SelectActiveRowAndColumn.
                        SelectActiveRowAndColumn();
                    }
                }
            }
        }
    }
}
