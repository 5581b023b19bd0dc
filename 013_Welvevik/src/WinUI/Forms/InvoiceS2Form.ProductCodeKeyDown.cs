/*
 * Handles key presses in the invoice grid's product-code editor: Insert opens a product search,
 * Delete is marked handled, F5 calls ChangeSpecification, and Return turns the typed or scanned
 * code into grid rows. On Return, a non-empty code on a row without a product is matched against
 * bills, scale receipts or the product tables. Which one is chosen depends on the kit string,
 * software settings, the code's length and its leading characters. Receipt and bill matches insert
 * their own rows and set one of the flag fields cleared at the start. A plain product match
 * instead reaches one shared insertProductIntoGridview call at the end, after the lookup order
 * used in every branch: main product code, then the ProductCode table, then the Pro_UOM table,
 * then a not-found path.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DTO;
using Welvevik.MODEL.DapperDATA;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceS2Form : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Runs on every key press in the product-code cell editor. The Insert, Delete and F5 tests
        /// come before the sender cast, so they act even when the sender is not a TextEdit. Only
        /// Return needs the editor's value. Each test is a separate if, but one key event can match
        /// at most one of them, because a KeyEventArgs carries a single KeyCode.
        /// </summary>
        private void repositoryItemTextEdit_ProductCode_KeyDown(object sender, KeyEventArgs e)
        {
            //---------------------------------------
            if (e.KeyCode == Keys.Insert)
            {
                // Insert calls SearchByAllProductCodeList and processing then goes on to the cast
                // below. No later step reacts to Insert, so after the cast the handler ends
                // without touching e.Handled.
                SearchByAllProductCodeList();
            }
            //---------------------------------------
            if (e.KeyCode == Keys.Delete)
            {
                // Delete is the only key here that is marked handled. Insert and F5 leave
                // e.Handled false, so the editor and the grid still receive those keys after this
                // handler.
                e.Handled = true;//برای اینکه ردیف پاک نشه
            }
            //---------------------------------------
            if (e.KeyCode == Keys.F5)
            {
                // F5 calls ChangeSpecification. As with Insert, the handler then reaches the cast
                // and the Return test below, and neither of them acts on F5.
                ChangeSpecification();
            }
            //---------------------------------------
            var barCodeEditTextBox = sender as TextEdit;
            // A sender that is not a TextEdit ends the handler here. By this point the Insert,
            // Delete and F5 actions above have already run for this key.
            if (barCodeEditTextBox == null) return;

            // Return is the only key that resolves a code. Everything below reads the editor's
            // EditValue, the text as typed, and not the grid cell's committed value.
            if (e.KeyCode == Keys.Return)
            {
                // Convert.ToString turns a null EditValue into an empty string. A null editor and
                // an empty editor therefore both end here, before any lookup or setting read.
                if (Convert.ToString(barCodeEditTextBox.EditValue) == "")//مورد 1
                {
                    return;
                }

                // The focused row is read as an InvoiceSItemGrid_DapperDATA. On the new-item row,
                // or on a row of another type, the cast gives null and the lookup goes on.
                var rowHandle = gridView1.GetRow(gridView1.FocusedRowHandle) as InvoiceSItemGrid_DapperDATA;
                // A row whose ProductId is above 0 is left alone. Pressing Return on a filled row
                // does not replace its product or add another one.
                if (rowHandle != null && rowHandle.ProductId > 0)//مورد 2
                {
                    return;
                }
                //----------------------------------------
                if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DontShowSearchProduct"))
                {
                    // Return is marked handled before any lookup. Every return below therefore
                    // leaves the key consumed, whether the code was found, rejected or failed with
                    // a message.
                    e.Handled = true;

                    // BarcodeStr is the editor text after SafeFarsiStr. Every prefix test,
                    // substring and lookup below uses this value, and so does the final insert,
                    // which receives it as the scanned code.
                    var BarcodeStr = SafeFarsiStr(Convert.ToString(barCodeEditTextBox.EditValue));
                    // These three start as new instances, not null. The lookup branches replace
                    // them. The final block reads Product_AnbarDATA and Pro_UOMDATA, and
                    // Pro_UOMDATA keeps this new instance unless a unit-conversion lookup replaced
                    // it.
                    var Product_AnbarDATA = new Product_AnbarDATA();
                    var productData = new ProductData();
                    var Pro_UOMDATA = new Pro_UOMDATA();

                    // These form fields keep their values between key presses, so each Return
                    // clears them before anything else. A branch that inserts a whole bill or
                    // receipt sets one of them. The check before the final insert then skips the
                    // single-product insert when any of them is true.
                    _HasTajmiDIGI = false;
                    _HasTajmiDIBAL = false;
                    _HasTajmiLSG = false;
                    _HasTajmiDIGI_MizanNet = false;
                    _HasTajmiRadin = false;
                    _HasRFIDRadinMKII = false;
                    _HazGhabzJamFlagCode = false;
                    _HazGhabzRFID = false;

                    #region دیجی - دیبال - رادین - اس ای دی آر - آی بی ای کاوه - ایساکو - ایساکوی

                    // fromPDPos is handed to insertProductIntoGridview. It becomes true only in
                    // the UseDijiBarCode branch, when the full text of an offline scale barcode
                    // matched a main product code after its code slice did not.
                    bool fromPDPos = false;//ایساکوی

                    // With UseBarCodeReader false, the outer else near the end runs only the plain
                    // product lookup. In that case the bill, RFID, store-barcode and scale formats
                    // below are never tried.
                    if (UseBarCodeReader == true)
                    {
                        #region فاکتور قبض

                        // Bill handling runs only when the kit string contains "Ghabz" after its
                        // first character. UseRFIDInGhabz chooses between two readings of the
                        // code: as an RFID value that can map to several bills, or as
                        // GhabzJamFlagCode followed by one bill id.
                        if (SplashForm._Kit.IndexOf("Ghabz") > 0)
                        {
                            if (UseRFIDInGhabz)
                            {
                                // FindGhabzIdListByRFIDValue can return several bill ids for one
                                // RFID value, and the list is kept in the myGhabzIdList field.
                                // Each id is loaded on its own.
                                myGhabzIdList = m_GhabzDA.FindGhabzIdListByRFIDValue(BarcodeStr);
                                for (int j = 0; j < myGhabzIdList.Count; j++)
                                {
                                    // GetGhabzSimpleById may return null for an id. Such ids are
                                    // skipped without a message, and the ids after them are still
                                    // tried.
                                    GhabzDATA myTmpGhabzDATA = m_GhabzDA.GetGhabzSimpleById(myGhabzIdList[j]);
                                    if (myTmpGhabzDATA != null)
                                    {
                                        // Each loaded bill is passed, with the current focused row
                                        // handle, to InsertProductsInGridXFromGhabzJamFlagCode,
                                        // which adds that bill's items to the grid.
                                        InsertProductsInGridXFromGhabzJamFlagCode(gridView1.FocusedRowHandle, myTmpGhabzDATA);
                                        _HazGhabzRFID = true;
                                    }
                                }
                                // If at least one bill was inserted, handling ends. If no bill
                                // matched, the code goes on to the RFID receipt check and the
                                // length-based formats below, so the same text can still resolve
                                // as a product code.
                                if (_HazGhabzRFID)
                                    return;
                            }
                            else
                            {
                                //فاکتور فروش می باشد
                                if (BarcodeStr.Length > 2 && BarcodeStr.Substring(0, 2) == GhabzJamFlagCode)
                                {
                                    // Everything after the two-character flag is read as the bill
                                    // id, for example flag + "1234" gives id 1234. A remainder
                                    // that is not digits, or that does not fit in a long, is
                                    // treated as an unknown bill id.
                                    long ghabzId;
                                    GhabzDATA myGhabzDATA = long.TryParse(BarcodeStr.Substring(2), out ghabzId)
                                        ? m_GhabzDA.GetGhabzSimpleById(ghabzId) : null;
                                    // Only a loaded bill sets _HazGhabzJamFlagCode and ends
                                    // handling. An unknown or unparsable id falls through to the
                                    // scale and product checks below with the flag false.
                                    if (myGhabzDATA != null)
                                    {
                                        InsertProductsInGridXFromGhabzJamFlagCode(gridView1.FocusedRowHandle, myGhabzDATA);
                                        _HazGhabzJamFlagCode = true;
                                    }
                                    else
                                        _HazGhabzJamFlagCode = false;
                                    if (_HazGhabzJamFlagCode)
                                        return;
                                }
                            }
                        }

                        #endregion

                        //------------------------

                        #region رادین -MKII - رسید

                        bool UseRFIDRadinMKII = m_SoftwareSettingDA.GetBoolByName("UseRFIDRadinMKII");
                        // RFID lookup of MKII receipts needs three things: "radin" in the kit
                        // string after its first character, the UseRFIDRadinMKII setting, and at
                        // least one Radin scale row with Model 1. It runs before the length tests,
                        // so codes of any length are tried.
                        if (SplashForm._Kit.IndexOf("radin") > 0 && UseRFIDRadinMKII == true && m_RadinScaleDA.FindDTO(" Where ISNULL(Model,0)= 1 ").Count > 0)
                        {
                            try
                            {
                                // GetInvoiceByRFID_MKII returns a list of receipt headers for the
                                // RFID value. An empty list leaves _HasRFIDRadinMKII false, and
                                // the code falls through to the formats below.
                                var myInvoiceHeaderListByRFID_MKII = m_ReceiptHeaderDA.GetInvoiceByRFID_MKII(BarcodeStr);
                                // myRadinMKiiRFIDListUSED is created on first use and keeps
                                // growing across key presses. It collects every MKII header
                                // inserted through an RFID value.
                                if (myRadinMKiiRFIDListUSED == null)
                                {
                                    myRadinMKiiRFIDListUSED = new System.Collections.Generic.List<RadinScale_MKIIInvoiceHeaderDATA>();
                                }
                                // The flag is cleared again here, so only headers inserted in this
                                // loop can end handling at the check below.
                                _HasRFIDRadinMKII = false;
                                for (int j = 0; j < myInvoiceHeaderListByRFID_MKII.Count; j++)
                                {
                                    RadinScale_MKIIInvoiceHeaderDATA myTmpInvoiceHeader = myInvoiceHeaderListByRFID_MKII[j];
                                    if (myTmpInvoiceHeader != null)
                                    {
                                        // Headers with no detail lines are skipped without a
                                        // message. They are not recorded as used and do not set
                                        // the flag.
                                        if (myTmpInvoiceHeader.TheMKIIInvoiceDetailList.Count > 0)
                                        {
                                            InsertProductsInGridXFromRadinMKIIRecieption(gridView1.FocusedRowHandle, myTmpInvoiceHeader);
                                            // A header is recorded only after its rows were
                                            // inserted, so the used list holds only headers that
                                            // produced grid rows.
                                            myRadinMKiiRFIDListUSED.Add(myInvoiceHeaderListByRFID_MKII[j]);
                                            _HasRFIDRadinMKII = true;
                                        }
                                    }
                                    else
                                    {
                                        // A null entry in the list shows a not-found error and
                                        // ends handling. This happens even if earlier entries of
                                        // the same list were already inserted.
                                        XtraMessageBox.Show("کاربر گرامی : \n\nاین فاکتور در جدول فروش ترازو یافت نشد ." + "\nدقت نمایید که تاریخ کامپیوتر و تاریخ ترازو با هم برابر باشد" + "\nو کنترل نمایید که نرم افزار واسط اجرا شده باشد ."
                                            , " ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        return;
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                // Any exception from the lookup or from an insert is shown as its
                                // message and ends handling, so the formats below are not tried.
                                XtraMessageBox.Show(ex.Message);
                                return;
                            }
                        }

                        #endregion

                        //------------------------

                        if (_HasRFIDRadinMKII)
                        {
                            // Once an RFID receipt was inserted, nothing else is tried for this
                            // code.
                            return;
                        }

                        // Codes of twelve or more characters go through the prefix-based formats.
                        // Shorter codes skip to the plain lookup in the else at the end of this
                        // block.
                        if (BarcodeStr.Length >= 12)//98/01/28----چون کد شماره قبض دارای 12 کاراکتر می باشد ------ اس ای دی آر هم 12 کاراکتر دارد
                        {
                            //----------------------------------- بارکد ایساکو (فروشگاهی)
                            if (BarcodeStr.Length >= 13 && ((BarcodeStr.Substring(0, 3).ToUpper() == "]C1") || (BarcodeStr.Substring(0, 3).ToUpper() == "چژ1")))
                            {
                                string productCode = BarcodeStr.Substring(3, 10);
                                // Only the main product code is searched for this form. The
                                // ProductCode and Pro_UOM fallbacks used by the other branches are
                                // not tried.
                                productData = m_ProductDA.GetSimpleByCode(productCode);

                                if (productData != null)
                                {
                                    // The store row is fetched by the product's AnbarId and
                                    // ProductId. Its ProductCode is then set to the ten-character
                                    // code before the row is inserted.
                                    Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(productData.AnbarId, productData.ProductId);
                                    Product_AnbarDATA.TheProduct.ProductCode = productCode;
                                    // This form inserts at once with the product's own UOMId, a
                                    // conversion factor of one and no weight, instead of going
                                    // through the shared insert at the end.
                                    insertProductIntoGridview(Product_AnbarDATA, Product_AnbarDATA.TheProduct.UOMId, decimal.One,
                                        productCode, fromPDPos, false, 0, false, 0, false, 0, 0);
                                    SelectActiveRowAndColumn();
                                }
                                else
                                {
                                    // An unknown code in this form gets a message, with no beep
                                    // and no offer to define the product.
                                    XtraMessageBox.Show(this, "کاربر گرامی : \n\nکد وارد شده بعنوان بارکد ایساکویی می باشد و در لیست کالاها تعریف نشده است");
                                }
                                // Handling ends here whether or not the product was found.
                                return;
                            }

                            #region فاکتور دیجی - دیبال

                            else if (UseDijiBarCode)
                            {
                                // Offline scale barcodes start with VaznFlagCode or FewFlagCode.
                                // Their product code is the slice at
                                // ScaleOfflineProductCodeStartIndex with length
                                // ScaleOfflineProductCodeLength. For example, with start 2 and
                                // length 5, a barcode whose characters 2 to 6 are "12345" looks up
                                // "12345".
                                if (BarcodeStr.Substring(0, 2) == VaznFlagCode || BarcodeStr.Substring(0, 2) == FewFlagCode)
                                {
                                    // Lookups run in this order: the slice as a main product code,
                                    // the full barcode as a main product code, the slice in the
                                    // ProductCode table, and finally the full barcode in the
                                    // Pro_UOM table.
                                    productData = m_ProductDA.GetSimpleByCode(BarcodeStr.Substring(ScaleOfflineProductCodeStartIndex, ScaleOfflineProductCodeLength));
                                    if (productData == null)
                                    {
                                        // A product whose main code equals the whole barcode is
                                        // used as found. This is the only place that sets
                                        // fromPDPos to true, at the else below.
                                        productData = m_ProductDA.GetSimpleByCode(BarcodeStr);
                                        if (productData == null)
                                        {
                                            // The ProductCode table is searched with the slice
                                            // again, not with the full barcode that the step above
                                            // used.
                                            ProductCodeDATA myProductCodeDATA = m_ProductCodeDA.GetByCode(
                                                BarcodeStr.Substring(ScaleOfflineProductCodeStartIndex, ScaleOfflineProductCodeLength));
                                            // A ProductCodeDATA with ProductId 0 is treated the
                                            // same as no row.
                                            if (myProductCodeDATA == null || myProductCodeDATA.ProductId == 0)
                                            {
                                                // Here the full barcode, not the slice, is looked up
                                                // as a unit-conversion code. A match supplies its
                                                // own unit, conversion factor and sale price to the
                                                // final insert.
                                                Pro_UOMDATA = m_Pro_UOMDA.GetByCode(BarcodeStr);
                                                if (Pro_UOMDATA == null || Pro_UOMDATA.Pro_UOMId == 0)
                                                {

                                                    // With SystemBeep on, urgent.wav is played from the
                                                    // application folder. Any playback error is
                                                    // swallowed, so a missing or unreadable file does
                                                    // not stop the not-found handling.
                                                    if (SystemBeep)
                                                    {
                                                        try
                                                        {
                                                            Player.SoundLocation = Application.StartupPath + "\\urgent.wav";
                                                            Player.Play();
                                                        }
                                                        catch (Exception) { }
                                                    }

                                                    //---------------------تعریف آنلاین محصول در صفحه صدور فاکتور فروش----------------------

                                                    if (SplashForm._Kit.IndexOf("SubServer") <= 0)
                                                    {
                                                        // Quick definition of a new product is offered only
                                                        // when the kit string does not contain "SubServer"
                                                        // after its first character, the current user has
                                                        // NewProduct1 or SuperVisor rights, and the
                                                        // ShowNewProductInInvoice setting is on.
                                                        if (HomePageForm.CurrentUser_Data.NewProduct1
                                                            || HomePageForm.CurrentUser_Data.SuperVisor)
                                                        {
                                                            // With the setting on, the handler returns after the
                                                            // question in every outcome. A No answer, a
                                                            // cancelled dialog and a successful definition all
                                                            // end at the return below.
                                                            if (m_SoftwareSettingDA.GetBoolByName("ShowNewProductInInvoice"))
                                                            {
                                                                if (
                                                                    XtraMessageBox.Show(this,
                                                                        "کاربر گرامی : \n\nکد وارد شده در لیست کالاها موجود نمی باشد . " +
                                                                        "\nآیا می خواهید این کد را تعریف نمایید ؟", "اخطار"
                                                                        , MessageBoxButtons.YesNo, MessageBoxIcon.Warning)
                                                                    == DialogResult.Yes)
                                                                {
                                                                    // In this branch the quick-define form receives the
                                                                    // product-code slice, not the whole scale barcode,
                                                                    // so the new product is defined under the code the
                                                                    // scale prints.
                                                                    var ProductQuikeDefineForm = new ProductQuikeDefineForm(
                                                                        BarcodeStr.Substring(
                                                                            ScaleOfflineProductCodeStartIndex,
                                                                            ScaleOfflineProductCodeLength));
                                                                    // Only an OK result with a Product_AnbarId above 0
                                                                    // loads the new store row. Any other result leaves
                                                                    // Product_AnbarDATA unchanged before the return.
                                                                    if (
                                                                        ProductQuikeDefineForm.ShowDialog() ==
                                                                        DialogResult.OK
                                                                        )
                                                                    {
                                                                        // A defined product's store row is loaded and the
                                                                        // grid's product list is rebuilt. No row is inserted
                                                                        // on this key press, because the return below
                                                                        // follows directly.
                                                                        if (
                                                                            ProductQuikeDefineForm.Product_AnbarId > 0
                                                                        )
                                                                        {
                                                                            Product_AnbarDATA =
                                                                                m_Product_AnbarDA
                                                                                    .GetByIdByDapper(
                                                                                        ProductQuikeDefineForm
                                                                                            .Product_AnbarId);
                                                                            // NewMode picks which list rebuild runs: a plain
                                                                            // rebuild for a new invoice, or one scoped to the
                                                                            // invoice being edited.
                                                                            if (NewMode)
                                                                            {
                                                                                RefreshNewModeProductListInRepositoryProductId();
                                                                            }
                                                                            else
                                                                            {
                                                                                // In edit mode the list is rebuilt for
                                                                                // my_SpeedInvoiceDATA's SpeedInvoiceId, so that
                                                                                // field must be loaded whenever the form is not in
                                                                                // NewMode.
                                                                                RefreshEditModeProductListInRepositoryProductId(my_SpeedInvoiceDATA.SpeedInvoiceId);
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                                return;
                                                            }
                                                        }
                                                        // Users without these rights, or with the setting
                                                        // off, get a plain not-found warning, and handling
                                                        // ends.
                                                        XtraMessageBox.Show(this, "کد یافت نشد", "اخطار",
                                                                            MessageBoxButtons.OK, MessageBoxIcon.Warning)
                                                                .ToString();
                                                        return;
                                                    } // end of SplashForm._Kit.IndexOf("SubServer") <= 0
                                                    //---------------------------------------------------------------------------------------
                                                    XtraMessageBox.Show(this, "کد یافت نشد", "اخطار",
                                                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                                    // When the kit string contains "SubServer" after its
                                                    // first character, no definition is offered, only
                                                    // the not-found warning.
                                                    return;
                                                }
                                                else
                                                {
                                                    // A unit-conversion row supplies only a ProductId,
                                                    // so the store id is fetched from the product before
                                                    // the store row is loaded.
                                                    var AnbarId = m_ProductDA.GetAnbarIdByProductId(Pro_UOMDATA.ProductId);

                                                    Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(AnbarId, Pro_UOMDATA.ProductId);
                                                }
                                            }
                                            else
                                            {
                                                // A ProductCode match supplies both AnbarId and
                                                // ProductId. The store row's ProductCode is set to
                                                // the slice, so the grid shows the scanned code and
                                                // not the product's main code.
                                                Product_AnbarDATA = m_Product_AnbarDA
                                                    .GetByAnbarIdProductIdByDapper(myProductCodeDATA.AnbarId, myProductCodeDATA.ProductId);
                                                Product_AnbarDATA.TheProduct.ProductCode =
                                                    BarcodeStr.Substring(ScaleOfflineProductCodeStartIndex, ScaleOfflineProductCodeLength);
                                            }
                                        }
                                        else
                                        {
                                            // The whole barcode matched a main product code, so
                                            // the store row comes from that product and fromPDPos
                                            // is passed as true to the final insert.
                                            fromPDPos = true;
                                            Product_AnbarDATA = m_Product_AnbarDA
                                                .GetByAnbarIdProductIdByDapper(productData.AnbarId, productData.ProductId);
                                        }
                                    }
                                    else
                                    {
                                        // The slice matched a main product code directly. Its
                                        // store row is used with the product's own code.
                                        Product_AnbarDATA = m_Product_AnbarDA
                                            .GetByAnbarIdProductIdByDapper(productData.AnbarId, productData.ProductId);
                                    }
                                }

                                //فاکتور تجمیع

                                else if ((UseTajmiOfDIGI == true || UseTajmiOfDIBAL == true || UseTajmiOfLSG == true || UseTajmiOfRadin == true))
                                {
                                    #region دیجی

                                    // The DIGI totals path needs UseTajmiOfDIGI on and
                                    // UseTajmiOfRadin off. It also excludes codes starting with
                                    // DIBALJamFlagCode or LSGJamFlagCode, so those reach their own
                                    // branches below.
                                    if (UseTajmiOfDIGI == true && UseTajmiOfRadin == false &&
                                        BarcodeStr.Substring(0, 2) != DIBALJamFlagCode && BarcodeStr.Substring(0, 2) != LSGJamFlagCode)//"13"
                                    {
                                        //ترازوهای دیجی
                                        bool Has = false;

                                        // FindDTO("") loads every MizanNet scale. The code's first
                                        // two characters are compared with each ScaleID as text,
                                        // so a match needs ScaleID.ToString() to be exactly those
                                        // two characters, for example scale 12 against "12".
                                        var myMizanNetScaleDAList = m_MizanNetScaleDA.FindDTO("");
                                        for (int i = 0; i < myMizanNetScaleDAList.Count; i++)
                                        {
                                            if (BarcodeStr.Substring(0, 2) == myMizanNetScaleDAList[i].ScaleID.ToString())
                                            {
                                                Has = true;
                                                break;
                                            }
                                        }

                                        // A first pair that names no MizanNet scale sends the code
                                        // to the plain lookup in the else below.
                                        if (Has)
                                        {
                                            // The scale number is characters 0-1 and the receipt
                                            // number characters 2-6. Example: a code starting
                                            // "1200345" gives scale 12 and receipt 345, since
                                            // Convert.ToInt32 drops leading zeros. A non-numeric
                                            // receipt slice throws here, before the try below.
                                            _ScaleNO_MizanNet = Convert.ToInt32(BarcodeStr.Substring(0, 2));
                                            _RecieptNO_MizanNet = Convert.ToInt32(BarcodeStr.Substring(2, 5));
                                            try
                                            {
                                                // The total and its detail rows are fetched by scale
                                                // and receipt number. Found rows go into the grid as
                                                // a batch, and _HasTajmiDIGI_MizanNet then blocks
                                                // the single-product insert at the end.
                                                var myMizanNetTotalDATA = m_MizanNetTotalDA.GetByScaleID_RecieptNo(_ScaleNO_MizanNet, _RecieptNO_MizanNet);

                                                if (myMizanNetTotalDATA != null)
                                                {
                                                    // A total with no detail lines shows a message
                                                    // and ends handling, so no product insert
                                                    // follows.
                                                    if (myMizanNetTotalDATA.TheMizanNetDetail.Count > 0)
                                                    {
                                                        InsertProductsInGridXFromDIGIMizanNetRecieption(gridView1.FocusedRowHandle, myMizanNetTotalDATA);
                                                        _HasTajmiDIGI_MizanNet = true;
                                                    }
                                                    else
                                                    {
                                                        XtraMessageBox.Show(this, "کاربر گرامی : \n\nاقلام فاکتور خالی است ."
                                                            , " ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                        return;
                                                    }
                                                }
                                                else
                                                {
                                                    // A missing total shows a not-found error and ends
                                                    // handling, so an unknown receipt is never tried as
                                                    // a product code.
                                                    XtraMessageBox.Show(this, "کاربر گرامی : \n\nاین فاکتور در جدول فروش ترازو یافت نشد ." +
                                                        "\nدقت نمایید که تاریخ کامپیوتر و تاریخ ترازو با هم برابر باشد" +
                                                        "\nو کنترل نمایید که سرویس میزان نت اجرا شده باشد ."
                                                        , " ", MessageBoxButtons.OK, MessageBoxIcon.Error);

                                                    return;
                                                }
                                            }
                                            catch (Exception ex) { XtraMessageBox.Show(ex.Message); return; }
                                        }
                                        else
                                        {
                                            // A code whose first pair is not a known scale is
                                            // treated as an ordinary code and goes through the
                                            // usual three-step lookup with the whole barcode.
                                            productData = m_ProductDA.GetSimpleByCode(BarcodeStr);
                                            if (productData == null)
                                            {
                                                // Unlike the offline scale branch, each step here
                                                // uses the whole barcode, so no slice settings are
                                                // involved.
                                                ProductCodeDATA myProductCodeDATA = m_ProductCodeDA.GetByCode(BarcodeStr);
                                                if (myProductCodeDATA == null || myProductCodeDATA.ProductId == 0)
                                                {
                                                    // A Pro_UOM match on the whole barcode gives the
                                                    // final insert its unit, conversion factor and sale
                                                    // price.
                                                    Pro_UOMDATA = m_Pro_UOMDA.GetByCode(BarcodeStr);
                                                    if (Pro_UOMDATA == null || Pro_UOMDATA.Pro_UOMId == 0)
                                                    {
                                                        // This not-found path works the same way as the one
                                                        // in the offline scale branch: optional beep, the
                                                        // same three conditions for quick definition, and a
                                                        // return in every case.
                                                        if (SystemBeep)
                                                        {
                                                            try
                                                            {
                                                                Player.SoundLocation = Application.StartupPath + "\\urgent.wav";
                                                                Player.Play();
                                                            }
                                                            catch (Exception) { }
                                                        }

                                                        //---------------------تعریف آنلاین محصول در صفحه صدور فاکتور فروش----------------------

                                                        if (SplashForm._Kit.IndexOf("SubServer") <= 0)
                                                        {
                                                            // Here the quick-define form receives the whole
                                                            // barcode, since no product-code slice exists in
                                                            // this branch.
                                                            if (HomePageForm.CurrentUser_Data.NewProduct1
                                                                || HomePageForm.CurrentUser_Data.SuperVisor)
                                                            {
                                                                if (m_SoftwareSettingDA.GetBoolByName(
                                                                    "ShowNewProductInInvoice"))
                                                                {
                                                                    if (
                                                                        XtraMessageBox
                                                                            .Show(this,
                                                                                "کاربر گرامی : \n\nکد وارد شده در لیست کالاها موجود نمی باشد . " +
                                                                                "\nآیا می خواهید این کد را تعریف نمایید ؟",
                                                                                "اخطار", MessageBoxButtons.YesNo,
                                                                                MessageBoxIcon.Warning) == DialogResult.Yes
                                                                    )
                                                                    {
                                                                        // A successful definition only loads the store row
                                                                        // and rebuilds the product list. The return below
                                                                        // follows, so the user has to enter the code again
                                                                        // to insert it.
                                                                        var ProductQuikeDefineForm =
                                                                            new ProductQuikeDefineForm(BarcodeStr);
                                                                        if (
                                                                            ProductQuikeDefineForm.ShowDialog() ==
                                                                            DialogResult.OK
                                                                            )
                                                                        {
                                                                            if (
                                                                                ProductQuikeDefineForm.Product_AnbarId >
                                                                                0)
                                                                            {
                                                                                Product_AnbarDATA =
                                                                                    m_Product_AnbarDA
                                                                                        .GetByIdByDapper(
                                                                                            ProductQuikeDefineForm
                                                                                                .Product_AnbarId);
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
                                                                    }

                                                                    // Reached after the Yes/No question whatever was
                                                                    // answered, so handling never goes on to the final
                                                                    // insert from here.
                                                                    return;
                                                                }
                                                            }
                                                            XtraMessageBox.Show(this, "کد یافت نشد", "اخطار",
                                                                MessageBoxButtons.OK, MessageBoxIcon.Warning).ToString();
                                                            return;
                                                        } // end of SplashForm._Kit.IndexOf("SubServer") <= 0
                                                        // Reached only on a kit that contains "SubServer"
                                                        // after its first character, where quick definition
                                                        // is never offered.
                                                        XtraMessageBox.Show(this, "کد یافت نشد", "اخطار",
                                                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                                        return;

                                                    }
                                                    else //کد یافت شده در جدول تبدیل واحد تعریف شده
                                                    {
                                                        // The store id is taken from the product that the
                                                        // unit-conversion row points to.
                                                        var AnbarId = m_ProductDA.GetAnbarIdByProductId(Pro_UOMDATA.ProductId);

                                                        Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(AnbarId, Pro_UOMDATA.ProductId);
                                                    }
                                                }
                                                else //BarcodeStr کد وارد شده بارکد کالا و پیدا شده باشد
                                                {
                                                    // The alternate code's store row gets the scanned
                                                    // barcode as ProductCode, so the grid shows the code
                                                    // that was entered.
                                                    Product_AnbarDATA = m_Product_AnbarDA
                                                        .GetByAnbarIdProductIdByDapper(myProductCodeDATA.AnbarId, myProductCodeDATA.ProductId);
                                                    Product_AnbarDATA.TheProduct.ProductCode = BarcodeStr;
                                                }
                                            }
                                            else
                                            {
                                                // A main product code match keeps the product's own
                                                // code and the default unit at the final insert.
                                                Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(productData.AnbarId, productData.ProductId);
                                            }
                                        }
                                    }

                                    #endregion

                                    #region رادین

                                    else if (UseTajmiOfDIGI == false && UseTajmiOfRadin == true &&
                                        BarcodeStr.Substring(0, 2) != DIBALJamFlagCode && BarcodeStr.Substring(0, 2) != LSGJamFlagCode && BarcodeStr.Length >= 15)
                                    {
                                        // With RADINOfflineJustTotalPrice on, the whole barcode
                                        // goes to InsertToGridxFromRADINOffline and handling ends
                                        // before any scale table is read.
                                        if (m_SoftwareSettingDA.GetBoolByName("RADINOfflineJustTotalPrice"))
                                        {
                                            InsertToGridxFromRADINOffline(BarcodeStr);
                                            return;
                                        }

                                        // _Has marks a Model 0 scale match and _HasMKII a Model 1
                                        // match. At most one of them ends up true.
                                        bool _Has = false;
                                        bool _HasMKII = false;
                                        // Scales with Model 0 and with Model 1 are loaded as two
                                        // separate lists. The code's characters 13-14 are the
                                        // workstation number checked against both.
                                        var myRadinScaleDAList = m_RadinScaleDA.FindDTO(" Where ISNULL(Model,0)= 0 ");
                                        var myRadinScaleMKII_DAList = m_RadinScaleDA.FindDTO(" Where ISNULL(Model,0)= 1 ");

                                        for (int i = 0; i < myRadinScaleDAList.Count; i++)
                                        {
                                            // The workstation slice is parsed once per scale. The
                                            // fifteen-character minimum in the branch condition
                                            // keeps it in range, but a non-numeric slice throws
                                            // here, outside any try.
                                            if (Convert.ToInt32(BarcodeStr.Substring(13, 2)) == myRadinScaleDAList[i].Workstation_number)
                                            {
                                                _Has = true;
                                                break;
                                            }
                                        }

                                        // MKII scales are searched only when no Model 0 scale has
                                        // this workstation number, so a number present in both
                                        // lists resolves to Model 0.
                                        if (!_Has)
                                        {
                                            for (int i = 0; i < myRadinScaleMKII_DAList.Count; i++)
                                            {
                                                if (Convert.ToInt32(BarcodeStr.Substring(13, 2)) == myRadinScaleMKII_DAList[i].Workstation_number)
                                                {
                                                    _HasMKII = true;
                                                    break;
                                                }
                                            }
                                        }

                                        // With a Model 0 match the receipt is read from the scale
                                        // tables and inserted as a batch, subject to the repeat
                                        // rules below.
                                        if (_Has)
                                        {
                                            // Layout: characters 0-6 are the serial, 7-10 the
                                            // receipt and 13-14 the workstation, and characters
                                            // 11-12 are not read. Example: "000123400560003" gives
                                            // serial 1234, receipt 56, workstation 3.
                                            _Serial_noInRadin = Convert.ToInt32(BarcodeStr.Substring(0, 7));
                                            _Receipt_noInRadin = Convert.ToInt32(BarcodeStr.Substring(7, 4));
                                            _Workstation_number = Convert.ToInt32(BarcodeStr.Substring(13, 2));
                                            try
                                            {
                                                // RepeatedRadinInvoiceList is created on first use
                                                // and lives with the form, so it remembers every
                                                // Radin receipt inserted since it was created.
                                                if (RepeatedRadinInvoiceList == null)
                                                {
                                                    RepeatedRadinInvoiceList = new System.Collections.Generic.List<RepeatedRadinInvoiceDTO>();
                                                }

                                                // The header is fetched by serial, receipt and
                                                // workstation number, so the same serial and receipt
                                                // from two workstations are separate receipts.
                                                var myRecieptHeaderDATA = m_ReceiptHeaderDA.GetByReceipt_no_Serial_no(_Serial_noInRadin, _Receipt_noInRadin, _Workstation_number);
                                                // With DontAllowRepeatedRadinInvoice off, the header
                                                // is inserted at once without the null, empty,
                                                // BeforeScaned or repeat checks, and the receipt is
                                                // still added to the repeat list.
                                                if (!m_SoftwareSettingDA.GetBoolByName("DontAllowRepeatedRadinInvoice"))//اگر امکان پانزده رقمی کردن فاکتور روی ترازو وجود نداشته باشد از این تنظیم استفاده می شود
                                                {
                                                    InsertProductsInGridXFromRadinRecieption(gridView1.FocusedRowHandle, myRecieptHeaderDATA);
                                                    _HasTajmiRadin = true;
                                                    var tmpRepeatedRadinInvoice = new RepeatedRadinInvoiceDTO();
                                                    tmpRepeatedRadinInvoice.Serial_noInRadin = _Serial_noInRadin;
                                                    tmpRepeatedRadinInvoice.Receipt_noInRadin = _Receipt_noInRadin;
                                                    tmpRepeatedRadinInvoice.Workstation_number = _Workstation_number;
                                                    RepeatedRadinInvoiceList.Add(tmpRepeatedRadinInvoice);
                                                }
                                                else
                                                {
                                                    // With the setting on, the receipt must exist, have
                                                    // detail lines, not be marked BeforeScaned, and not
                                                    // be in RepeatedRadinInvoiceList. Each failed check
                                                    // shows an error and ends handling.
                                                    if (myRecieptHeaderDATA != null)
                                                    {
                                                        if (myRecieptHeaderDATA.TheReceiptDetail.Count > 0)
                                                        {
                                                            // BeforeScaned is read from the fetched header and
                                                            // is checked separately from this form's own repeat
                                                            // list.
                                                            if (!myRecieptHeaderDATA.BeforeScaned)
                                                            {
                                                                bool IsRepeated = false;
                                                                // Repeats are matched on the full triple. For
                                                                // example, serial 1234 and receipt 56 from
                                                                // workstation 4 is not a repeat of the same pair
                                                                // from workstation 3.
                                                                for (int j = 0; j < RepeatedRadinInvoiceList.Count; j++)
                                                                {
                                                                    if (_Serial_noInRadin == RepeatedRadinInvoiceList[j].Serial_noInRadin
                                                                    && _Receipt_noInRadin == RepeatedRadinInvoiceList[j].Receipt_noInRadin
                                                                    && _Workstation_number == RepeatedRadinInvoiceList[j].Workstation_number)
                                                                    {
                                                                        IsRepeated = true;
                                                                        break;
                                                                    }
                                                                }
                                                                // A new receipt is inserted and then added to the
                                                                // list, so scanning it again in this form is refused
                                                                // by the loop above.
                                                                if (!IsRepeated)
                                                                {
                                                                    InsertProductsInGridXFromRadinRecieption(gridView1.FocusedRowHandle, myRecieptHeaderDATA);
                                                                    _HasTajmiRadin = true;

                                                                    var tmpRepeatedRadinInvoice = new RepeatedRadinInvoiceDTO();
                                                                    tmpRepeatedRadinInvoice.Serial_noInRadin = _Serial_noInRadin;
                                                                    tmpRepeatedRadinInvoice.Receipt_noInRadin = _Receipt_noInRadin;
                                                                    tmpRepeatedRadinInvoice.Workstation_number = _Workstation_number;
                                                                    RepeatedRadinInvoiceList.Add(tmpRepeatedRadinInvoice);
                                                                }
                                                                else
                                                                {
                                                                    // A receipt already in this form's list is refused
                                                                    // with a repeat message, and nothing is inserted.
                                                                    XtraMessageBox.Show(this, "کاربر گرامی : \n\nاین فاکتور قبلا ثبت شده است ." +
                                                                    "\nنمی توانید فاکتور تکراری ثبت نمایید ."
                                                                    , " ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                                    return;
                                                                }


                                                            }
                                                            else
                                                            {
                                                                // A header already marked BeforeScaned gets the same
                                                                // repeat message, even when this form's list does
                                                                // not contain it.
                                                                XtraMessageBox.Show(this, "کاربر گرامی : \n\nاین فاکتور قبلا ثبت شده است ." +
                                                                "\nنمی توانید فاکتور تکراری ثبت نمایید ."
                                                                , " ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                                return;

                                                            }



                                                        }
                                                        else
                                                        {
                                                            // A receipt with no detail lines is reported as
                                                            // empty and not inserted.
                                                            XtraMessageBox.Show(this, "کاربر گرامی : \n\nاقلام فاکتور خالی است ."
                                                                , " ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                            return;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // A missing header shows a not-found error and ends
                                                        // handling, so the code is not retried as a product
                                                        // code.
                                                        XtraMessageBox.Show(this, "کاربر گرامی : \n\nاین فاکتور در جدول فروش ترازو یافت نشد ." +
                                                        "\nدقت نمایید که تاریخ کامپیوتر و تاریخ ترازو با هم برابر باشد" +
                                                        "\nو کنترل نمایید که نرم افزار واسط اجرا شده باشد ."
                                                        , " ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                        return;
                                                    }
                                                }
                                            }
                                            catch (Exception ex) { XtraMessageBox.Show(ex.Message); return; }
                                        }
                                        else if (_HasMKII)
                                        {
                                            // MKII receipts use the same serial and receipt
                                            // slices. The lookup below does not take a workstation
                                            // number, and _Workstation_number keeps its earlier
                                            // value.
                                            _Serial_noInRadin = Convert.ToInt32(BarcodeStr.Substring(0, 7));
                                            _Receipt_noInRadin = Convert.ToInt32(BarcodeStr.Substring(7, 4));

                                            try
                                            {
                                                // The MKII header is fetched by serial and receipt
                                                // only. Exceptions are shown as their message and
                                                // end handling.
                                                var myInvoiceHeader = m_ReceiptHeaderDA.GetByReceipt_no_Serial_no_MKII(_Serial_noInRadin, _Receipt_noInRadin);
                                                if (myInvoiceHeader != null)
                                                {
                                                    // An MKII header with no detail lines shows no
                                                    // message and leaves _HasTajmiRadin false.
                                                    if (myInvoiceHeader.TheMKIIInvoiceDetailList.Count > 0)
                                                    {
                                                        InsertProductsInGridXFromRadinMKIIRecieption(gridView1.FocusedRowHandle, myInvoiceHeader);
                                                        _HasTajmiRadin = true;
                                                    }
                                                }
                                                else
                                                {
                                                    // A missing MKII header shows a not-found error and
                                                    // ends handling.
                                                    XtraMessageBox.Show("کاربر گرامی : \n\nاین فاکتور در جدول فروش ترازو یافت نشد ." +
                                                    "\nدقت نمایید که تاریخ کامپیوتر و تاریخ ترازو با هم برابر باشد" +
                                                    "\nو کنترل نمایید که نرم افزار واسط اجرا شده باشد ."
                                                    , " ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                    return;
                                                }
                                            }
                                            catch (Exception ex) { XtraMessageBox.Show(ex.Message); return; }
                                        }
                                        else
                                        {
                                            // A workstation number that matches no Radin scale
                                            // shows a hint to check the scale number in the Radin
                                            // scale list. The code is then still looked up as an
                                            // ordinary product code.
                                            XtraMessageBox.Show(this, "کاربر گرامی : \n\n" +
                                                "در لیست ترازوهای تعریف شده رادین ، از مسیر پرونده/ ترازوی رادین " +
                                                "، شماره دستگاه ترازو را کنترل نمایید"
                                                , " ", MessageBoxButtons.OK, MessageBoxIcon.Error);

                                            // This fallback runs after the hint was closed, with
                                            // the same three-step lookup as the other branches.
                                            productData = m_ProductDA.GetSimpleByCode(BarcodeStr);
                                            if (productData == null)
                                            {
                                                ProductCodeDATA myProductCodeDATA = m_ProductCodeDA.GetByCode(BarcodeStr);
                                                if (myProductCodeDATA == null || myProductCodeDATA.ProductId == 0)
                                                {
                                                    Pro_UOMDATA = m_Pro_UOMDA.GetByCode(BarcodeStr);
                                                    if (Pro_UOMDATA == null || Pro_UOMDATA.Pro_UOMId == 0)
                                                    {
                                                        if (SystemBeep)
                                                        {
                                                            try
                                                            {
                                                                Player.SoundLocation = Application.StartupPath + "\\urgent.wav";
                                                                Player.Play();
                                                            }
                                                            catch (Exception) { }
                                                        }

                                                        //---------------------تعریف آنلاین محصول در صفحه صدور فاکتور فروش----------------------

                                                        if (SplashForm._Kit.IndexOf("SubServer") <= 0)
                                                        {
                                                            if (HomePageForm.CurrentUser_Data.NewProduct1
                                                                || HomePageForm.CurrentUser_Data.SuperVisor)
                                                            {
                                                                if (m_SoftwareSettingDA.GetBoolByName(
                                                                    "ShowNewProductInInvoice"))
                                                                {
                                                                    if (
                                                                        XtraMessageBox
                                                                            .Show(this,
                                                                                "کاربر گرامی : \n\nکد وارد شده در لیست کالاها موجود نمی باشد . " +
                                                                                "\nآیا می خواهید این کد را تعریف نمایید ؟",
                                                                                "اخطار", MessageBoxButtons.YesNo,
                                                                                MessageBoxIcon.Warning) == DialogResult.Yes
                                                                    )
                                                                    {
                                                                        // As in the other branches, the quick-define form
                                                                        // gets the whole barcode, and the return after the
                                                                        // question follows in every case.
                                                                        var ProductQuikeDefineForm =
                                                                            new ProductQuikeDefineForm(BarcodeStr);
                                                                        if (
                                                                            ProductQuikeDefineForm.ShowDialog() ==
                                                                            DialogResult.OK
                                                                            )
                                                                        {
                                                                            if (
                                                                                ProductQuikeDefineForm.Product_AnbarId >
                                                                                0)
                                                                            {
                                                                                Product_AnbarDATA =
                                                                                    m_Product_AnbarDA
                                                                                        .GetByIdByDapper(
                                                                                            ProductQuikeDefineForm
                                                                                                .Product_AnbarId);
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
                                                                    }

                                                                    // Ends handling after the question, whether or not a
                                                                    // product was defined.
                                                                    return;
                                                                }
                                                            }
                                                            XtraMessageBox.Show(this, "کد یافت نشد", "اخطار",
                                                                                MessageBoxButtons.OK, MessageBoxIcon.Warning)
                                                                .ToString();
                                                            return;
                                                        } // end of SplashForm._Kit.IndexOf("SubServer") <= 0
                                                        XtraMessageBox.Show(this, "کد یافت نشد", "اخطار",
                                                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                                        return;

                                                    }
                                                    else //کد یافت شده در جدول تبدیل واحد تعریف شده
                                                    {
                                                        // A unit-conversion match is resolved to its
                                                        // product's store row here, and its unit and price
                                                        // are applied at the final insert.
                                                        var AnbarId = m_ProductDA.GetAnbarIdByProductId(Pro_UOMDATA.ProductId);

                                                        Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(AnbarId, Pro_UOMDATA.ProductId);

                                                    }
                                                }
                                                else //BarcodeStr کد وارد شده بارکد کالا و پیدا شده باشد
                                                {
                                                    // The store row's ProductCode is overwritten with
                                                    // the scanned barcode after an alternate-code match.
                                                    Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(myProductCodeDATA.AnbarId, myProductCodeDATA.ProductId);
                                                    Product_AnbarDATA.TheProduct.ProductCode = BarcodeStr;
                                                }
                                            }
                                            else
                                            {
                                                // A main code match uses the store row as fetched.
                                                Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(productData.AnbarId, productData.ProductId);
                                            }
                                        }
                                    }
                                    #endregion

                                    #region دیبال

                                    else if (BarcodeStr.Substring(0, 2) == DIBALJamFlagCode)
                                    {
                                        //خاصیت تجمیع ترازوی دیبال
                                        if (SplashForm._Kit.IndexOf("dibal") >= 0)
                                        {
                                            // Four settings give the positions of the receipt and
                                            // scale numbers. A value of 0 from GetIdByName is
                                            // replaced by a default that depends on
                                            // UseDibaService.
                                            int DIBALRecieptNOStartIndex = m_SoftwareSettingDA.GetIdByName("DIBALRecieptNOStartIndex");
                                            int DIBALRecieptNOLength = m_SoftwareSettingDA.GetIdByName("DIBALRecieptNOLength");
                                            int DIBALScaleNOStartIndex = m_SoftwareSettingDA.GetIdByName("DIBALScaleNOStartIndex");
                                            int DIBALScaleNOLength = m_SoftwareSettingDA.GetIdByName("DIBALScaleNOLength");

                                            if (UseDibaService)
                                            {
                                                //در این تابع به جهت بهترین سرعت 
                                                //هیچ تبدیل از مهر تاریخ نداشتیم تا 
                                                //دیبال مشکلی نداشته باشد
                                                if (DIBALRecieptNOStartIndex == 0)
                                                    DIBALRecieptNOStartIndex = 13;
                                                if (DIBALRecieptNOLength == 0)
                                                    DIBALRecieptNOLength = 5;
                                                if (DIBALScaleNOStartIndex == 0)
                                                    DIBALScaleNOStartIndex = 18;
                                                if (DIBALScaleNOLength == 0)
                                                    DIBALScaleNOLength = 2;
                                            }
                                            else
                                            {//مقادیر قبلی بدون سرویس دیبایی
                                                // Without the service the defaults are receipt at 12
                                                // with length 4 and scale at 16 with length 2, so an
                                                // 18-character barcode fits exactly, with characters
                                                // 12-15 as receipt and 16-17 as scale.
                                                if (DIBALRecieptNOStartIndex == 0)
                                                    DIBALRecieptNOStartIndex = 12;
                                                if (DIBALRecieptNOLength == 0)
                                                    DIBALRecieptNOLength = 4;
                                                if (DIBALScaleNOStartIndex == 0)
                                                    DIBALScaleNOStartIndex = 16;
                                                if (DIBALScaleNOLength == 0)
                                                    DIBALScaleNOLength = 2;
                                            }

                                            try
                                            {
                                                // A barcode shorter than the configured start plus
                                                // length, or a slice that is not numeric, throws here.
                                                // The catch below shows the error and ends handling.
                                                _RecieptNO_DIBAL = Convert.ToInt32(BarcodeStr.Substring(DIBALRecieptNOStartIndex, DIBALRecieptNOLength));
                                                _ScaleNO_DIBAL = Convert.ToInt32(BarcodeStr.Substring(DIBALScaleNOStartIndex, DIBALScaleNOLength));
                                                if (UseDibaService)
                                                {
                                                    //ایجاد تاریخ امروز به تفکیک سال و ماه و روز جداگانه
                                                    string theShamsiDateTimeToday = m_CommonDA.MiladiToShamsi(System.DateTime.Now);

                                                    // ActiveRepeatEndBarcodeOfDibaService is passed as
                                                    // the last argument. Any rows found are inserted as
                                                    // a batch through
                                                    // InsertProductsInGridXFromDIBALRecieptionByDibaService.
                                                    var myDibalSaleDATAList = m_DibalScaleDA.GetByScalNoANDRecieptNo(_ScaleNO_DIBAL
                                                        , _RecieptNO_DIBAL, theShamsiDateTimeToday, ActiveRepeatEndBarcodeOfDibaService);
                                                    // An empty result does not fall back to a product
                                                    // lookup. It ends in either the repeat message or
                                                    // the not-found message below.
                                                    if (myDibalSaleDATAList.Count > 0)
                                                    {
                                                        InsertProductsInGridXFromDIBALRecieptionByDibaService(gridView1.FocusedRowHandle, myDibalSaleDATAList);
                                                        _HasTajmiDIBAL = true;
                                                    }
                                                    else
                                                    {
                                                        //بررسی امکان استفاده از بارکد تکراری
                                                        if (!ActiveRepeatEndBarcodeOfDibaService)
                                                        {
                                                            // When repeats are not allowed and the first query
                                                            // found nothing, the query is run again with the
                                                            // flag true. Rows found this time mean the barcode
                                                            // was already used, so a repeat message replaces the
                                                            // not-found one.
                                                            var temp_myDibalSaleDATAList = m_DibalScaleDA.GetByScalNoANDRecieptNo(_ScaleNO_DIBAL
                                                                , _RecieptNO_DIBAL, theShamsiDateTimeToday, true);
                                                            // The second query's rows only decide which message
                                                            // is shown. They are never inserted.
                                                            if (temp_myDibalSaleDATAList.Count > 0)
                                                            {
                                                                XtraMessageBox.Show(this,
                                                                        "کاربر گرامی :\n\nاین بارکد قبلا استفاده شده است و طبق تنظیمات نرم افزار ، " +
                                                                        "\nشما نمی توانید از بارکد تکراری استفاده نمایید");
                                                                return;
                                                            }
                                                        }

                                                        // With repeats allowed, or with no earlier use
                                                        // found, the sale is reported as not found and
                                                        // handling ends.
                                                        XtraMessageBox.Show(this, "کاربر گرامی : \n\nاین فاکتور در جدول فروش ترازو یافت نشد ." +
                                                            "\nدقت نمایید که تاریخ کامپیوتر و تاریخ ترازو با هم برابر باشد"
                                                            , " ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                        return;
                                                    }
                                                }
                                                else
                                                {
                                                    // Without the service, the date string drops its
                                                    // first two characters before the query, and the
                                                    // lookup goes to m_DibalScaleSalesDA instead of
                                                    // m_DibalScaleDA.
                                                    var theShamsiDateTimeToday = m_CommonDA.MiladiToShamsi(System.DateTime.Now).Substring(2);
                                                    var myDibalSaleDATAList = m_DibalScaleSalesDA.GetByScalNoANDRecieptNo(_ScaleNO_DIBAL, _RecieptNO_DIBAL, theShamsiDateTimeToday);

                                                    // Found rows are inserted through
                                                    // InsertProductsInGridXFromDIBALRecieption. No
                                                    // repeat check is made in this path.
                                                    if (myDibalSaleDATAList.Count > 0)
                                                    {
                                                        InsertProductsInGridXFromDIBALRecieption(gridView1.FocusedRowHandle, myDibalSaleDATAList);
                                                        _HasTajmiDIBAL = true;
                                                    }
                                                    else
                                                    {
                                                        XtraMessageBox.Show(this, "کاربر گرامی : \n\nاین فاکتور در جدول فروش ترازو یافت نشد ." +
                                                            "\nدقت نمایید که تاریخ کامپیوتر و تاریخ ترازو با هم برابر باشد" +
                                                            "\nو همچنین شماره ترازو در نرم افزار واسط و ترازو همسان تعریف شده باشد" +
                                                            "\nسه رقم آخر بارکد انتهایی ترازو ، همان شماره ترازو می باشد" +
                                                            "\nو چهار رقم قبل از شماره ترازو ، همان شماره رسید می باشد " +
                                                            "\n\nنکته : تعداد کل ارقام بارکد تجمیع 18 رقم باید باشد"
                                                            , " ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                        return;
                                                    }
                                                }
                                            }
                                            catch (Exception ex) { XtraMessageBox.Show(ex.Message); return; }
                                        }
                                        else
                                        {
                                            // A code with the DIBAL flag on a kit without "dibal"
                                            // gets a warning and handling ends. This test uses >=
                                            // 0, so a match at the very start of the kit string
                                            // counts.
                                            XtraMessageBox.Show(this, "کاربر گرامی : \n\nجهت استفاده از خاصیت تجمیع و آنلاین ترازوی دیبال ، " +
                                                "لطفا کیت مربوطه را از شرکت آریا سیستم خریداری نمایید."
                                                , " ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                            return;
                                        }
                                    }

                                    #endregion

                                    #region لاکسونگ
                                    else if (BarcodeStr.Substring(0, 2) == LSGJamFlagCode)
                                    {
                                        //خاصیت تجمیع ترازوی LSG
                                        if (SplashForm._Kit.IndexOf("SadrLSG") >= 0)
                                        {
                                            // The whole barcode is the key for the SADR detail
                                            // rows. Any rows found are inserted as a batch and set
                                            // _HasTajmiLSG.
                                            var theMyDetailList = m_SADR_DetailDA.GetByTotalBarcode(BarcodeStr);
                                            if (theMyDetailList.Count > 0)
                                            {
                                                InsertProductsInGridXFromSADR_LSGScaleRecieption(gridView1.FocusedRowHandle, theMyDetailList);
                                                _HasTajmiLSG = true;
                                            }
                                            else
                                            {
                                                // No matching rows shows a not-found error and ends
                                                // handling, without a product lookup.
                                                XtraMessageBox.Show(this, "کاربر گرامی : \n\nاین فاکتور در جدول فروش ترازو یافت نشد ." +
                                                    "\nدقت نمایید که نرم افزار واسط بر روی کامپیوتر سرور در حال اجرا باشد"
                                                    , " ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                return;
                                            }
                                        }
                                        else
                                        {
                                            // A kit without "SadrLSG" gets a warning, and the
                                            // LSG-flagged code is not looked up as a product.
                                            XtraMessageBox.Show(this, "کاربر گرامی : \n\nجهت استفاده از خاصیت تجمیع و آنلاین ترازوی LSG ، " +
                                                "لطفا کیت مربوطه را از شرکت آریا سیستم خریداری نمایید."
                                                , " ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                            return;
                                        }
                                    }
                                    #endregion

                                    #region برای تجمیع ترازوهای آتک ایران و رادین و دیجی - دیبال
                                    else
                                    {
                                        // With a totals feature on but no branch above matching,
                                        // the code falls back to the ordinary three-step lookup
                                        // with the whole barcode.
                                        productData = m_ProductDA.GetSimpleByCode(BarcodeStr);
                                        if (productData == null)
                                        {
                                            // A ProductCode row with ProductId 0 is treated as
                                            // missing and leads on to the Pro_UOM lookup.
                                            ProductCodeDATA myProductCodeDATA = m_ProductCodeDA.GetByCode(BarcodeStr);
                                            if (myProductCodeDATA == null || myProductCodeDATA.ProductId == 0)
                                            {
                                                Pro_UOMDATA = m_Pro_UOMDA.GetByCode(BarcodeStr);
                                                if (Pro_UOMDATA == null || Pro_UOMDATA.Pro_UOMId == 0)
                                                {
                                                    // This beep and the quick-define offer below follow
                                                    // the same rules as in the DIGI and Radin fallbacks.
                                                    if (SystemBeep)
                                                    {
                                                        try
                                                        {
                                                            Player.SoundLocation = Application.StartupPath + "\\urgent.wav";
                                                            Player.Play();
                                                        }
                                                        catch (Exception) { }
                                                    }

                                                    //---------------------تعریف آنلاین محصول در صفحه صدور فاکتور فروش----------------------

                                                    if (SplashForm._Kit.IndexOf("SubServer") <= 0)
                                                    {
                                                        if (HomePageForm.CurrentUser_Data.NewProduct1
                                                            || HomePageForm.CurrentUser_Data.SuperVisor)
                                                        {
                                                            if (m_SoftwareSettingDA.GetBoolByName(
                                                                "ShowNewProductInInvoice"))
                                                            {
                                                                if (
                                                                    XtraMessageBox
                                                                        .Show(this,
                                                                            "کاربر گرامی : \n\nکد وارد شده در لیست کالاها موجود نمی باشد . " +
                                                                            "\nآیا می خواهید این کد را تعریف نمایید ؟",
                                                                            "اخطار", MessageBoxButtons.YesNo,
                                                                            MessageBoxIcon.Warning) == DialogResult.Yes)
                                                                {
                                                                    // The quick-define form gets the whole barcode. Its
                                                                    // result only reloads the store row and the product
                                                                    // list before the return.
                                                                    var ProductQuikeDefineForm =
                                                                        new ProductQuikeDefineForm(BarcodeStr);
                                                                    if (
                                                                        ProductQuikeDefineForm.ShowDialog() ==
                                                                        DialogResult.OK
                                                                        )
                                                                    {
                                                                        if (
                                                                            ProductQuikeDefineForm.Product_AnbarId >
                                                                            0)
                                                                        {
                                                                            Product_AnbarDATA =
                                                                                m_Product_AnbarDA
                                                                                    .GetByIdByDapper(
                                                                                        ProductQuikeDefineForm
                                                                                            .Product_AnbarId);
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
                                                                }

                                                                // Every answer to the question ends handling here.
                                                                return;
                                                            }
                                                        }
                                                        XtraMessageBox.Show(this, "کد یافت نشد", "اخطار",
                                                                            MessageBoxButtons.OK, MessageBoxIcon.Warning)
                                                            .ToString();
                                                        return;
                                                    } // end of SplashForm._Kit.IndexOf("SubServer") <= 0
                                                    XtraMessageBox.Show(this, "کد یافت نشد", "اخطار",
                                                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                                    return;

                                                }
                                                else //کد یافت شده در جدول تبدیل واحد تعریف شده
                                                {
                                                    // The product's AnbarId is read first, because a
                                                    // unit-conversion row carries only the ProductId.
                                                    var AnbarId = m_ProductDA.GetAnbarIdByProductId(Pro_UOMDATA.ProductId);

                                                    Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(AnbarId, Pro_UOMDATA.ProductId);
                                                }
                                            }
                                            else //BarcodeStr کد وارد شده بارکد کالا و پیدا شده باشد
                                            {
                                                Product_AnbarDATA = m_Product_AnbarDA
                                                    .GetByAnbarIdProductIdByDapper(myProductCodeDATA.AnbarId, myProductCodeDATA.ProductId);
                                                Product_AnbarDATA.TheProduct.ProductCode = BarcodeStr;
                                            }
                                        }
                                        else
                                        {
                                            // A main code match goes on to the final insert with
                                            // the product's default unit.
                                            Product_AnbarDATA = m_Product_AnbarDA
                                                .GetByAnbarIdProductIdByDapper(productData.AnbarId, productData.ProductId);
                                        }
                                    }
                                    #endregion
                                }
                            }

                            #endregion

                            #region برای تجمیع ترازوهای آتک ایران و رادین و دیجی - دیبال

                            else
                            {
                                // Codes of twelve or more characters that are neither a store
                                // barcode nor handled by the UseDijiBarCode branch take the
                                // ordinary lookup.
                                productData = m_ProductDA.GetSimpleByCode(BarcodeStr);
                                if (productData == null)
                                {
                                    ProductCodeDATA myProductCodeDATA = m_ProductCodeDA.GetByCode(BarcodeStr);
                                    if (myProductCodeDATA == null || myProductCodeDATA.ProductId == 0)
                                    {
                                        Pro_UOMDATA = m_Pro_UOMDA.GetByCode(BarcodeStr);
                                        if (Pro_UOMDATA == null || Pro_UOMDATA.Pro_UOMId == 0)
                                        {
                                            // Same beep and quick-define path as the other
                                            // branches, with the whole barcode passed to the form.
                                            if (SystemBeep)
                                            {
                                                try
                                                {
                                                    Player.SoundLocation = Application.StartupPath + "\\urgent.wav";
                                                    Player.Play();
                                                }
                                                catch (Exception) { }
                                            }

                                            //---------------------تعریف آنلاین محصول در صفحه صدور فاکتور فروش----------------------

                                            if (SplashForm._Kit.IndexOf("SubServer") <= 0)
                                            {
                                                // The quick-define offer again needs NewProduct1 or
                                                // SuperVisor and the ShowNewProductInInvoice
                                                // setting.
                                                if (HomePageForm.CurrentUser_Data.NewProduct1
                                                    || HomePageForm.CurrentUser_Data.SuperVisor)
                                                {
                                                    if (m_SoftwareSettingDA.GetBoolByName("ShowNewProductInInvoice"))
                                                    {
                                                        if (XtraMessageBox.Show(this,
                                                            (
                                                                "کاربر گرامی : \n\nکد وارد شده در لیست کالاها موجود نمی باشد . " +
                                                                "\nآیا می خواهید این کد را تعریف نمایید ؟"), "اخطار",
                                                            MessageBoxButtons.YesNo, MessageBoxIcon.Warning) ==
                                                            DialogResult.Yes)
                                                        {
                                                            // The defined product is loaded but not inserted,
                                                            // since the return below always follows the
                                                            // question.
                                                            var ProductQuikeDefineForm = new ProductQuikeDefineForm(
                                                                BarcodeStr);
                                                            if (ProductQuikeDefineForm.ShowDialog() == DialogResult.OK
                                                                )
                                                            {
                                                                if (ProductQuikeDefineForm.Product_AnbarId > 0)
                                                                {
                                                                    Product_AnbarDATA =
                                                                        m_Product_AnbarDA.GetByIdByDapper(
                                                                            ProductQuikeDefineForm.Product_AnbarId);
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

                                                        }
                                                        // Handling ends after the question in every case.
                                                        return;
                                                    }
                                                }
                                                XtraMessageBox.Show(this, (
                                                    "کد یافت نشد"), ("اخطار"), MessageBoxButtons.OK,
                                                    MessageBoxIcon.Warning);
                                                return;
                                            } // end of SplashForm._Kit.IndexOf("SubServer") <= 0
                                            //---------------------------------------------------------------------------------------

                                            XtraMessageBox.Show(this, "کد یافت نشد", "اخطار",
                                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                            return;
                                        }
                                        else //کد یافت شده در جدول تبدیل واحد تعریف شده
                                        {
                                            // Resolves a unit-conversion match to its product's
                                            // store row. The unit and price from Pro_UOMDATA are
                                            // applied at the end.
                                            var AnbarId = m_ProductDA.GetAnbarIdByProductId(Pro_UOMDATA.ProductId);

                                            Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(AnbarId, Pro_UOMDATA.ProductId);
                                        }
                                    }
                                    else //BarcodeStr کد وارد شده بارکد کالا و پیدا شده باشد
                                    {
                                        // The scanned alternate code replaces the store row's
                                        // ProductCode.
                                        Product_AnbarDATA = m_Product_AnbarDA
                                                .GetByAnbarIdProductIdByDapper(myProductCodeDATA.AnbarId, myProductCodeDATA.ProductId);
                                        Product_AnbarDATA.TheProduct.ProductCode = BarcodeStr;
                                    }
                                }
                                else
                                {
                                    // A main product code match for a long code that fitted no
                                    // special format.
                                    Product_AnbarDATA = m_Product_AnbarDA
                                        .GetByAnbarIdProductIdByDapper(productData.AnbarId, productData.ProductId);
                                }
                            }


                            #endregion
                        }
                        else //BarcodeStr کمتر از 12 رقم عددی
                        {
                            // Codes shorter than twelve characters never reach the prefix formats,
                            // so only the ordinary lookup runs.
                            productData = m_ProductDA.GetSimpleByCode(BarcodeStr);
                            if (productData == null)
                            {
                                ProductCodeDATA myProductCodeDATA = m_ProductCodeDA.GetByCode(BarcodeStr);
                                if (myProductCodeDATA == null || myProductCodeDATA.ProductId == 0)
                                {
                                    Pro_UOMDATA = m_Pro_UOMDA.GetByCode(BarcodeStr);
                                    if (Pro_UOMDATA == null || Pro_UOMDATA.Pro_UOMId == 0)
                                    {
                                        // A short unknown code gets the same beep and quick-define
                                        // handling as a long one.
                                        if (SystemBeep)
                                        {
                                            try
                                            {
                                                Player.SoundLocation = Application.StartupPath + "\\urgent.wav";
                                                Player.Play();
                                            }
                                            catch (Exception) { }
                                        }

                                        //---------------------تعریف آنلاین محصول در صفحه صدور فاکتور فروش----------------------

                                        if (SplashForm._Kit.IndexOf("SubServer") <= 0)
                                        {
                                            if (HomePageForm.CurrentUser_Data.NewProduct1
                                                || HomePageForm.CurrentUser_Data.SuperVisor)
                                            {
                                                if (m_SoftwareSettingDA.GetBoolByName("ShowNewProductInInvoice"))
                                                {
                                                    if (XtraMessageBox.Show(this,
                                                        (
                                                            "کاربر گرامی : \n\nکد وارد شده در لیست کالاها موجود نمی باشد . " +
                                                            "\nآیا می خواهید این کد را تعریف نمایید ؟"), "اخطار",
                                                        MessageBoxButtons.YesNo, MessageBoxIcon.Warning) ==
                                                        DialogResult.Yes)
                                                    {
                                                        // The quick-define form receives the short code as
                                                        // entered.
                                                        var ProductQuikeDefineForm = new ProductQuikeDefineForm(
                                                            BarcodeStr);
                                                        if (ProductQuikeDefineForm.ShowDialog() == DialogResult.OK
                                                            )
                                                        {
                                                            if (ProductQuikeDefineForm.Product_AnbarId > 0)
                                                            {
                                                                Product_AnbarDATA =
                                                                    m_Product_AnbarDA.GetByIdByDapper(
                                                                        ProductQuikeDefineForm.Product_AnbarId);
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

                                                    }
                                                    // Ends handling after the question, whatever the
                                                    // answer was.
                                                    return;
                                                }
                                            }
                                            XtraMessageBox.Show(this, (
                                                "کد یافت نشد"), ("اخطار"), MessageBoxButtons.OK,
                                                MessageBoxIcon.Warning);
                                            return;
                                        } // end of SplashForm._Kit.IndexOf("SubServer") <= 0
                                        //---------------------------------------------------------------------------------------
                                        XtraMessageBox.Show(this, (("کد یافت نشد")), (("اخطار")), MessageBoxButtons.OK,
                                            MessageBoxIcon.Warning);
                                        return;

                                    }
                                    else //کد یافت شده در جدول تبدیل واحد تعریف شده
                                    {
                                        // The store id comes from the product behind the
                                        // unit-conversion row.
                                        var AnbarId = m_ProductDA.GetAnbarIdByProductId(Pro_UOMDATA.ProductId);

                                        Product_AnbarDATA = m_Product_AnbarDA
                                                .GetByAnbarIdProductIdByDapper(AnbarId, Pro_UOMDATA.ProductId);
                                    }
                                }
                                else //BarcodeStr کد وارد شده بارکد کالا و پیدا شده باشد
                                {
                                    // After an alternate-code match, the grid will show the
                                    // entered code rather than the product's main code.
                                    Product_AnbarDATA = m_Product_AnbarDA
                                        .GetByAnbarIdProductIdByDapper(myProductCodeDATA.AnbarId, myProductCodeDATA.ProductId);
                                    Product_AnbarDATA.TheProduct.ProductCode = BarcodeStr;
                                }
                            }
                            else
                            {
                                // A short code matching a main product code uses its store row
                                // unchanged.
                                Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(productData.AnbarId, productData.ProductId);
                            }
                        }
                    }
                    else
                    {
                        // Without UseBarCodeReader the code is looked up only as an ordinary code,
                        // in the same three steps.
                        productData = m_ProductDA.GetSimpleByCode(BarcodeStr);
                        if (productData == null)
                        {
                            // m_ProductCodeDA is created here if it is still null. The other
                            // branches call it without this check.
                            if (m_ProductCodeDA == null)
                                m_ProductCodeDA = new ProductCodeDA();

                            // The alternate-code lookup uses the whole entered text.
                            ProductCodeDATA myProductCodeDATA = m_ProductCodeDA.GetByCode(BarcodeStr);
                            if (myProductCodeDATA == null || myProductCodeDATA.ProductId == 0)
                            {
                                Pro_UOMDATA = m_Pro_UOMDA.GetByCode(BarcodeStr);
                                if (Pro_UOMDATA == null || Pro_UOMDATA.Pro_UOMId == 0)
                                {
                                    // Same beep and quick-define handling as with the barcode
                                    // reader on.
                                    if (SystemBeep)
                                    {
                                        try
                                        {
                                            Player.SoundLocation = Application.StartupPath + "\\urgent.wav";
                                            Player.Play();
                                        }
                                        catch (Exception) { }
                                    }
                                    //---------------------تعریف آنلاین محصول در صفحه صدور فاکتور فروش----------------------

                                    if (SplashForm._Kit.IndexOf("SubServer") <= 0)
                                    {
                                        // The rights and setting checks match the other branches,
                                        // so behaviour is the same with or without the barcode
                                        // reader.
                                        if (HomePageForm.CurrentUser_Data.NewProduct1
                                            || HomePageForm.CurrentUser_Data.SuperVisor)
                                        {
                                            if (m_SoftwareSettingDA.GetBoolByName("ShowNewProductInInvoice"))
                                            {
                                                if (XtraMessageBox.Show(this,
                                                        (
                                                            "کاربر گرامی : \n\nکد وارد شده در لیست کالاها موجود نمی باشد . " +
                                                            "\nآیا می خواهید این کد را تعریف نمایید ؟"), "اخطار",
                                                        MessageBoxButtons.YesNo, MessageBoxIcon.Warning) ==
                                                    DialogResult.Yes)
                                                {
                                                    // The quick-define form receives the code as typed.
                                                    var ProductQuikeDefineForm = new ProductQuikeDefineForm(BarcodeStr);
                                                    if (ProductQuikeDefineForm.ShowDialog() == DialogResult.OK
                                                        )
                                                    {
                                                        if (ProductQuikeDefineForm.Product_AnbarId > 0)
                                                        {
                                                            Product_AnbarDATA =
                                                                m_Product_AnbarDA.GetByIdByDapper(
                                                                    ProductQuikeDefineForm.Product_AnbarId);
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
                                                }
                                                // Ends handling after the question, so a newly
                                                // defined product is not inserted by this key press.
                                                return;
                                            }
                                        }
                                        XtraMessageBox.Show(this, (
                                            "کد یافت نشد"), ("اخطار"), MessageBoxButtons.OK,
                                            MessageBoxIcon.Warning);
                                        return;
                                    }
                                    //---------------------------------------------------------------------------------------
                                    XtraMessageBox.Show(this, "کد یافت نشد", "اخطار",
                                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    // Reached only when the kit string contains "SubServer" after
                                    // its first character.
                                    return;
                                }
                                else //کد یافت شده در جدول تبدیل واحد تعریف شده
                                {
                                    // A unit-conversion match is resolved through the product's
                                    // AnbarId.
                                    var AnbarId = m_ProductDA.GetAnbarIdByProductId(Pro_UOMDATA.ProductId);

                                    Product_AnbarDATA = m_Product_AnbarDA
                                        .GetByAnbarIdProductIdByDapper(AnbarId, Pro_UOMDATA.ProductId);
                                }
                            }
                            else //BarcodeStr کد وارد شده بارکد کالا و پیدا شده باشد
                            {
                                // The entered alternate code becomes the store row's ProductCode.
                                Product_AnbarDATA = m_Product_AnbarDA
                                    .GetByAnbarIdProductIdByDapper(myProductCodeDATA.AnbarId, myProductCodeDATA.ProductId);
                                Product_AnbarDATA.TheProduct.ProductCode = BarcodeStr;
                            }
                        }
                        else
                        {
                            // A main code match keeps the product's own code.
                            Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(productData.AnbarId, productData.ProductId);
                        }
                    }

                    #endregion

                    // The single-product insert runs only when no bill or receipt branch inserted
                    // rows. This is checked through the flags cleared at the start of Return
                    // handling.
                    if (_HasTajmiDIGI == false
                        && _HasTajmiDIBAL == false && _HasTajmiLSG == false
                        && _HasTajmiRadin == false && _HasRFIDRadinMKII == false && _HasTajmiDIGI_MizanNet == false
                        && _HazGhabzJamFlagCode == false && _HazGhabzRFID == false)
                    {
                        // The defaults are the product's own unit, a conversion factor of one and
                        // an alternate price of 0.
                        int MyuomId = Product_AnbarDATA.TheProduct.UOMId;
                        decimal MyConvFactor = 1;
                        decimal MyOtherBarcodePrice;
                        MyOtherBarcodePrice = 0;
                        // hasIn_Pro_UOM tells insertProductIntoGridview whether the unit and price
                        // came from a unit-conversion row.
                        bool hasIn_Pro_UOM = false;
                        // A Pro_UOM match replaces the unit, conversion factor and price. Example:
                        // a unit row with UOMId 4, ConvertionFactor 12 and SalePrice 50000 inserts
                        // with unit 4, factor 12, price 50000 and hasIn_Pro_UOM true.
                        if (Pro_UOMDATA.UOMId > 0)
                        {
                            MyuomId = Pro_UOMDATA.UOMId;
                            MyConvFactor = Pro_UOMDATA.ConvertionFactor;
                            hasIn_Pro_UOM = true;
                            MyOtherBarcodePrice = Pro_UOMDATA.SalePrice;
                        }
                        // With the PosScaleTozinSadr kit present after the first character of the
                        // kit string, and UsePosScaleTozinSadr on, the weight shown in
                        // digitalGauge_TozinSadrScaleValue is used.
                        if (SplashForm._Kit.IndexOf("PosScaleTozinSadr") > 0 && UsePosScaleTozinSadr == true)
                        {
                            decimal myPosScaleTozinSadrweight = 0;
                            // Text that does not parse as a decimal leaves the weight at 0.
                            decimal.TryParse(digitalGauge_TozinSadrScaleValue.Text, out myPosScaleTozinSadrweight);
                            // A positive weight is passed with the weight flag set. A weight of
                            // zero or below inserts exactly like the branch without a scale.
                            if (myPosScaleTozinSadrweight > 0)
                            {
                                insertProductIntoGridview(Product_AnbarDATA, MyuomId, MyConvFactor, BarcodeStr,
                                    fromPDPos, true, myPosScaleTozinSadrweight,
                                    false, 0, hasIn_Pro_UOM, MyOtherBarcodePrice, 0);
                            }
                            else
                            {
                                // Same call as the no-scale branch: no weight, with the unit,
                                // factor and price chosen above.
                                insertProductIntoGridview(Product_AnbarDATA, MyuomId, MyConvFactor, BarcodeStr,
                                    fromPDPos, false, 0,
                                    false, 0, hasIn_Pro_UOM, MyOtherBarcodePrice, 0);
                            }
                        }
                        else
                        {
                            // Without the scale kit or setting, the product is inserted with no
                            // weight, with fromPDPos and the unit data chosen above.
                            insertProductIntoGridview(Product_AnbarDATA, MyuomId, MyConvFactor, BarcodeStr,
                                fromPDPos, false, 0,
                                false, 0, hasIn_Pro_UOM, MyOtherBarcodePrice, 0);
                        }
                        // SelectActiveRowAndColumn runs after the insert, as it does after the
                        // store-barcode insert above.
                        SelectActiveRowAndColumn();
                    }
                }
            }
        }
    }
    // end of InvoiceS2Form
}
