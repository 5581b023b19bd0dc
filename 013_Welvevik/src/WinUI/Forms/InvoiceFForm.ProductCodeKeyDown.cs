/*
 * Handles keys in the product-code editor of the invoice item grid: Delete is always marked
 * handled, and Enter, when DontShowSearchProduct is on, turns a non-empty code entered on a row
 * without a product into grid rows. With a barcode reader, the code is first tested against
 * special formats: a receipt flag code, Radin MKII RFID headers, a three-character prefix,
 * weight/count scale barcodes, and the DIGI MizanNet, Radin, DIBAL and LSG aggregate barcodes.
 * Each aggregate format inserts whole receipts through an InsertProductsInGridX… helper or stops
 * with a message. Other codes go through a shared chain: product code, then the ProductCode table,
 * then the unit (Pro_UOM) code. That result feeds one final insertProductIntoGridview call. The
 * _HasTajmi… flags and _HazGhabzJamFlagCode are cleared at the start of each lookup and read at
 * the end to decide whether that single insert runs.
 */
using System;
using System.Collections.Generic;
using System.IO.Compression;
using System.Net;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPdfViewer;
using Welvevik.MODEL;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using Welvevik.MODEL.DapperDATA;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceFForm : MySimpleBasedSizableForm
    {

        /// <summary>
        /// KeyDown handler for the product-code editor. It returns nothing; its effects are rows
        /// added to gridView1, form fields updated along the way, and message boxes. Most paths end
        /// in an early return, so code added at the very end of the Enter branch runs only when
        /// none of them returned first.
        /// </summary>
        private void RepositoryItemTextEdit_ProductCode_KeyDown(object sender, KeyEventArgs e)
        {
            // The handler reads EditValue from the editor, so it needs a TextEdit. A sender of any
            // other type ends the call with no effect, and the Delete handling below is skipped as
            // well.
            TextEdit myTxt = sender as TextEdit;
            if (myTxt == null)
                return;

            // Delete is marked handled on every press, before the Enter test and whatever the
            // editor holds, so later key processing can skip it.
            switch (e.KeyCode)
            {
                case Keys.Delete:
                    e.Handled = true;
                    break;
            }
            // Only Enter starts a lookup. Every other key except Delete passes through this method
            // with no effect.
            if (e.KeyCode == Keys.Return)
            {
                // Convert.ToString gives an empty string for a null EditValue, so both an empty
                // editor and an unset one end here with no lookup and no message.
                if (Convert.ToString(myTxt.EditValue) == "")
                    return;
                // GetRow returns the object bound to the focused row. If the 'as' cast gives null,
                // because there is no such object or it has another type, the lookup still goes
                // on.
                InvoiceFItemGrid_DapperDATA myRow_InvoiceFItemGrid = gridView1.GetRow(gridView1.FocusedRowHandle) as InvoiceFItemGrid_DapperDATA;
                // A row that already holds a product (ProductId above zero) is left as it is, so
                // Enter on a filled row never replaces its product. With ProductId 0 or below, the
                // code is treated as a new entry.
                if (myRow_InvoiceFItemGrid != null && myRow_InvoiceFItemGrid.ProductId > 0)
                    return;

                // Every lookup below sits inside this test. When DontShowSearchProduct is false,
                // this method does nothing for Enter beyond the checks above.
                if (DontShowSearchProduct)
                {
                    // Enter is marked handled once this method takes over the lookup. This holds
                    // for every path below, including those that end early with a message.
                    e.Handled = true;
                    // Everything below works on this SafeFarsiStr result, never on the raw
                    // EditValue: every prefix test, every Substring position, every database
                    // lookup and the code passed to the final insert.
                    string myEnteredCode = SafeFarsiStr(Convert.ToString(myTxt.EditValue));
                    // my_Product_AnbarDATA is replaced by the product lookups below with a loaded
                    // stock record, and the final insert reads it from this variable.
                    Product_AnbarDATA my_Product_AnbarDATA = new Product_AnbarDATA();
                    // myProductDATA receives each GetSimpleByCode result. A null result there is
                    // what moves a lookup on to the ProductCode table.
                    ProductData myProductDATA = new ProductData();
                    // myPro_UOMDATA is assigned only by the unit-code lookups. On every other path
                    // this fresh object is still the one the UOMId test before the final insert
                    // reads.
                    Pro_UOMDATA myPro_UOMDATA = new Pro_UOMDATA();

                    // The aggregate flags are cleared on each Enter because the test before the
                    // final insert reads them. A flag left true would skip the single-product
                    // insert. Each aggregate branch sets its own flag after adding a whole
                    // receipt.
                    _HasTajmiDIGI = false;
                    _HasTajmiDIBAL = false;
                    _HasTajmiLSG = false;
                    _HasTajmiDIGI_MizanNet = false;
                    _HasTajmiRadin = false;
                    _HazGhabzJamFlagCode = false;
                    // IsForceProductCode is set true only on the weight/count scale path, when the
                    // full code rather than the extracted part names a product. The final insert
                    // receives its value on every path.
                    bool IsForceProductCode = false;

                    // With a barcode reader the code is checked against receipt, RFID and scale
                    // formats before any plain product lookup. Without one, the else branch near
                    // the end runs only the plain lookup chain.
                    if (UseBarCodeReader)
                    {
                        // حالت تجمیع قبض باسکولی ،ابتدا کد وارد شده را کنترل می کنیم و در صورت صحیح بودن ، دیگه نمیره به جستجوی کالا 
                        if (myEnteredCode.Length > 2 && SplashForm._Kit.IndexOf("Ghabz") > 0 && myEnteredCode.Substring(0, 2) == GhabzJamFlagCode)
                        {
                            // The characters after the two-character flag are the receipt number.
                            // For example flag + "12345" gives 12345. If they are not all digits,
                            // the code names no receipt.
                            long _GhabzParent_GhabzNo;
                            // This block runs only when the code is longer than two characters,
                            // _Kit contains 'Ghabz' at a position past index 0, and the first two
                            // characters equal GhabzJamFlagCode. The flag is set only for a
                            // receipt that GetGhabzSimpleById can load. An unparsable number skips
                            // the database call, because && stops at the failed TryParse.
                            if (long.TryParse(myEnteredCode.Substring(2), out _GhabzParent_GhabzNo) && m_GhabzDA.GetGhabzSimpleById(_GhabzParent_GhabzNo) != null)
                            {
                                // Being a form field, _HazGhabzJamFlagCode keeps this value after
                                // the method returns.
                                _HazGhabzJamFlagCode = true;
                            }
                            else
                            {
                                _HazGhabzJamFlagCode = false;
                            }

                        }


                        // A valid receipt flag code ends the handler here. This method does no
                        // product lookup and inserts no grid row for it.
                        if (_HazGhabzJamFlagCode)
                            return;

                        // تجمیع رادین جدید
                        bool hastajmiradinMKii = m_SoftwareSettingDA.GetBoolByName("UseRFIDRadinMKII");
                        // The single & evaluates both the kit test and the setting read just
                        // above, and that read happens on every reader Enter. The following &&
                        // runs the scale query only when both are true. The query counts Radin
                        // scales whose Model, with null read as 0, equals 1. Any such scale
                        // enables the RFID lookup.
                        if (SplashForm._Kit.IndexOf("radin") > 0 & hastajmiradinMKii &&
                            m_RadinScaleDA.FindDTO(" Where ISNULL(Model,0)= 1 ").Count > 0)
                        {
                            // Exceptions from the header lookup or from the grid inserts inside
                            // this try are caught below. Each one is shown as a message and ends
                            // the call.
                            try
                            {
                                // The entered code is the RFID key here. Each header in the
                                // returned list is one scale invoice to add.
                                List<RadinScale_MKIIInvoiceHeaderDATA> LRadinScale_MKIIInvoiceHeaderDATA = m_ReceiptHeaderDA.GetInvoiceByRFID_MKII(myEnteredCode);

                                // The used-list is created on first use and then grows across
                                // Enter presses. Each header that is actually inserted is appended
                                // to it.
                                if (myRadinMKiiRFIDListUSED == null)
                                    myRadinMKiiRFIDListUSED = new List<RadinScale_MKIIInvoiceHeaderDATA>();

                                // Headers are handled in list order. A null entry stops the loop
                                // with a message, and headers inserted before it stay in the grid.
                                // For example, with three entries where the second is null, only
                                // the first is inserted and recorded.
                                for (int i = 0; i < LRadinScale_MKIIInvoiceHeaderDATA.Count; i++)
                                {
                                    RadinScale_MKIIInvoiceHeaderDATA TheRadinScale_MKIIInvoiceHeaderDATA = LRadinScale_MKIIInvoiceHeaderDATA[i];

                                    if (TheRadinScale_MKIIInvoiceHeaderDATA != null)
                                    {
                                        // A header with no detail lines is skipped without a
                                        // message and sets no flag.
                                        if (TheRadinScale_MKIIInvoiceHeaderDATA.TheMKIIInvoiceDetailList.Count > 0)
                                        {
                                            // The focused row handle is read afresh for each
                                            // header. Each header is inserted from whichever row
                                            // is focused at that moment.
                                            InsertProductsInGridXFromRadinMKIIRecieption(gridView1.FocusedRowHandle, TheRadinScale_MKIIInvoiceHeaderDATA);
                                            myRadinMKiiRFIDListUSED.Add(LRadinScale_MKIIInvoiceHeaderDATA[i]);
                                            // The check right after this block reads this flag,
                                            // and when it is true the call ends there. The flag is
                                            // not one of those tested before the final insert.
                                            _HasRFIDRadinMKII = true;
                                        }
                                    }
                                    else
                                    {
                                        // This message is shown for a null entry in the returned
                                        // list. Unlike most messages in this method, it is shown
                                        // without an owner window.
                                        DevExpress.XtraEditors.XtraMessageBox.Show("کاربر گرامی : \n\nاین فاکتور در جدول فروش ترازو یافت نشد .\nدقت نمایید که تاریخ کامپیوتر و تاریخ ترازو با هم برابر باشد\nو کنترل نمایید که نرم افزار واسط اجرا شده باشد .", " ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                        return;
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                // Only ex.Message is shown and the exception is not rethrown. Rows
                                // inserted before the failure stay in the grid.
                                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                                return;
                            }

                        }

                        // When this is true, the remaining formats and the plain lookup are
                        // skipped for this press.
                        if (_HasRFIDRadinMKII)
                            return;


                        // Scale and aggregate formats are tried only for codes of twelve or more
                        // characters. Shorter codes go straight to the plain lookup chain in the
                        // matching else branch.
                        if (myEnteredCode.Length >= 12)//عبورآزاد 3سه حرفی را دارد
                        {
                            //ضروری برای عبورآزاد
                            if (myEnteredCode.Length >= 13 && (myEnteredCode.Substring(0, 3).ToUpper() == "]C1" || myEnteredCode.Substring(0, 3).ToUpper() == "چژ1"))
                            {
                                // The product code is the ten characters right after the
                                // three-character prefix, and the length test of 13 guarantees
                                // they exist. For example, a 16-character code made of the prefix,
                                // '0012345678' and '999' gives '0012345678'; the trailing
                                // characters are ignored.
                                string _ProductCode = myEnteredCode.Substring(3, 10);
                                // Only the product table is searched for this prefix. The
                                // ProductCode and unit tables used on the other paths are not
                                // consulted.
                                myProductDATA = m_ProductDA.GetSimpleByCode(_ProductCode);
                                if (myProductDATA != null)
                                {
                                    // The stock record is loaded for the product's own AnbarId.
                                    // Its ProductCode is then set to the extracted ten characters,
                                    // so the record passed on carries them as its code.
                                    my_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(myProductDATA.AnbarId, myProductDATA.ProductId);
                                    my_Product_AnbarDATA.TheProduct.ProductCode = _ProductCode;

                                    // This path inserts at once with the product's own UOMId, and
                                    // with 1 where the final insert passes a conversion factor,
                                    // then returns. The aggregate flags and the final block play
                                    // no part.
                                    insertProductIntoGridview(my_Product_AnbarDATA, my_Product_AnbarDATA.TheProduct.UOMId, 1, _ProductCode, IsForceProductCode);
                                    SelectActiveRowAndColumn();
                                    return;
                                }
                                // No other lookup is tried here. A prefixed code whose
                                // ten-character part names no product ends with this message.
                                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nکد وارد شده بعنوان بارکد ایساکویی می باشد و در لیست کالاها تعریف نشده است");
                                return;
                            }



                            // UseDijiBarCode decides whether two-character flags are read as scale
                            // barcodes and whether aggregate formats are tried at all. With it
                            // off, codes of twelve or more characters get only the plain lookup.
                            if (UseDijiBarCode)
                            {
                                // A code starting with VaznFlagCode or FewFlagCode carries a
                                // product code at a configured position. Any other start is tested
                                // against the aggregate formats in the else branch.
                                if (myEnteredCode.Substring(0, 2) == VaznFlagCode || myEnteredCode.Substring(0, 2) == FewFlagCode)
                                {
                                    // The slice starts at ScaleOfflineProductCodeStartIndex and
                                    // runs for ScaleOfflineProductCodeLength characters. For
                                    // instance, with start 2 and length 5, the code '210012345678'
                                    // gives '00123'. Substring throws ArgumentOutOfRangeException
                                    // when start plus length goes past the end of the code.
                                    myProductDATA = m_ProductDA.GetSimpleByCode(myEnteredCode.Substring(ScaleOfflineProductCodeStartIndex, ScaleOfflineProductCodeLength));
                                    if (myProductDATA == null)
                                    {
                                        // If the slice names no product, the whole code is tried
                                        // as a product code. A match there sets IsForceProductCode
                                        // below.
                                        myProductDATA = m_ProductDA.GetSimpleByCode(myEnteredCode);
                                        if (myProductDATA == null)
                                        {
                                            // The ProductCode table is searched with the slice,
                                            // not the whole code. A record whose ProductId is 0
                                            // counts as no match.
                                            ProductCodeDATA myProductCodeDATA = m_ProductCodeDA.GetByCode(myEnteredCode.Substring(ScaleOfflineProductCodeStartIndex, ScaleOfflineProductCodeLength));
                                            if (myProductCodeDATA == null || myProductCodeDATA.ProductId == 0)
                                            {
                                                //اگر کد وارد شده ، کد کالاها نبود کد واحد کالا را برسی مینماییم
                                                myPro_UOMDATA = m_Pro_UOMDA.GetByCode(myEnteredCode);
                                                // Unlike the two lookups before it, the unit table
                                                // is searched with the whole code. A record with
                                                // Pro_UOMId 0 counts as not found and leads to the
                                                // not-found handling.
                                                if (myPro_UOMDATA == null || myPro_UOMDATA.Pro_UOMId == 0)
                                                {
                                                    // SystemBeep is a per-computer setting, looked up by
                                                    // the host name from Dns.GetHostName after trimming
                                                    // and lower-casing.
                                                    if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SystemBeep"))
                                                    {
                                                        // The sound is best effort. Any exception from
                                                        // setting the location or from playing is swallowed,
                                                        // and the not-found handling goes on.
                                                        try
                                                        {
                                                            // The path is built from Application.StartupPath, so
                                                            // urgent.wav is read from the program's own folder.
                                                            Player.SoundLocation = Application.StartupPath + "\\urgent.wav";
                                                            Player.Play();
                                                        }
                                                        catch (Exception exp) { }
                                                    }

                                                    //استفاده در ساب سرور بیخیال محاسبه تاریخ و تعریف کالای جدید و نمایش مشخصاتش
                                                    if (SplashForm._Kit.IndexOf("SubServer") <= 0)
                                                    {
                                                        //اگر کاربر جاری اجازه درج کالای جدید را دارد
                                                        if (HomePageForm.CurrentUser_Data.NewProduct1 || HomePageForm.CurrentUser_Data.SuperVisor)
                                                        {
                                                            // This is reached only when _Kit has no 'SubServer'
                                                            // past index 0 and the current user has NewProduct1
                                                            // or SuperVisor. The ShowNewProductInInvoice setting
                                                            // then chooses between the define prompt and the
                                                            // plain not-found message.
                                                            if (m_SoftwareSettingDA.GetBoolByName("ShowNewProductInInvoice"))
                                                            {
                                                                // MessageBoxDefaultButton.Button1 makes Yes the
                                                                // default answer of this Yes/No prompt.
                                                                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nکد وارد شده در لیست کالاها موجود نمی باشد . \nآیا می خواهید این کد را تعریف نمایید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                                                {
                                                                    // The quick-definition form receives the extracted
                                                                    // slice, the same part the first product lookup
                                                                    // used, not the full scanned code.
                                                                    ProductQuikeDefineForm pqd = new ProductQuikeDefineForm(myEnteredCode.Substring(ScaleOfflineProductCodeStartIndex, ScaleOfflineProductCodeLength));
                                                                    // Only OK with a positive Product_AnbarId counts as
                                                                    // a new product. Cancel, or OK with no id, leaves
                                                                    // the grid and the product list as they were.
                                                                    if (pqd.ShowDialog() == DialogResult.OK && pqd.Product_AnbarId > 0)
                                                                    {
                                                                        // The loaded record is not inserted here. The only
                                                                        // further effect is one of the two refresh calls
                                                                        // below.
                                                                        my_Product_AnbarDATA = m_Product_AnbarDA.GetByIdByDapper(pqd.Product_AnbarId);
                                                                        // NewMode chooses the refresh. A new invoice reloads
                                                                        // the list with no invoice id, while an existing one
                                                                        // reloads it for my_InvoiceDATA.InvoiceId.
                                                                        if (NewMode)
                                                                        {
                                                                            RefreshNewModeProductListInRepositoryProductId();
                                                                            return;
                                                                        }
                                                                        RefreshEditModeProductListInRepositoryProductId(my_InvoiceDATA.InvoiceId);
                                                                    }
                                                                }
                                                                // Whatever the answer, the method ends here. A code
                                                                // defined through the dialog is not added to the
                                                                // grid by this press.
                                                                return;
                                                            }
                                                        }

                                                        // This message appears when the define prompt is not
                                                        // offered, because the user has neither permission
                                                        // or ShowNewProductInInvoice is off.
                                                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                                        return;
                                                    }

                                                    // This message appears when _Kit holds 'SubServer'
                                                    // past index 0. In that case neither the permission
                                                    // test nor the define prompt runs.
                                                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                                    return;
                                                }
                                                else
                                                {
                                                    // A unit-code match supplies only a ProductId, so
                                                    // the product's AnbarId is fetched first.
                                                    // myPro_UOMDATA now holds this unit record, and the
                                                    // final block takes its unit, factor and price from
                                                    // it.
                                                    int _AnbarId = m_ProductDA.GetAnbarIdByProductId(myPro_UOMDATA.ProductId);
                                                    // The stock record comes from the AnbarId and
                                                    // ProductId just found. The product's code is left
                                                    // as stored, while the final insert still receives
                                                    // the whole entered code.
                                                    my_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(_AnbarId, myPro_UOMDATA.ProductId);
                                                }
                                            }
                                            else
                                            {
                                                // A ProductCode-table match carries its own AnbarId,
                                                // so the stock record is loaded for that AnbarId
                                                // rather than the product's default.
                                                my_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(myProductCodeDATA.AnbarId, myProductCodeDATA.ProductId);
                                                // The loaded product's code is overwritten with the
                                                // slice, so the record passed to the final insert
                                                // carries the part that matched the table.
                                                my_Product_AnbarDATA.TheProduct.ProductCode = myEnteredCode.Substring(ScaleOfflineProductCodeStartIndex, ScaleOfflineProductCodeLength);
                                            }

                                        }
                                        else
                                        {
                                            // This is the only place IsForceProductCode is set:
                                            // the slice failed but the whole code named a product.
                                            // The final insert receives it along with the whole
                                            // code.
                                            IsForceProductCode = true;
                                            // The stock record is loaded for the AnbarId of the
                                            // product found by the whole code.
                                            my_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(myProductDATA.AnbarId, myProductDATA.ProductId);
                                        }
                                    }
                                    else
                                    {
                                        // The slice itself named a product. The stock record uses
                                        // that product's AnbarId, and its code is left as stored.
                                        my_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(myProductDATA.AnbarId, myProductDATA.ProductId);
                                    }
                                }
                                else
                                {

                                    #region تمام شیوه های خاصنیت تجمیع
                                    // Aggregate barcodes are tried only when at least one of the
                                    // four UseTajmiOf options is on. Otherwise the code goes to
                                    // the plain lookup in the matching else.
                                    if (UseTajmiOfDIGI || UseTajmiOfDIBAL || UseTajmiOfLSG || UseTajmiOfRadin)
                                    {
                                        // The MizanNet path needs DIGI on, Radin off, and a prefix
                                        // that is neither the DIBAL nor the LSG flag. With both
                                        // DIGI and Radin on, neither of the first two branches
                                        // runs, and only the DIBAL, LSG or plain paths remain.
                                        if (UseTajmiOfDIGI && !UseTajmiOfRadin && myEnteredCode.Substring(0, 2) != DIBALJamFlagCode && myEnteredCode.Substring(0, 2) != LSGJamFlagCode)
                                        {
                                            bool FindInMizanNet = false;
                                            // All MizanNet scales are fetched, with an empty
                                            // filter, on each such press. The loop stops at the
                                            // first scale whose ScaleID text equals the first two
                                            // characters.
                                            IList<ScaleDTO> myScaleDTOList = m_MizanNetScaleDA.FindDTO("");
                                            for (int i = 0; i < myScaleDTOList.Count; i++)
                                            {
                                                // This is a text comparison, so a scale whose ID
                                                // text is not exactly two characters never matches.
                                                // For example, '7' never equals the prefix '07'.
                                                if (myEnteredCode.Substring(0, 2) == myScaleDTOList[i].ScaleID.ToString())
                                                {
                                                    FindInMizanNet = true;
                                                    break;
                                                }
                                            }

                                            // A code whose first two characters name no MizanNet
                                            // scale is treated as an ordinary product code in the
                                            // else branch.
                                            if (FindInMizanNet)
                                            {
                                                // The scale number is characters 0-1 and the receipt
                                                // number is characters 2-6. For example,
                                                // '071234500000' gives scale 7 and receipt 12345.
                                                // Convert.ToInt32 throws FormatException if these
                                                // characters are not digits.
                                                _ScaleNO_MizanNet = Convert.ToInt32(myEnteredCode.Substring(0, 2));
                                                _RecieptNO_MizanNet = Convert.ToInt32(myEnteredCode.Substring(2, 5));
                                                try
                                                {
                                                    // The receipt is looked up by scale and receipt
                                                    // number together. A null result ends the call with
                                                    // an error message and nothing inserted.
                                                    MizanNetTotalDATA myMizanNetTotalDATA = m_MizanNetTotalDA.GetByScaleID_RecieptNo(_ScaleNO_MizanNet, _RecieptNO_MizanNet);
                                                    if (myMizanNetTotalDATA != null)
                                                    {
                                                        // A receipt found with no detail lines adds nothing
                                                        // and ends the keypress, with no single-item insert.
                                                        if (myMizanNetTotalDATA.TheMizanNetDetail.Count > 0)
                                                        {
                                                            // All detail lines of the receipt are added from the
                                                            // focused row. The flag then stops the final
                                                            // single-product insert from running.
                                                            InsertProductsInGridXFromDIGIMizanNetRecieption(gridView1.FocusedRowHandle, myMizanNetTotalDATA);
                                                            _HasTajmiDIGI_MizanNet = true;
                                                        }
                                                        else
                                                        {
                                                            return;
                                                        }

                                                    }
                                                    else
                                                    {
                                                        // This error box ends the call, and no row is added
                                                        // for the code.
                                                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nاین فاکتور در جدول فروش ترازو یافت نشد .\nدقت نمایید که تاریخ کامپیوتر و تاریخ ترازو با هم برابر باشد\nو کنترل نمایید که سرویس میزان نت اجرا شده باشد .", " ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                                        return;
                                                    }

                                                }
                                                catch (Exception ex)
                                                {
                                                    // Only the exception's message is shown, and the
                                                    // call ends with no single-product insert.
                                                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                                                    return;
                                                }

                                            }
                                            else
                                            {
                                                // The plain lookup chain starts here on the whole
                                                // code: the product table, then the ProductCode
                                                // table, then the unit table. Each is tried only
                                                // when the one before found nothing.
                                                myProductDATA = m_ProductDA.GetSimpleByCode(myEnteredCode);
                                                if (myProductDATA == null)
                                                {
                                                    // All three lookups in this chain use the full code.
                                                    // A ProductCode match overwrites the loaded
                                                    // product's code with that full code.
                                                    ProductCodeDATA myProductCodeDATA = m_ProductCodeDA.GetByCode(myEnteredCode);
                                                    if (myProductCodeDATA == null || myProductCodeDATA.ProductId == 0)
                                                    {
                                                        // A unit match is what later gives the row a unit
                                                        // other than the product's own, along with that
                                                        // unit's factor and price.
                                                        myPro_UOMDATA = m_Pro_UOMDA.GetByCode(myEnteredCode);
                                                        if (myPro_UOMDATA == null || myPro_UOMDATA.Pro_UOMId == 0)
                                                        {
                                                            // This is the same per-computer SystemBeep test as
                                                            // on the other not-found paths, and the sound plays
                                                            // before any message appears.
                                                            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SystemBeep"))
                                                            {
                                                                try
                                                                {
                                                                    Player.SoundLocation = Application.StartupPath + "\\urgent.wav";
                                                                    Player.Play();
                                                                }
                                                                catch (Exception exp) { }
                                                            }
                                                            //استفاده در ساب سرور بیخیال محاسبه تاریخ و تعریف کالای جدید و نمایش مشخصاتش
                                                            if (SplashForm._Kit.IndexOf("SubServer") <= 0)
                                                            {
                                                                //اگر کاربر جاری اجازه درج کالای جدید را دارد
                                                                if (HomePageForm.CurrentUser_Data.NewProduct1 || HomePageForm.CurrentUser_Data.SuperVisor)
                                                                {
                                                                    if (m_SoftwareSettingDA.GetBoolByName("ShowNewProductInInvoice"))
                                                                    {
                                                                        if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nکد وارد شده در لیست کالاها موجود نمی باشد . \nآیا می خواهید این کد را تعریف نمایید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                                                        {
                                                                            // Here the definition dialog receives the whole
                                                                            // entered code, because no slice was taken on this
                                                                            // path.
                                                                            ProductQuikeDefineForm pqd = new ProductQuikeDefineForm(myEnteredCode);
                                                                            if (pqd.ShowDialog() == DialogResult.OK && pqd.Product_AnbarId > 0)
                                                                            {
                                                                                my_Product_AnbarDATA = m_Product_AnbarDA.GetByIdByDapper(pqd.Product_AnbarId);
                                                                                if (NewMode)
                                                                                {
                                                                                    RefreshNewModeProductListInRepositoryProductId();
                                                                                    return;
                                                                                }
                                                                                RefreshEditModeProductListInRepositoryProductId(my_InvoiceDATA.InvoiceId);
                                                                            }
                                                                        }
                                                                        return;
                                                                    }
                                                                }

                                                                // The user may define products, but
                                                                // ShowNewProductInInvoice is off, so the not-found
                                                                // message is shown instead of the prompt.
                                                                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                                                return;
                                                            }

                                                            // A SubServer kit reaches this message directly,
                                                            // with no prompt and no permission check.
                                                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                                            return;
                                                        }
                                                        else
                                                        {
                                                            // The unit record's ProductId drives both calls, and
                                                            // the record stays in myPro_UOMDATA for the unit,
                                                            // factor and price used at the end.
                                                            int _AnbarId = m_ProductDA.GetAnbarIdByProductId(myPro_UOMDATA.ProductId);
                                                            my_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(_AnbarId, myPro_UOMDATA.ProductId);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // The stock record follows the ProductCode record's
                                                        // own AnbarId, and the product's code becomes the
                                                        // full entered code.
                                                        my_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(myProductCodeDATA.AnbarId, myProductCodeDATA.ProductId);
                                                        my_Product_AnbarDATA.TheProduct.ProductCode = myEnteredCode;
                                                    }

                                                }
                                                else
                                                {
                                                    // A direct product match loads the stock record for
                                                    // that product's AnbarId and leaves the unit object
                                                    // as created at the start.
                                                    my_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(myProductDATA.AnbarId, myProductDATA.ProductId);
                                                }
                                            }
                                        }
                                        else if (!UseTajmiOfDIGI && UseTajmiOfRadin && myEnteredCode.Substring(0, 2) != DIBALJamFlagCode && myEnteredCode.Substring(0, 2) != LSGJamFlagCode && myEnteredCode.Length >= 15)
                                        {
                                            // With RADINOfflineJustTotalPrice on, the whole code
                                            // goes to InsertToGridxFromRADINOffline and the call
                                            // ends. No scale list is read here and _HasTajmiRadin
                                            // is not set.
                                            if (m_SoftwareSettingDA.GetBoolByName("RADINOfflineJustTotalPrice"))
                                            {
                                                InsertToGridxFromRADINOffline(myEnteredCode);
                                                return;
                                            }
                                            // These two flags record which Radin scale list, if
                                            // any, holds the workstation number carried in the
                                            // code.
                                            bool _FindInRadinGroup1List = false;
                                            bool _FindInRadinGroup2List = false;

                                            // ISNULL(Model,0) puts scales with no Model into group
                                            // 1 alongside Model 0, and group 2 is Model 1. Both
                                            // lists are read on every such press, even when group
                                            // 1 matches.
                                            List<RadinScaleDTO> m_ListOfRadinScaleOfGroup_1 = m_RadinScaleDA.FindDTO(" Where ISNULL(Model,0)= 0 ");
                                            List<RadinScaleDTO> m_ListOfRadinScaleOfGroup_2 = m_RadinScaleDA.FindDTO(" Where ISNULL(Model,0)= 1 ");

                                            for (int i = 0; i < m_ListOfRadinScaleOfGroup_1.Count; i++)
                                            {
                                                // The workstation number is characters 13-14, and
                                                // the branch condition's length of 15 guarantees
                                                // they exist. Convert.ToInt32 is applied once per
                                                // scale in the loop and throws FormatException if
                                                // those two characters are not digits.
                                                if (Convert.ToInt32(myEnteredCode.Substring(13, 2)) == m_ListOfRadinScaleOfGroup_1[i].Workstation_number)
                                                {
                                                    _FindInRadinGroup1List = true;
                                                    break;
                                                }
                                            }
                                            // Group 2 is searched only when group 1 has no match,
                                            // so a number present in both lists is handled as
                                            // group 1.
                                            if (!_FindInRadinGroup1List)
                                            {
                                                for (int i = 0; i < m_ListOfRadinScaleOfGroup_2.Count; i++)
                                                {
                                                    if (Convert.ToInt32(myEnteredCode.Substring(13, 2)) == m_ListOfRadinScaleOfGroup_2[i].Workstation_number)
                                                    {
                                                        _FindInRadinGroup2List = true;
                                                        break;
                                                    }
                                                }
                                            }







                                            if (_FindInRadinGroup1List)
                                            {
                                                // Group 1 codes hold three numbers: the serial in
                                                // characters 0-6, the receipt in 7-10 and the
                                                // workstation in 13-14. Characters 11-12 are not
                                                // read. For example, '000123400567803' gives serial
                                                // 1234, receipt 56 and workstation 3.
                                                _Serial_noInRadin = Convert.ToInt32(myEnteredCode.Substring(0, 7));
                                                _Receipt_noInRadin = Convert.ToInt32(myEnteredCode.Substring(7, 4));
                                                _Workstation_number = Convert.ToInt32(myEnteredCode.Substring(13, 2));
                                                try
                                                {
                                                    // RepeatedRadinInvoiceList is created on first use.
                                                    // Both branches below add to it, so the duplicate
                                                    // check covers every Radin receipt added through
                                                    // this form instance.
                                                    if (RepeatedRadinInvoiceList == null)
                                                        RepeatedRadinInvoiceList = new List<RepeatedRadinInvoiceDTO>();

                                                    // The header is looked up by all three numbers. In
                                                    // the no-repeat branch, a null header leads to the
                                                    // not-found message.
                                                    ReceiptHeaderDATA TheReceiptHeaderDATA = m_ReceiptHeaderDA.GetByReceipt_no_Serial_no(_Serial_noInRadin, _Receipt_noInRadin, _Workstation_number);

                                                    //در این حالت که فاکتور که در منطقه دخائر ترازو حفظ می شوکد یا کاربر ترازو در اختیار دارد همیشه با 
                                                    //DontAllowRepeatedRadinInvoice                                                
                                                    bool _DontAllowRepeatedRadinInvoice = m_SoftwareSettingDA.GetBoolByName("DontAllowRepeatedRadinInvoice");
                                                    // With repeats allowed, the receipt is inserted at
                                                    // once without the null, empty or BeforeScaned
                                                    // tests. It is still recorded in
                                                    // RepeatedRadinInvoiceList.
                                                    if (!_DontAllowRepeatedRadinInvoice)
                                                    {
                                                        // The whole receipt goes in from the focused row,
                                                        // and _HasTajmiRadin then keeps the final
                                                        // single-product insert from running.
                                                        InsertProductsInGridXFromRadinRecieption(gridView1.FocusedRowHandle, TheReceiptHeaderDATA);
                                                        _HasTajmiRadin = true;

                                                        RepeatedRadinInvoiceDTO myRepeatedRadinInvoiceDTO = new RepeatedRadinInvoiceDTO();
                                                        myRepeatedRadinInvoiceDTO.Serial_noInRadin = _Serial_noInRadin;
                                                        myRepeatedRadinInvoiceDTO.Receipt_noInRadin = _Receipt_noInRadin;
                                                        myRepeatedRadinInvoiceDTO.Workstation_number = _Workstation_number;
                                                        // _Gorfeh_name is a form field that this method
                                                        // reads but never sets, so the recorded entry
                                                        // carries whatever value the field holds now.
                                                        myRepeatedRadinInvoiceDTO.Gorfeh_name = _Gorfeh_name;
                                                        RepeatedRadinInvoiceList.Add(myRepeatedRadinInvoiceDTO);

                                                    }
                                                    else
                                                        if (TheReceiptHeaderDATA != null)
                                                    {
                                                        // With repeats disallowed, a receipt is inserted
                                                        // only when it exists, has at least one detail line,
                                                        // is not marked BeforeScaned, and is not already in
                                                        // RepeatedRadinInvoiceList.
                                                        if (TheReceiptHeaderDATA.TheReceiptDetail.Count > 0)
                                                        {
                                                            // A header marked BeforeScaned gets the same message
                                                            // as a duplicate found in the list below, and
                                                            // nothing is inserted.
                                                            if (!TheReceiptHeaderDATA.BeforeScaned)
                                                            {


                                                                bool _IsCreatedInvoice = false;
                                                                // A duplicate must match serial, receipt,
                                                                // workstation and _Gorfeh_name together. A
                                                                // difference in any one of them lets the receipt
                                                                // through.
                                                                for (int i = 0; i < RepeatedRadinInvoiceList.Count; i++)
                                                                {
                                                                    if (_Serial_noInRadin == RepeatedRadinInvoiceList[i].Serial_noInRadin
                                                                        && _Receipt_noInRadin == RepeatedRadinInvoiceList[i].Receipt_noInRadin
                                                                        && _Workstation_number == RepeatedRadinInvoiceList[i].Workstation_number
                                                                        && _Gorfeh_name == RepeatedRadinInvoiceList[i].Gorfeh_name)
                                                                    {
                                                                        _IsCreatedInvoice = true;
                                                                        break;
                                                                    }
                                                                }
                                                                if (!_IsCreatedInvoice)
                                                                {
                                                                    // This insert runs only after every no-repeat test
                                                                    // has passed, and the recording that follows makes a
                                                                    // second press with the same numbers hit the
                                                                    // duplicate message.
                                                                    InsertProductsInGridXFromRadinRecieption(gridView1.FocusedRowHandle, TheReceiptHeaderDATA);
                                                                    _HasTajmiRadin = true;


                                                                    RepeatedRadinInvoiceDTO myRepeatedRadinInvoiceDTO = new RepeatedRadinInvoiceDTO();
                                                                    myRepeatedRadinInvoiceDTO.Serial_noInRadin = _Serial_noInRadin;
                                                                    myRepeatedRadinInvoiceDTO.Receipt_noInRadin = _Receipt_noInRadin;
                                                                    myRepeatedRadinInvoiceDTO.Workstation_number = _Workstation_number;
                                                                    myRepeatedRadinInvoiceDTO.Gorfeh_name = _Gorfeh_name;
                                                                    RepeatedRadinInvoiceList.Add(myRepeatedRadinInvoiceDTO);
                                                                }
                                                                else
                                                                {
                                                                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nاین فاکتور قبلا ثبت شده است .\nنمی توانید فاکتور تکراری ثبت نمایید .", " ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                                                    return;
                                                                }
                                                            }
                                                            else
                                                            {
                                                                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nاین فاکتور قبلا ثبت شده است .\nنمی توانید فاکتور تکراری ثبت نمایید .", " ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                                                return;
                                                            }


                                                        }
                                                        else
                                                        {
                                                            // The receipt exists but its detail list is empty.
                                                            // The call ends with a message and the receipt is
                                                            // not recorded.
                                                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nاقلام فاکتور خالی است .", " ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                                            return;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // A null header from the three-number lookup ends
                                                        // the call here without recording anything.
                                                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nاین فاکتور در جدول فروش ترازو یافت نشد .\nدقت نمایید که تاریخ کامپیوتر و تاریخ ترازو با هم برابر باشد\nو کنترل نمایید که نرم افزار واسط اجرا شده باشد .", " ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                                        return;
                                                    }

                                                }
                                                catch (Exception ex)
                                                {
                                                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                                                    return;
                                                }

                                            }
                                            else if (_FindInRadinGroup2List)
                                            {
                                                // Group 2 codes use only the serial (characters 0-6)
                                                // and the receipt (7-10); the workstation number
                                                // served only to choose the group. The earlier
                                                // example gives serial 1234 and receipt 56 here as
                                                // well.
                                                _Serial_noInRadin = Convert.ToInt32(myEnteredCode.Substring(0, 7));
                                                _Receipt_noInRadin = Convert.ToInt32(myEnteredCode.Substring(7, 4));
                                                try
                                                {
                                                    // The MKII header is looked up without a workstation
                                                    // number, and this path does not consult
                                                    // RepeatedRadinInvoiceList.
                                                    RadinScale_MKIIInvoiceHeaderDATA TheRadinScale_MKIIInvoiceHeaderDATA = m_ReceiptHeaderDA.GetByReceipt_no_Serial_no_MKII(_Serial_noInRadin, _Receipt_noInRadin);
                                                    if (TheRadinScale_MKIIInvoiceHeaderDATA != null)
                                                    {
                                                        // A header with no detail lines adds nothing here
                                                        // and sets no flag.
                                                        if (TheRadinScale_MKIIInvoiceHeaderDATA.TheMKIIInvoiceDetailList.Count > 0)
                                                        {
                                                            InsertProductsInGridXFromRadinMKIIRecieption(gridView1.FocusedRowHandle, TheRadinScale_MKIIInvoiceHeaderDATA);
                                                            _HasTajmiRadin = true;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        DevExpress.XtraEditors.XtraMessageBox.Show("کاربر گرامی : \n\nاین فاکتور در جدول فروش ترازو یافت نشد .\nدقت نمایید که تاریخ کامپیوتر و تاریخ ترازو با هم برابر باشد\nو کنترل نمایید که نرم افزار واسط اجرا شده باشد .", " ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                                        return;
                                                    }
                                                }
                                                catch (Exception ex)
                                                {
                                                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                                                    return;
                                                }
                                            }
                                            else
                                            {

                                                // This message about the workstation number is
                                                // informational. After it closes, the code is still
                                                // run through the plain lookup chain as an ordinary
                                                // product code.
                                                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nدر لیست ترازوهای تعریف شده رادین ، از مسیر پرونده/ ترازوی رادین ، شماره دستگاه ترازو را کنترل نمایید", " ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);

                                                // The product table is searched with the whole
                                                // 15-or-more-character code, exactly as the
                                                // unmatched-scale case above does.
                                                myProductDATA = m_ProductDA.GetSimpleByCode(myEnteredCode);
                                                if (myProductDATA == null)
                                                {
                                                    ProductCodeDATA myProductCodeDATA = m_ProductCodeDA.GetByCode(myEnteredCode);
                                                    if (myProductCodeDATA == null || myProductCodeDATA.ProductId == 0)
                                                    {
                                                        myPro_UOMDATA = m_Pro_UOMDA.GetByCode(myEnteredCode);
                                                        if (myPro_UOMDATA == null || myPro_UOMDATA.Pro_UOMId == 0)
                                                        {
                                                            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SystemBeep"))
                                                            {
                                                                try
                                                                {
                                                                    Player.SoundLocation = Application.StartupPath + "\\urgent.wav";
                                                                    Player.Play();
                                                                }
                                                                catch (Exception exp) { }
                                                            }
                                                            //استفاده در ساب سرور بیخیال محاسبه تاریخ و تعریف کالای جدید و نمایش مشخصاتش
                                                            if (SplashForm._Kit.IndexOf("SubServer") <= 0)
                                                            {
                                                                //اگر کاربر جاری اجازه درج کالای جدید را دارد
                                                                if (HomePageForm.CurrentUser_Data.NewProduct1 || HomePageForm.CurrentUser_Data.SuperVisor)
                                                                {
                                                                    if (m_SoftwareSettingDA.GetBoolByName("ShowNewProductInInvoice"))
                                                                    {
                                                                        if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nکد وارد شده در لیست کالاها موجود نمی باشد . \nآیا می خواهید این کد را تعریف نمایید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                                                        {
                                                                            ProductQuikeDefineForm pqd = new ProductQuikeDefineForm(myEnteredCode);
                                                                            if (pqd.ShowDialog() == DialogResult.OK && pqd.Product_AnbarId > 0)
                                                                            {
                                                                                my_Product_AnbarDATA = m_Product_AnbarDA.GetByIdByDapper(pqd.Product_AnbarId);
                                                                                if (NewMode)
                                                                                {
                                                                                    RefreshNewModeProductListInRepositoryProductId();
                                                                                    return;
                                                                                }
                                                                                RefreshEditModeProductListInRepositoryProductId(my_InvoiceDATA.InvoiceId);
                                                                            }
                                                                        }
                                                                        return;
                                                                    }
                                                                }

                                                                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                                                return;
                                                            }

                                                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                                            return;
                                                        }
                                                        else
                                                        {
                                                            // A unit-code match here fills myPro_UOMDATA, so the
                                                            // final insert uses that unit, factor and price.
                                                            int _AnbarId = m_ProductDA.GetAnbarIdByProductId(myPro_UOMDATA.ProductId);
                                                            my_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(_AnbarId, myPro_UOMDATA.ProductId);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        my_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(myProductCodeDATA.AnbarId, myProductCodeDATA.ProductId);
                                                        my_Product_AnbarDATA.TheProduct.ProductCode = myEnteredCode;
                                                    }

                                                }
                                                else
                                                {
                                                    my_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(myProductDATA.AnbarId, myProductDATA.ProductId);
                                                }

                                            }
                                        }

                                        else if (myEnteredCode.Substring(0, 2) == DIBALJamFlagCode)
                                        {
                                            // This branch runs when the first two characters equal
                                            // DIBALJamFlagCode. The kit test accepts 'dibal' at
                                            // any position, index 0 included; any other kit ends
                                            // with a warning.
                                            if (SplashForm._Kit.IndexOf("dibal") >= 0)
                                            {

                                                // The four positions come from settings read with
                                                // GetIdByName on each press. A value of 0 counts as
                                                // unset and is replaced by a default, so a setting
                                                // cannot select index 0.
                                                int DIBAL_RecieptNOStartIndex = m_SoftwareSettingDA.GetIdByName("DIBALRecieptNOStartIndex");
                                                int DIBAL_RecieptNOLength = m_SoftwareSettingDA.GetIdByName("DIBALRecieptNOLength");
                                                int DIBAL_ScaleNOStartIndex = m_SoftwareSettingDA.GetIdByName("DIBALScaleNOStartIndex");
                                                int DIBAL_ScaleNOLength = m_SoftwareSettingDA.GetIdByName("DIBALScaleNOLength");
                                                // The defaults depend on UseDibaService: with it,
                                                // the receipt is at 13 for 5 characters and the
                                                // scale at 18 for 2; without it, the receipt is at
                                                // 12 for 4 and the scale at 16 for 2. For example,
                                                // without the service, '210000000000012307' gives
                                                // receipt 123 and scale 7.
                                                if (UseDibaService)
                                                {
                                                    if (DIBAL_RecieptNOStartIndex == 0)
                                                        DIBAL_RecieptNOStartIndex = 13;
                                                    if (DIBAL_RecieptNOLength == 0)
                                                        DIBAL_RecieptNOLength = 5;
                                                    if (DIBAL_ScaleNOStartIndex == 0)
                                                        DIBAL_ScaleNOStartIndex = 18;
                                                    if (DIBAL_ScaleNOLength == 0)
                                                        DIBAL_ScaleNOLength = 2;
                                                }
                                                else
                                                {
                                                    if (DIBAL_RecieptNOStartIndex == 0)
                                                        DIBAL_RecieptNOStartIndex = 12;
                                                    if (DIBAL_RecieptNOLength == 0)
                                                        DIBAL_RecieptNOLength = 4;
                                                    if (DIBAL_ScaleNOStartIndex == 0)
                                                        DIBAL_ScaleNOStartIndex = 16;
                                                    if (DIBAL_ScaleNOLength == 0)
                                                        DIBAL_ScaleNOLength = 2;
                                                }

                                                try
                                                {
                                                    // Non-digit or too-short codes throw here and the
                                                    // catch below shows the error.
                                                    _RecieptNO_DIBAL = Convert.ToInt32(myEnteredCode.Substring(DIBAL_RecieptNOStartIndex, DIBAL_RecieptNOLength));
                                                    // _RecieptNO_DIBAL and _ScaleNO_DIBAL are form
                                                    // fields, so they keep these values after the call,
                                                    // whether or not a receipt is found.
                                                    _ScaleNO_DIBAL = Convert.ToInt32(myEnteredCode.Substring(DIBAL_ScaleNOStartIndex, DIBAL_ScaleNOLength));
                                                    //اگر دسترسی به سرور آنلاین باسکول دیبال فراهم باشد
                                                    if (UseDibaService)
                                                    {
                                                        // Today's date is passed through
                                                        // m_CommonDA.MiladiToShamsi and sent with the scale
                                                        // and receipt numbers and the
                                                        // ActiveRepeatEndBarcodeOfDibaService value.
                                                        string dt_ = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                                        List<DibalSaleDATA> mySalesList = m_DibalScaleDA.GetByScalNoANDRecieptNo(_ScaleNO_DIBAL, _RecieptNO_DIBAL, dt_, ActiveRepeatEndBarcodeOfDibaService);
                                                        // Any sale rows found are inserted together from the
                                                        // focused row, and the flag skips the final
                                                        // single-product insert.
                                                        if (mySalesList.Count > 0)
                                                        {
                                                            InsertProductsInGridXFromDIBALRecieptionByDibaService(gridView1.FocusedRowHandle, mySalesList);
                                                            _HasTajmiDIBAL = true;

                                                        }
                                                        else
                                                        {
                                                            // When nothing was found and repeats are not active,
                                                            // the same query is repeated with true. A hit on
                                                            // that second query gets the repeated-barcode
                                                            // message instead of the not-found one.
                                                            if (!ActiveRepeatEndBarcodeOfDibaService && m_DibalScaleDA.GetByScalNoANDRecieptNo(_ScaleNO_DIBAL, _RecieptNO_DIBAL, dt_, true).Count > 0)
                                                            {
                                                                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی :" + "\n" + "" + "\n" + "این بارکد قبلا استفاده شده است و طبق تنظیمات نرم افزار ، " + "\n" + "شما نمی توانید از بارکد تکراری استفاده نمایید");
                                                                return;
                                                            }

                                                            // Neither query found the receipt, so the call ends
                                                            // with an error box and no rows.
                                                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nاین فاکتور در جدول فروش ترازو یافت نشد .\nدقت نمایید که تاریخ کامپیوتر و تاریخ ترازو با هم برابر باشد", " ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                                            return;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // The offline table is queried with the converted
                                                        // date minus its first two characters, rather than
                                                        // the full date the service path uses.
                                                        string year_ = m_CommonDA.MiladiToShamsi(DateTime.Now).Substring(2);
                                                        IList<DibalScaleSalesDATA> mySalesList = m_DibalScaleSalesDA.GetByScalNoANDRecieptNo(_ScaleNO_DIBAL, _RecieptNO_DIBAL, year_);
                                                        // A non-empty result is inserted as a whole receipt,
                                                        // and an empty one ends the call with the error
                                                        // message below.
                                                        if (mySalesList.Count > 0)
                                                        {
                                                            InsertProductsInGridXFromDIBALRecieption(gridView1.FocusedRowHandle, mySalesList);
                                                            _HasTajmiDIBAL = true;

                                                        }
                                                        else
                                                        {

                                                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nاین فاکتور در جدول فروش ترازو یافت نشد .\nدقت نمایید که تاریخ کامپیوتر و تاریخ ترازو با هم برابر باشد\nو همچنین شماره ترازو در نرم افزار واسط و ترازو همسان تعریف شده باشد\nسه رقم آخر بارکد انتهایی ترازو ، همان شماره ترازو می باشد\nو چهار رقم قبل از شماره ترازو ، همان شماره رسید می باشد \n\nنکته : تعداد کل ارقام بارکد تجمیع 18 رقم باید باشد", " ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                                            return;
                                                        }
                                                    }
                                                }
                                                catch (Exception ex)
                                                {
                                                    // Any failure from the substring positions, the
                                                    // number parsing or the queries ends the call here
                                                    // with ex.Message.
                                                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                                                    return;
                                                }
                                            }
                                            else
                                            {
                                                // A DIBAL-flagged code without 'dibal' in _Kit ends
                                                // here with a warning. The code is not tried as a
                                                // product code.
                                                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nجهت استفاده از خاصیت تجمیع و آنلاین ترازوی دیبال ، لطفا کیت مربوطه را از شرکت آلفا سیستم خریداری نمایید.", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                                return;
                                            }
                                        }

                                        else if (myEnteredCode.Substring(0, 2) == LSGJamFlagCode)
                                        {
                                            // LSG aggregate codes need 'SadrLSG' in _Kit at any
                                            // position. The whole code, unsplit, is the lookup
                                            // key.
                                            if (SplashForm._Kit.IndexOf("SadrLSG") >= 0)
                                            {
                                                List<SADR_DetailDATA> mySalesList = m_SADR_DetailDA.GetByTotalBarcode(myEnteredCode);


                                                // All detail rows found are inserted together. An
                                                // empty result is treated as a receipt that was not
                                                // found.
                                                if (mySalesList.Count > 0)
                                                {
                                                    InsertProductsInGridXFromSADR_LSGScaleRecieption(gridView1.FocusedRowHandle, mySalesList);
                                                    _HasTajmiLSG = true;
                                                }
                                                else
                                                {
                                                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nاین فاکتور در جدول فروش ترازو یافت نشد .\nدقت نمایید که نرم افزار واسط بر روی کامپیوتر سرور در حال اجرا باشد", " ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                                    return;
                                                }
                                            }
                                            else
                                            {
                                                // An LSG-flagged code without the kit ends with a
                                                // warning and is not tried as a product code.
                                                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nجهت استفاده از خاصیت تجمیع و آنلاین ترازوی LSG ، لطفا کیت مربوطه را از شرکت آلفا سیستم خریداری نمایید.", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                                return;
                                            }
                                        }
                                        else
                                        {
                                            // This is reached when the code carries neither the
                                            // DIBAL nor the LSG flag and neither the DIGI nor the
                                            // Radin branch applied: both options are on, Radin is
                                            // on alone with a code under 15 characters, or only
                                            // DIBAL or LSG options are on.
                                            myProductDATA = m_ProductDA.GetSimpleByCode(myEnteredCode);
                                            if (myProductDATA == null)
                                            {
                                                // A ProductCode record with ProductId 0 is treated
                                                // the same as a missing record.
                                                ProductCodeDATA myProductCodeDATA = m_ProductCodeDA.GetByCode(myEnteredCode);
                                                if (myProductCodeDATA == null || myProductCodeDATA.ProductId == 0)
                                                {
                                                    myPro_UOMDATA = m_Pro_UOMDA.GetByCode(myEnteredCode);
                                                    if (myPro_UOMDATA == null || myPro_UOMDATA.Pro_UOMId == 0)
                                                    {
                                                        // Not found on this path too; the optional sound
                                                        // comes before the prompt or message.
                                                        if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SystemBeep"))
                                                        {
                                                            try
                                                            {
                                                                Player.SoundLocation = Application.StartupPath + "\\urgent.wav";
                                                                Player.Play();
                                                            }
                                                            catch (Exception exp) { }
                                                        }
                                                        //استفاده در ساب سرور بیخیال محاسبه تاریخ و تعریف کالای جدید و نمایش مشخصاتش
                                                        if (SplashForm._Kit.IndexOf("SubServer") <= 0)
                                                        {
                                                            //اگر کاربر جاری اجازه درج کالای جدید را دارد
                                                            if (HomePageForm.CurrentUser_Data.NewProduct1 || HomePageForm.CurrentUser_Data.SuperVisor)
                                                            {
                                                                if (m_SoftwareSettingDA.GetBoolByName("ShowNewProductInInvoice"))
                                                                {
                                                                    if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nکد وارد شده در لیست کالاها موجود نمی باشد . \nآیا می خواهید این کد را تعریف نمایید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                                                    {
                                                                        // The dialog is opened with the full code, and
                                                                        // whatever its result, this press adds no row.
                                                                        ProductQuikeDefineForm pqd = new ProductQuikeDefineForm(myEnteredCode);
                                                                        if (pqd.ShowDialog() == DialogResult.OK && pqd.Product_AnbarId > 0)
                                                                        {
                                                                            my_Product_AnbarDATA = m_Product_AnbarDA.GetByIdByDapper(pqd.Product_AnbarId);
                                                                            if (NewMode)
                                                                            {
                                                                                RefreshNewModeProductListInRepositoryProductId();
                                                                                return;
                                                                            }
                                                                            RefreshEditModeProductListInRepositoryProductId(my_InvoiceDATA.InvoiceId);
                                                                        }
                                                                    }
                                                                    return;
                                                                }
                                                            }

                                                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                                            return;
                                                        }

                                                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                                        return;
                                                    }
                                                    else
                                                    {
                                                        // The unit match supplies the ProductId, and the
                                                        // AnbarId is fetched separately because the unit
                                                        // record carries none that is used here.
                                                        int _AnbarId = m_ProductDA.GetAnbarIdByProductId(myPro_UOMDATA.ProductId);
                                                        my_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(_AnbarId, myPro_UOMDATA.ProductId);
                                                    }
                                                }
                                                else
                                                {
                                                    // The ProductCode record's AnbarId selects the stock
                                                    // record, and the full code replaces the product's
                                                    // stored code.
                                                    my_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(myProductCodeDATA.AnbarId, myProductCodeDATA.ProductId);
                                                    my_Product_AnbarDATA.TheProduct.ProductCode = myEnteredCode;
                                                }

                                            }
                                            else
                                            {
                                                my_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(myProductDATA.AnbarId, myProductDATA.ProductId);
                                            }

                                        }
                                    }
                                    #endregion

                                    else
                                    {
                                        // All UseTajmiOf options are off, so a flagless code of
                                        // twelve or more characters is simply a product code.
                                        myProductDATA = m_ProductDA.GetSimpleByCode(myEnteredCode);
                                        if (myProductDATA == null)
                                        {
                                            // Stage two of the chain, tried only after the product
                                            // table returned null.
                                            ProductCodeDATA myProductCodeDATA = m_ProductCodeDA.GetByCode(myEnteredCode);
                                            if (myProductCodeDATA == null || myProductCodeDATA.ProductId == 0)
                                            {
                                                // Stage three. A hit keeps the unit record for the
                                                // final block, and a miss leads to the not-found
                                                // handling.
                                                myPro_UOMDATA = m_Pro_UOMDA.GetByCode(myEnteredCode);
                                                if (myPro_UOMDATA == null || myPro_UOMDATA.Pro_UOMId == 0)
                                                {
                                                    // Same per-computer sound test as elsewhere; a
                                                    // missing or failing sound does not change the
                                                    // outcome.
                                                    if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SystemBeep"))
                                                    {
                                                        try
                                                        {
                                                            Player.SoundLocation = Application.StartupPath + "\\urgent.wav";
                                                            Player.Play();
                                                        }
                                                        catch (Exception exp) { }
                                                    }
                                                    //استفاده در ساب سرور بیخیال محاسبه تاریخ و تعریف کالای جدید و نمایش مشخصاتش
                                                    if (SplashForm._Kit.IndexOf("SubServer") <= 0)
                                                    {
                                                        //اگر کاربر جاری اجازه درج کالای جدید را دارد
                                                        if (HomePageForm.CurrentUser_Data.NewProduct1 || HomePageForm.CurrentUser_Data.SuperVisor)
                                                        {
                                                            if (m_SoftwareSettingDA.GetBoolByName("ShowNewProductInInvoice"))
                                                            {
                                                                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nکد وارد شده در لیست کالاها موجود نمی باشد . \nآیا می خواهید این کد را تعریف نمایید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                                                {
                                                                    ProductQuikeDefineForm pqd = new ProductQuikeDefineForm(myEnteredCode);
                                                                    if (pqd.ShowDialog() == DialogResult.OK && pqd.Product_AnbarId > 0)
                                                                    {
                                                                        my_Product_AnbarDATA = m_Product_AnbarDA.GetByIdByDapper(pqd.Product_AnbarId);
                                                                        if (NewMode)
                                                                        {
                                                                            RefreshNewModeProductListInRepositoryProductId();
                                                                            return;
                                                                        }
                                                                        RefreshEditModeProductListInRepositoryProductId(my_InvoiceDATA.InvoiceId);
                                                                    }
                                                                }
                                                                return;
                                                            }
                                                        }

                                                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                                        return;
                                                    }

                                                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                                    return;
                                                }
                                                else
                                                {
                                                    // The unit record's ProductId picks the stock
                                                    // record, and the unit's own data is applied in the
                                                    // final block.
                                                    int _AnbarId = m_ProductDA.GetAnbarIdByProductId(myPro_UOMDATA.ProductId);
                                                    my_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(_AnbarId, myPro_UOMDATA.ProductId);
                                                }
                                            }
                                            else
                                            {
                                                my_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(myProductCodeDATA.AnbarId, myProductCodeDATA.ProductId);
                                                my_Product_AnbarDATA.TheProduct.ProductCode = myEnteredCode;
                                            }

                                        }
                                        else
                                        {
                                            my_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(myProductDATA.AnbarId, myProductDATA.ProductId);
                                        }

                                    }
                                }
                            }
                            else
                            {
                                // With UseDijiBarCode off, codes of twelve or more characters skip
                                // every scale and aggregate format and use only the plain chain.
                                myProductDATA = m_ProductDA.GetSimpleByCode(myEnteredCode);
                                if (myProductDATA == null)
                                {
                                    ProductCodeDATA myProductCodeDATA = m_ProductCodeDA.GetByCode(myEnteredCode);
                                    if (myProductCodeDATA == null || myProductCodeDATA.ProductId == 0)
                                    {
                                        myPro_UOMDATA = m_Pro_UOMDA.GetByCode(myEnteredCode);
                                        if (myPro_UOMDATA == null || myPro_UOMDATA.Pro_UOMId == 0)
                                        {
                                            // As on the other paths, the sound and the messages
                                            // are the only effects of a code no table knows.
                                            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SystemBeep"))
                                            {
                                                try
                                                {
                                                    Player.SoundLocation = Application.StartupPath + "\\urgent.wav";
                                                    Player.Play();
                                                }
                                                catch (Exception exp) { }
                                            }
                                            //استفاده در ساب سرور بیخیال محاسبه تاریخ و تعریف کالای جدید و نمایش مشخصاتش
                                            if (SplashForm._Kit.IndexOf("SubServer") <= 0)
                                            {
                                                //اگر کاربر جاری اجازه درج کالای جدید را دارد
                                                if (HomePageForm.CurrentUser_Data.NewProduct1 || HomePageForm.CurrentUser_Data.SuperVisor)
                                                {
                                                    if (m_SoftwareSettingDA.GetBoolByName("ShowNewProductInInvoice"))
                                                    {
                                                        if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nکد وارد شده در لیست کالاها موجود نمی باشد . \nآیا می خواهید این کد را تعریف نمایید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                                        {
                                                            ProductQuikeDefineForm pqd = new ProductQuikeDefineForm(myEnteredCode);
                                                            if (pqd.ShowDialog() == DialogResult.OK && pqd.Product_AnbarId > 0)
                                                            {
                                                                my_Product_AnbarDATA = m_Product_AnbarDA.GetByIdByDapper(pqd.Product_AnbarId);
                                                                if (NewMode)
                                                                {
                                                                    RefreshNewModeProductListInRepositoryProductId();
                                                                    return;
                                                                }
                                                                RefreshEditModeProductListInRepositoryProductId(my_InvoiceDATA.InvoiceId);
                                                            }
                                                        }
                                                        return;
                                                    }
                                                }

                                                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                                return;
                                            }

                                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                            return;
                                        }
                                        else
                                        {
                                            // A unit-code hit here also leads to the unit-specific
                                            // insert at the end.
                                            int _AnbarId = m_ProductDA.GetAnbarIdByProductId(myPro_UOMDATA.ProductId);
                                            my_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(_AnbarId, myPro_UOMDATA.ProductId);
                                        }
                                    }
                                    else
                                    {
                                        my_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(myProductCodeDATA.AnbarId, myProductCodeDATA.ProductId);
                                        my_Product_AnbarDATA.TheProduct.ProductCode = myEnteredCode;
                                    }

                                }
                                else
                                {
                                    my_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(myProductDATA.AnbarId, myProductDATA.ProductId);
                                }
                            }


                        }
                        else
                        {
                            // Codes shorter than twelve characters, read with a barcode reader,
                            // use only the plain chain.
                            myProductDATA = m_ProductDA.GetSimpleByCode(myEnteredCode);
                            if (myProductDATA == null)
                            {
                                ProductCodeDATA myProductCodeDATA = m_ProductCodeDA.GetByCode(myEnteredCode);
                                if (myProductCodeDATA == null || myProductCodeDATA.ProductId == 0)
                                {
                                    // For short codes the unit table is the last chance before the
                                    // not-found handling.
                                    myPro_UOMDATA = m_Pro_UOMDA.GetByCode(myEnteredCode);
                                    if (myPro_UOMDATA == null || myPro_UOMDATA.Pro_UOMId == 0)
                                    {
                                        if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SystemBeep"))
                                        {
                                            try
                                            {
                                                Player.SoundLocation = Application.StartupPath + "\\urgent.wav";
                                                Player.Play();
                                            }
                                            catch (Exception exp) { }
                                        }
                                        //استفاده در ساب سرور بیخیال محاسبه تاریخ و تعریف کالای جدید و نمایش مشخصاتش
                                        if (SplashForm._Kit.IndexOf("SubServer") <= 0)
                                        {
                                            //اگر کاربر جاری اجازه درج کالای جدید را دارد
                                            if (HomePageForm.CurrentUser_Data.NewProduct1 || HomePageForm.CurrentUser_Data.SuperVisor)
                                            {
                                                if (m_SoftwareSettingDA.GetBoolByName("ShowNewProductInInvoice"))
                                                {
                                                    if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nکد وارد شده در لیست کالاها موجود نمی باشد . \nآیا می خواهید این کد را تعریف نمایید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                                    {
                                                        ProductQuikeDefineForm pqd = new ProductQuikeDefineForm(myEnteredCode);
                                                        if (pqd.ShowDialog() == DialogResult.OK && pqd.Product_AnbarId > 0)
                                                        {
                                                            my_Product_AnbarDATA = m_Product_AnbarDA.GetByIdByDapper(pqd.Product_AnbarId);
                                                            if (NewMode)
                                                            {
                                                                RefreshNewModeProductListInRepositoryProductId();
                                                                return;
                                                            }
                                                            RefreshEditModeProductListInRepositoryProductId(my_InvoiceDATA.InvoiceId);
                                                        }
                                                    }
                                                    return;
                                                }
                                            }

                                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                            return;
                                        }

                                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                        return;
                                    }
                                    else
                                    {
                                        // The AnbarId comes from the product, because only the
                                        // unit record's ProductId is used.
                                        int _AnbarId = m_ProductDA.GetAnbarIdByProductId(myPro_UOMDATA.ProductId);
                                        my_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(_AnbarId, myPro_UOMDATA.ProductId);
                                    }
                                }
                                else
                                {
                                    my_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(myProductCodeDATA.AnbarId, myProductCodeDATA.ProductId);
                                    my_Product_AnbarDATA.TheProduct.ProductCode = myEnteredCode;
                                }

                            }
                            else
                            {
                                my_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(myProductDATA.AnbarId, myProductDATA.ProductId);
                            }
                        }


                    }

                    else // حالت های اکثر استفاده ترازو هارو مدیریت میکنه
                    {
                        // Without a barcode reader, no receipt, RFID, scale or aggregate format is
                        // tried, and the code goes straight into the plain chain.
                        myProductDATA = m_ProductDA.GetSimpleByCode(myEnteredCode);
                        if (myProductDATA == null)
                        {

                            // m_ProductCodeDA is created here if the field is still null, before
                            // its first use on this path.
                            if (m_ProductCodeDA == null)
                                m_ProductCodeDA = new ProductCodeDA();

                            ProductCodeDATA myProductCodeDATA = m_ProductCodeDA.GetByCode(myEnteredCode);
                            if (myProductCodeDATA == null || myProductCodeDATA.ProductId == 0)
                            {
                                // A unit-code match is what makes the final block insert with that
                                // unit's factor and price instead of the product's own unit.
                                myPro_UOMDATA = m_Pro_UOMDA.GetByCode(myEnteredCode);
                                if (myPro_UOMDATA == null || myPro_UOMDATA.Pro_UOMId == 0)
                                {
                                    // The sound test uses the same host-name key as on every other
                                    // not-found path.
                                    if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SystemBeep"))
                                    {
                                        try
                                        {
                                            Player.SoundLocation = Application.StartupPath + "\\urgent.wav";
                                            Player.Play();
                                        }
                                        catch (Exception exp) { }
                                    }
                                    //استفاده در ساب سرور بیخیال محاسبه تاریخ و تعریف کالای جدید و نمایش مشخصاتش
                                    if (SplashForm._Kit.IndexOf("SubServer") <= 0)
                                    {
                                        //اگر کاربر جاری اجازه درج کالای جدید را دارد
                                        if (HomePageForm.CurrentUser_Data.NewProduct1 || HomePageForm.CurrentUser_Data.SuperVisor)
                                        {
                                            if (m_SoftwareSettingDA.GetBoolByName("ShowNewProductInInvoice"))
                                            {
                                                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nکد وارد شده در لیست کالاها موجود نمی باشد . \nآیا می خواهید این کد را تعریف نمایید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                                {
                                                    ProductQuikeDefineForm pqd = new ProductQuikeDefineForm(myEnteredCode);
                                                    if (pqd.ShowDialog() == DialogResult.OK && pqd.Product_AnbarId > 0)
                                                    {
                                                        my_Product_AnbarDATA = m_Product_AnbarDA.GetByIdByDapper(pqd.Product_AnbarId);
                                                        if (NewMode)
                                                        {
                                                            RefreshNewModeProductListInRepositoryProductId();
                                                            return;
                                                        }
                                                        RefreshEditModeProductListInRepositoryProductId(my_InvoiceDATA.InvoiceId);
                                                    }
                                                }
                                                return;
                                            }
                                        }

                                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                        return;
                                    }

                                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                    return;
                                }
                                else
                                {
                                    // The AnbarId is looked up from the unit record's ProductId
                                    // before the stock record is loaded.
                                    int _AnbarId = m_ProductDA.GetAnbarIdByProductId(myPro_UOMDATA.ProductId);
                                    my_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(_AnbarId, myPro_UOMDATA.ProductId);
                                }
                            }
                            else
                            {
                                // A ProductCode hit loads the stock record for that record's
                                // AnbarId and sets the product's code to the entered code.
                                my_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(myProductCodeDATA.AnbarId, myProductCodeDATA.ProductId);
                                my_Product_AnbarDATA.TheProduct.ProductCode = myEnteredCode;
                            }

                        }
                        else
                        {
                            my_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(myProductDATA.AnbarId, myProductDATA.ProductId);
                        }
                    }

                    // The single-product insert runs only when no aggregate branch added a receipt
                    // and the code was not a receipt flag code. Paths that returned early never
                    // reach this test.
                    if (!_HasTajmiDIGI && !_HasTajmiDIBAL && !_HasTajmiLSG && !_HasTajmiRadin && !_HasTajmiDIGI_MizanNet && !_HazGhabzJamFlagCode)
                    {
                        // By default the row uses the product's own unit with factor 1 and sale
                        // price 0, and _HasConvertionFactor false goes with them.
                        int _Pro_UOMId = my_Product_AnbarDATA.TheProduct.UOMId;
                        decimal _ConvertionFactor = 1;
                        decimal _SalePrice = 0;
                        //در صورتی که سریال کد وارد شده مربوط به یک واحد کالای غیر از واحد کالای اصلی باشد چون واحد کالای غیر از اصل جستجو می کند تو فانکشن قیمت فروش مربوط به همون واحد فرعی که فراخوانی شده ، رو از بانک دریافت کند باید قیمت جدید کالا که احیانا در اصل واحد کالا تغییر کرده است در واحد فرعی هم فراخوانی شود
                        bool _HasConvertionFactor = false;
                        // A positive UOMId is expected only when a unit-code lookup loaded
                        // myPro_UOMDATA; otherwise the object created at the start is tested here.
                        // For example, a matched unit with factor 12 sends its UOMId, 12 and its
                        // own SalePrice instead of the product unit, 1 and 0.
                        if (myPro_UOMDATA.UOMId > 0)
                        {
                            _Pro_UOMId = myPro_UOMDATA.UOMId;
                            _ConvertionFactor = myPro_UOMDATA.ConvertionFactor;
                            _HasConvertionFactor = true;
                            _SalePrice = myPro_UOMDATA.SalePrice;
                        }



                        // The full entered code is passed as the code on every path that gets
                        // here, even when the product was found through the weight/count slice.
                        // The arguments false, 0, false, 0 are fixed for every call.
                        insertProductIntoGridview(my_Product_AnbarDATA, _Pro_UOMId, _ConvertionFactor, myEnteredCode, IsForceProductCode, false, 0, false, 0, _HasConvertionFactor, _SalePrice);


                        // Only the single-product insert is followed by SelectActiveRowAndColumn
                        // here. The aggregate inserts above do not call it in this method.
                        SelectActiveRowAndColumn();
                    }

                }
            }
        }

    }
}
