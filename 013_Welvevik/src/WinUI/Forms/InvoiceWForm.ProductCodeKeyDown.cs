/*
 * Handles keys pressed in the product-code cell editor of the invoice grid and turns a typed or
 * scanned code into one or more invoice rows. Insert, Delete and F5 each get a small action, while
 * Return does the main work. On Return the handler skips empty input and rows that already hold a
 * product, and acts only when the host's DontShowSearchProduct flag is set. It then routes the
 * code by its length, its leading characters and the scale-related settings. Aggregate scale
 * barcodes and RFID tags are expanded through the InsertProductsInGridXFrom... helpers, which add
 * whole receipts and raise one of six _HasTajmi.../_HasRFID... form flags. Any other code goes
 * through a product, alternative-code and unit-code lookup chain, and the closing block inserts
 * the resulting Product_AnbarDATA only when none of those flags was raised.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using SolriVel;
using NewDLL;
using RestSharp;
using SadrPosScale;
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Media;
using System.Net;
using System.Windows.Forms;
using System.Xml.Serialization;
using TosanProtocol;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceWForm : MySimpleBasedSizableForm
    {

        /// <summary>
        /// Key handler for the product-code repository editor. The key tests are independent ifs,
        /// not an if/else chain, so Insert, Delete and F5 run their action and then still fall
        /// through to the TextEdit check. For those keys the Return test fails there, so they end
        /// with no further work. Only Return resolves a code.
        /// </summary>
        private void repositoryItemTextEdit_ProductCode_KeyDown(object sender, KeyEventArgs e)
        {
            // Insert opens the search over every product code. No return follows, but because
            // Insert is not Return, nothing later in the handler acts on it.
            if (e.KeyCode == Keys.Insert)
            {
                SearchByAllProductCodeList();
            }
            // Delete is only flagged as handled. This handler performs no delete action of its own
            // for it.
            if (e.KeyCode == Keys.Delete)
            {
                e.Handled = true;
            }

            // F5 calls ChangeSpecification and then reaches the same harmless fall-through as
            // Insert.
            if (e.KeyCode == Keys.F5)
            {
                ChangeSpecification();
            }

            // The "as" cast yields null for any sender that is not a TextEdit, and the handler
            // then stops before EditValue is read.
            TextEdit te = sender as TextEdit;
            if (te == null)
            {
                return;
            }
            else
            {
                // Everything below runs for Return only. Every other key has already been dealt
                // with above, or needs nothing.
                if (e.KeyCode == Keys.Return)
                {
                    // Convert.ToString turns a null EditValue into an empty string, so a null
                    // value and empty text both end the handler here without marking the key
                    // handled.
                    if (Convert.ToString(te.EditValue) == "")
                    {
                        return;
                    }
                    else
                    {
                        // Reads the row under focus as an invoice item. The result is null for the
                        // new-item row or for any row object of another type, and in that case the
                        // ProductId check is skipped.
                        InvoiceWItemGrid_DapperDATA rowxi = gridView1.GetRow(gridView1.FocusedRowHandle) as InvoiceWItemGrid_DapperDATA;

                        if (rowxi != null)
                        {
                            // A positive ProductId means the focused row is already bound to a
                            // product. Return on such a row does nothing, so pressing Enter again
                            // on a filled row neither re-resolves the code nor adds a duplicate
                            // line.
                            if (rowxi.ProductId > 0)
                            {
                                return;
                            }
                        }

                        // Per-machine boolean setting, looked up with the host name trimmed and
                        // lower-cased, so "POS1" and "pos1" share one entry. When it is false this
                        // handler leaves Return unhandled and resolves nothing.
                        if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "DontShowSearchProduct"))
                        {
                            // Return is marked handled before any lookup starts. The key therefore
                            // stays consumed on every exit below, including the paths that only
                            // show a message and return.
                            e.Handled = true;

                            // Every lookup, substring and lookup key below uses this normalised
                            // copy, not te.EditValue. Character positions in the comments that
                            // follow refer to this string.
                            string ProductCodeEVENT = SafeFarsiStr(Convert.ToString(te.EditValue));

                            // pa, p and pro_UOM start as fresh objects and are replaced by
                            // whichever lookup succeeds.
                            Product_AnbarDATA pa = new Product_AnbarDATA();

                            ProductData p = new ProductData();

                            // The closing block reads pro_UOM.UOMId. Only the unit-code lookups
                            // assign a real record here, so on any other path this initial
                            // instance stays in place.
                            Pro_UOMDATA pro_UOM = new Pro_UOMDATA();

                            // The six result flags are form fields, not locals. They are cleared
                            // on every Return because the closing block only inserts a single
                            // product when all of them are false. Left set, a receipt expanded on
                            // an earlier scan would block every later plain product.
                            _HasTajmiDIGI = false;
                            _HasTajmiDIBAL = false;
                            _HasTajmiLSG = false;
                            _HasTajmiDIGI_MizanNet = false;
                            _HasTajmiRadin = false;

                            _HasRFIDRadinMKII = false;

                            // Becomes true only on the scale-prefix path when the whole scanned
                            // code, rather than its embedded segment, matched a product. It is
                            // passed on to insertProductIntoGridview.
                            bool ProductCodeTemp = false;

                            // UseBarCodeReader chooses between the full routing below (RFID, scale
                            // formats, aggregate barcodes) and the plain three-step lookup in the
                            // else branch at the end.
                            if (UseBarCodeReader)
                            {
                                // The RFID option is read from the settings table on every Return,
                                // so a change takes effect on the next scan without reopening the
                                // form.
                                bool UseRFIDRadinMKII = m_SoftwareSettingDA.GetBoolByName("UseRFIDRadinMKII");

                                #region ترازو راترن نصب است و گزینه آر اف آی دی استفاده می شود و یک ترازو در تعریف آن با مدل راترن تعریف شده باشد
                                // All three conditions must hold. IndexOf("radin") > 0 needs the
                                // text at index 1 or later: with a kit string of "xradin" the
                                // index is 1 and passes, but "radin..." gives 0 and fails. The
                                // query filter counts Radin scales whose Model, with NULL treated
                                // as 0, equals 1, and at least one must exist.
                                if (SplashForm._Kit.IndexOf("radin") > 0 && UseRFIDRadinMKII && m_RadinScaleDA.FindDTO(" Where ISNULL(Model,0)= 1 ").Count > 0)
                                {
                                    try
                                    {
                                        List<RadinScale_MKIIInvoiceHeaderDATA> tempList1 = new List<RadinScale_MKIIInvoiceHeaderDATA>();

                                        // The scanned text is used as the RFID key. The query may
                                        // return several invoice headers, and the empty list
                                        // created just above is simply replaced by this result.
                                        tempList1 = m_ReceiptHeaderDA.GetInvoiceByRFID_MKII(ProductCodeEVENT);

                                        // The list of RFID invoices already taken into the grid is
                                        // created lazily on first use. It keeps growing across
                                        // scans for the life of the form.
                                        if (myRadinMKiiRFIDListUSED == null)
                                        {
                                            myRadinMKiiRFIDListUSED = new List<RadinScale_MKIIInvoiceHeaderDATA>();
                                        }

                                        // Headers are processed in list order.
                                        // gridView1.FocusedRowHandle is read again on each pass,
                                        // so every insertion starts from whatever row has focus at
                                        // that moment.
                                        for (int i = 0; i < tempList1.Count; i++)
                                        {
                                            RadinScale_MKIIInvoiceHeaderDATA tempObject1 = tempList1[i];

                                            // A null entry stops the whole loop with an error
                                            // message. Headers inserted on earlier passes stay in
                                            // the grid and in the used list.
                                            if (tempObject1 != null)
                                            {
                                                // A header with no detail lines is skipped silently.
                                                // It is neither inserted nor recorded, and it does
                                                // not raise the flag.
                                                if (tempObject1.TheMKIIInvoiceDetailList.Count > 0)
                                                {
                                                    InsertProductsInGridXFromRadinMKIIRecieption(gridView1.FocusedRowHandle, tempObject1);

                                                    // Records the header just expanded. Only headers
                                                    // that actually produced rows are added, together
                                                    // with setting _HasRFIDRadinMKII.
                                                    myRadinMKiiRFIDListUSED.Add(tempList1[i]);

                                                    _HasRFIDRadinMKII = true;
                                                }
                                            }
                                            else
                                            {
                                                // Shown for a null header in the result. It tells
                                                // the user the invoice was not found in the scale's
                                                // sales table and points to date settings and the
                                                // intermediary program.
                                                XtraMessageBox.Show("کاربر گرامی : \n\nاین فاکتور در جدول فروش ترازو یافت نشد .\nدقت نمایید که تاریخ کامپیوتر و تاریخ ترازو با هم برابر باشد\nو کنترل نمایید که نرم افزار واسط اجرا شده باشد .", " ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                                return;
                                            }
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        // Any exception from the query or an insertion is reported
                                        // by its message alone and ends the handler. Rows already
                                        // added by earlier passes are not removed.
                                        XtraMessageBox.Show(ex.Message);
                                        return;
                                    }
                                }

                                // If at least one RFID invoice was inserted, the handler ends
                                // here: the barcode parsing and the closing single-product insert
                                // must not run for an RFID tag. When nothing was inserted, for
                                // example because the tag matched no invoice, the same text is
                                // parsed below as an ordinary barcode.
                                if (_HasRFIDRadinMKII)
                                {
                                    return;
                                }
                                #endregion

                                #region ترازو راترن نصب نیست یا گزینه آر اف آی دی استفاده نمی گردد یا یک ترازو با مدل راترن در تعریف آن برگزیده نشده است
                                // Codes of 12 characters or more may carry a structured scale or
                                // prefixed format. Shorter codes go straight to the plain lookup
                                // chain in the else branch near the end.
                                if (ProductCodeEVENT.Length >= 12)
                                {
                                    // Needs at least 13 characters so that Substring(3, 10) stays
                                    // in range, and a first three characters equal,
                                    // case-insensitively, to either of the two prefixes shown. Any
                                    // other 12-plus-character code falls to the scale handling in
                                    // the else branch.
                                    if (ProductCodeEVENT.Length >= 13 && (ProductCodeEVENT.Substring(0, 3).ToUpper() == "]C1" || ProductCodeEVENT.Substring(0, 3).ToUpper() == "چژ1"))
                                    {
                                        // Takes the ten characters after the three-character
                                        // prefix. For "]C11234567890" the product code is
                                        // "1234567890". Characters after position 12 are ignored,
                                        // so a longer scan resolves to the same code.
                                        string productCodeIsakooei = ProductCodeEVENT.Substring(3, 10);

                                        // This format is matched only against the main product
                                        // code. The alternative-code and unit-code lookups used
                                        // elsewhere are not tried.
                                        p = m_ProductDA.GetSimpleByCode(productCodeIsakooei);

                                        if (p != null)
                                        {
                                            // The stock record is fetched with the product's own
                                            // AnbarId and ProductId. Its ProductCode is then
                                            // overwritten with the extracted ten characters, so
                                            // the inserted row carries the code that was scanned.
                                            pa = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(p.AnbarId, p.ProductId);

                                            pa.TheProduct.ProductCode = productCodeIsakooei;

                                            // Inserted with the product's own unit, a conversion
                                            // factor of 1, and ProductCodeTemp still false. The
                                            // return that follows skips the closing block, so this
                                            // path never reads pro_UOM.
                                            insertProductIntoGridview(pa, pa.TheProduct.UOMId, 1, productCodeIsakooei, ProductCodeTemp);

                                            SelectActiveRowAndColumn();
                                            return;
                                        }
                                        else
                                        {
                                            // Not-found message for this prefixed format. There is
                                            // no beep and no offer to define the product, unlike
                                            // the other lookup chains.
                                            XtraMessageBox.Show(this, "کاربر گرامی : \n\nکد وارد شده بعنوان بارکد ایساکویی می باشد و در لیست کالاها تعریف نشده است");
                                            return;
                                        }
                                    }
                                    else
                                    {
                                        // With UseDijiBarCode off, every 12-plus-character code is
                                        // resolved by the plain lookup chain in the matching else
                                        // branch.
                                        if (UseDijiBarCode)
                                        {
                                            // The first two characters are compared with the two
                                            // configured scale-label prefixes. The length of at
                                            // least 12 checked above guarantees Substring(0, 2) is
                                            // in range.
                                            if (ProductCodeEVENT.Substring(0, 2) == VaznFlagCode || ProductCodeEVENT.Substring(0, 2) == FewFlagCode)
                                            {
                                                // The product code is the configured slice of the
                                                // label. With a start index of 2 and a length of 5,
                                                // the label "2112345001500" yields "12345".
                                                p = m_ProductDA.GetSimpleByCode(ProductCodeEVENT.Substring(ScaleOfflineProductCodeStartIndex, ScaleOfflineProductCodeLength));

                                                if (p == null)
                                                {
                                                    // If the slice matched nothing, the entire scanned
                                                    // text is tried as a main product code. A hit here
                                                    // is the only case that sets ProductCodeTemp to
                                                    // true.
                                                    p = m_ProductDA.GetSimpleByCode(ProductCodeEVENT);

                                                    if (p == null)
                                                    {
                                                        // Third attempt: the embedded slice, not the full
                                                        // text, is looked up among alternative product
                                                        // codes. A missing record and a record with
                                                        // ProductId 0 are both treated as no match.
                                                        ProductCodeDATA pc = m_ProductCodeDA.GetByCode(ProductCodeEVENT.Substring(ScaleOfflineProductCodeStartIndex, ScaleOfflineProductCodeLength));

                                                        if (pc == null || pc.ProductId == 0)
                                                        {
                                                            // Fourth attempt: the full scanned text is looked up
                                                            // as a unit-of-measure code. If this finds a record,
                                                            // it becomes the pro_UOM that the closing block uses
                                                            // for the unit, factor and price.
                                                            pro_UOM = m_Pro_UOMDA.GetByCode(ProductCodeEVENT);

                                                            if (pro_UOM == null || pro_UOM.Pro_UOMId == 0)
                                                            {
                                                                // Optional audible warning. SoundLocation is set and
                                                                // then Play is called, and any exception, such as a
                                                                // missing urgent.wav in the start-up folder, is
                                                                // swallowed so the not-found handling below still
                                                                // runs.
                                                                if (SystemBeep)
                                                                {
                                                                    try
                                                                    {
                                                                        Player.SoundLocation = Application.StartupPath + @"\urgent.wav";
                                                                        Player.Play();
                                                                    }
                                                                    catch (Exception ex)
                                                                    { }
                                                                }

                                                                // IndexOf("SubServer") <= 0 holds when the text is
                                                                // absent (-1) or starts the kit string (0). Only
                                                                // then is the define-or-report block entered.
                                                                if (SplashForm._Kit.IndexOf("SubServer") <= 0)
                                                                {
                                                                    // Defining products from the invoice needs the
                                                                    // current user to hold either the NewProduct1 right
                                                                    // or the SuperVisor flag. Anyone else gets the plain
                                                                    // not-found message below.
                                                                    if (HomePageForm.CurrentUser_Data.NewProduct1 || HomePageForm.CurrentUser_Data.SuperVisor)
                                                                    {
                                                                        // The offer to define the product also depends on
                                                                        // the ShowNewProductInInvoice setting. With it off,
                                                                        // even permitted users just see the not-found
                                                                        // message.
                                                                        if (m_SoftwareSettingDA.GetBoolByName("ShowNewProductInInvoice"))
                                                                        {
                                                                            if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nکد وارد شده در لیست کالاها موجود نمی باشد . \nآیا می خواهید این کد را تعریف نمایید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                                                            {
                                                                                // On this scale-label path the quick-define form is
                                                                                // pre-filled with the embedded product slice, not
                                                                                // with the whole scanned label.
                                                                                ProductQuikeDefineForm frmProductQuikeDefineForm = new ProductQuikeDefineForm(ProductCodeEVENT.Substring(ScaleOfflineProductCodeStartIndex, ScaleOfflineProductCodeLength));

                                                                                if (frmProductQuikeDefineForm.ShowDialog() == DialogResult.OK)
                                                                                {
                                                                                    // The new stock row is only reloaded when the dialog
                                                                                    // closed with OK and reported a positive
                                                                                    // Product_AnbarId. A cancel or a zero id leaves pa
                                                                                    // unchanged.
                                                                                    if (frmProductQuikeDefineForm.Product_AnbarId > 0)
                                                                                    {
                                                                                        pa = m_Product_AnbarDA.GetByIdByDapper(frmProductQuikeDefineForm.Product_AnbarId);

                                                                                        // The product lookup lists bound to the grid are
                                                                                        // rebuilt so that the new product can be chosen.
                                                                                        // NewMode uses the new-invoice list, and edit mode
                                                                                        // rebuilds for the invoice being edited by its
                                                                                        // SpeedInvoiceId.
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
                                                                            // Returns whatever the user chose in the dialogs.
                                                                            // The closing insert is not reached on this path, so
                                                                            // the product is not placed into the row during this
                                                                            // keystroke.
                                                                            return;
                                                                        }
                                                                    }

                                                                    // Reached when the user lacks the rights or the
                                                                    // define setting is off. It reports that the code
                                                                    // was not found and ends the handler.
                                                                    XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                                                    return;
                                                                }
                                                            }
                                                            else
                                                            {
                                                                // A unit-code record carries the ProductId but no
                                                                // stock location, so the AnbarId is looked up from
                                                                // the product before the stock record is fetched.
                                                                int anbarId = m_ProductDA.GetAnbarIdByProductId(pro_UOM.ProductId);

                                                                pa = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(anbarId, pro_UOM.ProductId);
                                                            }

                                                        }
                                                        else
                                                        {
                                                            // The alternative-code record supplies both AnbarId
                                                            // and ProductId. ProductCode is then replaced with
                                                            // the embedded slice so the row shows the code that
                                                            // was scanned.
                                                            pa = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(pc.AnbarId, pc.ProductId);

                                                            pa.TheProduct.ProductCode = ProductCodeEVENT.Substring(ScaleOfflineProductCodeStartIndex, ScaleOfflineProductCodeLength);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // The whole scanned text matched a main product code
                                                        // on a scale-prefix path. This is the only
                                                        // assignment of true to ProductCodeTemp in the
                                                        // handler.
                                                        ProductCodeTemp = true;
                                                        pa = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(p.AnbarId, p.ProductId);
                                                    }
                                                }
                                                else
                                                {
                                                    // The slice matched a main product code directly, so
                                                    // the stock record keeps the product's own
                                                    // ProductCode unchanged.
                                                    pa = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(p.AnbarId, p.ProductId);
                                                }
                                            }
                                            else
                                            {
                                                // Entered when any aggregate-receipt option is on.
                                                // The branches below are checked in order: MizanNet
                                                // for DIGI, then Radin, then the DIBAL prefix, then
                                                // the LSG prefix, with the plain lookup as the last
                                                // fallback.
                                                if (UseTajmiOfDIGI || UseTajmiOfDIBAL || UseTajmiOfLSG || UseTajmiOfRadin)
                                                {
                                                    // The DIGI branch applies only when Radin
                                                    // aggregation is off and the code does not start
                                                    // with the DIBAL or LSG aggregate prefix. Because of
                                                    // those prefix exclusions, DIBAL and LSG codes still
                                                    // reach their own branches when DIGI is enabled.
                                                    if (UseTajmiOfDIGI && !UseTajmiOfRadin && ProductCodeEVENT.Substring(0, 2) != DIBALJamFlagCode && ProductCodeEVENT.Substring(0, 2) != LSGJamFlagCode)
                                                    {
                                                        #region میزان نت اعلامی
                                                        // The first two characters of the code are compared
                                                        // as text with each MizanNet scale's
                                                        // ScaleID.ToString(). The search stops at the first
                                                        // match, and with no scales defined found stays
                                                        // false.
                                                        bool found = false;

                                                        // An empty filter string passed to FindDTO is used
                                                        // to fetch the MizanNet scales for the comparison
                                                        // below.
                                                        IList<ScaleDTO> ScaleList = m_MizanNetScaleDA.FindDTO("");

                                                        for (int i = 0; i < ScaleList.Count; i++)
                                                        {
                                                            if (ProductCodeEVENT.Substring(0, 2) == ScaleList[i].ScaleID.ToString())
                                                            {
                                                                found = true;
                                                                break;
                                                            }
                                                        }
                                                        if (found)
                                                        {
                                                            // Characters 0–1 are the scale number and characters
                                                            // 2–6 the receipt number. For "1200345..." that
                                                            // gives scale 12 and receipt 345. Both slices must
                                                            // be digits for Convert.ToInt32 to succeed.
                                                            _ScaleNO_MizanNet = Convert.ToInt32(ProductCodeEVENT.Substring(0, 2));
                                                            _RecieptNO_MizanNet = Convert.ToInt32(ProductCodeEVENT.Substring(2, 5));

                                                            try
                                                            {
                                                                MizanNetTotalDATA tempMizanNetTotalDATA = new MizanNetTotalDATA();

                                                                // The receipt is looked up by scale and receipt
                                                                // number, and both numbers are kept in form fields.
                                                                tempMizanNetTotalDATA = m_MizanNetTotalDA.GetByScaleID_RecieptNo(_ScaleNO_MizanNet, _RecieptNO_MizanNet);

                                                                if (tempMizanNetTotalDATA != null)
                                                                {
                                                                    // The receipt's detail lines are added at the
                                                                    // focused row and the MizanNet flag is raised only
                                                                    // when the receipt has at least one detail line.
                                                                    if (tempMizanNetTotalDATA.TheMizanNetDetail.Count > 0)
                                                                    {
                                                                        InsertProductsInGridXFromDIGIMizanNetRecieption(gridView1.FocusedRowHandle, tempMizanNetTotalDATA);

                                                                        _HasTajmiDIGI_MizanNet = true;
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    // A null receipt ends the handler with a message
                                                                    // that it is not in the scale sales table. The
                                                                    // message points to matching dates and to the
                                                                    // MizanNet service running.
                                                                    XtraMessageBox.Show(this, "کاربر گرامی : \n\nاین فاکتور در جدول فروش ترازو یافت نشد .\nدقت نمایید که تاریخ کامپیوتر و تاریخ ترازو با هم برابر باشد\nو کنترل نمایید که سرویس میزان نت اجرا شده باشد .", " ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                                                    return;
                                                                }
                                                            }
                                                            catch (Exception ex)
                                                            {
                                                                // Errors from the receipt query or the insertion are
                                                                // shown by their message, and the handler ends.
                                                                XtraMessageBox.Show(ex.Message);
                                                                return;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            // No MizanNet scale matches the first two
                                                            // characters, so the whole code is treated as an
                                                            // ordinary product code. The same lookup order
                                                            // follows: main code, then alternative code, then
                                                            // unit code.
                                                            p = m_ProductDA.GetSimpleByCode(ProductCodeEVENT);

                                                            if (p == null)
                                                            {
                                                                ProductCodeDATA pc = m_ProductCodeDA.GetByCode(ProductCodeEVENT);

                                                                if (pc == null || pc.ProductId == 0)
                                                                {
                                                                    // Unit-code fallback using the full text. A record
                                                                    // with Pro_UOMId 0 counts as not found, just like
                                                                    // null.
                                                                    pro_UOM = m_Pro_UOMDA.GetByCode(ProductCodeEVENT);

                                                                    if (pro_UOM == null || pro_UOM.Pro_UOMId == 0)
                                                                    {
                                                                        // Same optional warning sound as the other chains,
                                                                        // with any playback exception ignored.
                                                                        if (SystemBeep)
                                                                        {
                                                                            try
                                                                            {
                                                                                Player.SoundLocation = Application.StartupPath + @"\urgent.wav";
                                                                                Player.Play();
                                                                            }
                                                                            catch (Exception ex)
                                                                            { }
                                                                        }

                                                                        // On this MizanNet fallback the quick-define form
                                                                        // receives the full scanned code, because no slice
                                                                        // applies here.
                                                                        if (SplashForm._Kit.IndexOf("SubServer") <= 0)
                                                                        {
                                                                            if (HomePageForm.CurrentUser_Data.NewProduct1 || HomePageForm.CurrentUser_Data.SuperVisor)
                                                                            {
                                                                                if (m_SoftwareSettingDA.GetBoolByName("ShowNewProductInInvoice"))
                                                                                {
                                                                                    if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nکد وارد شده در لیست کالاها موجود نمی باشد . \nآیا می خواهید این کد را تعریف نمایید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                                                                    {
                                                                                        ProductQuikeDefineForm frmProductQuikeDefineForm = new ProductQuikeDefineForm(ProductCodeEVENT);

                                                                                        if (frmProductQuikeDefineForm.ShowDialog() == DialogResult.OK)
                                                                                        {
                                                                                            if (frmProductQuikeDefineForm.Product_AnbarId > 0)
                                                                                            {
                                                                                                pa = m_Product_AnbarDA.GetByIdByDapper(frmProductQuikeDefineForm.Product_AnbarId);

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
                                                                                    // Returns after the define dialog on every outcome,
                                                                                    // so the grid row is filled by a later scan and not
                                                                                    // by this one.
                                                                                    return;
                                                                                }
                                                                            }

                                                                            XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                                                            return;
                                                                        }
                                                                    }
                                                                    else
                                                                    {
                                                                        // A unit-code hit resolves the stock record through
                                                                        // the product's AnbarId. pro_UOM keeps the unit
                                                                        // record for the closing block.
                                                                        int anbarId = m_ProductDA.GetAnbarIdByProductId(pro_UOM.ProductId);

                                                                        pa = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(anbarId, pro_UOM.ProductId);
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    pa = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(pc.AnbarId, pc.ProductId);
                                                                    // The alternative-code hit stores the full scanned
                                                                    // code as the product's code on the loaded stock
                                                                    // record.
                                                                    pa.TheProduct.ProductCode = ProductCodeEVENT;
                                                                }
                                                            }
                                                            else
                                                            {
                                                                pa = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(p.AnbarId, p.ProductId);
                                                            }
                                                        }

                                                        #endregion
                                                    }
                                                    else if (!UseTajmiOfDIGI && UseTajmiOfRadin && ProductCodeEVENT.Substring(0, 2) != DIBALJamFlagCode && ProductCodeEVENT.Substring(0, 2) != LSGJamFlagCode && ProductCodeEVENT.Length >= 15)
                                                    {
                                                        #region رادین یا رادین پی آر 

                                                        // With RADINOfflineJustTotalPrice on, the whole code
                                                        // goes to InsertToGridxFromRADINOffline and the
                                                        // handler returns. No flag is set on this path, so
                                                        // the return is what keeps the closing
                                                        // single-product insert from running.
                                                        if (m_SoftwareSettingDA.GetBoolByName("RADINOfflineJustTotalPrice"))
                                                        {
                                                            InsertToGridxFromRADINOffline(ProductCodeEVENT);
                                                            return;
                                                        }

                                                        // Model 0 and Model 1 Radin scales are kept apart,
                                                        // with NULL Model counted as 0. Each list is loaded
                                                        // in full on every Radin scan.
                                                        bool foundScale = false;

                                                        bool foundScaleMKII = false;

                                                        List<RadinScaleDTO> RadinScaleList = m_RadinScaleDA.FindDTO(" Where ISNULL(Model,0)= 0 ");

                                                        List<RadinScaleDTO> RadinScaleList_MKII = m_RadinScaleDA.FindDTO(" Where ISNULL(Model,0)= 1 ");

                                                        // Characters 13–14 of the code hold the workstation
                                                        // number. The branch condition guarantees at least
                                                        // 15 characters, and the number is converted anew
                                                        // for each scale compared.
                                                        for (int i = 0; i < RadinScaleList.Count; i++)
                                                        {
                                                            if (Convert.ToInt32(ProductCodeEVENT.Substring(13, 2)) == RadinScaleList[i].Workstation_number)
                                                            {
                                                                foundScale = true;
                                                                break;
                                                            }
                                                        }
                                                        // The Model 1 list is searched only when no Model 0
                                                        // scale has the number. If both kinds share a
                                                        // workstation number, the Model 0 branch wins.
                                                        if (!foundScale)
                                                        {
                                                            for (int i = 0; i < RadinScaleList_MKII.Count; i++)
                                                            {
                                                                if (Convert.ToInt32(ProductCodeEVENT.Substring(13, 2)) == RadinScaleList_MKII[i].Workstation_number)
                                                                {
                                                                    foundScaleMKII = true;
                                                                    break;
                                                                }
                                                            }
                                                        }
                                                        if (foundScale)
                                                        {
                                                            // Layout of a matched Radin code: characters 0–6 are
                                                            // the serial, 7–10 the receipt and 13–14 the
                                                            // workstation. For "123456700429903" that gives
                                                            // serial 1234567, receipt 42 and workstation 3.
                                                            // Characters 11–12 are not read.
                                                            _Serial_noInRadin = Convert.ToInt32(ProductCodeEVENT.Substring(0, 7));

                                                            _Receipt_noInRadin = Convert.ToInt32(ProductCodeEVENT.Substring(7, 4));

                                                            _Workstation_number = Convert.ToInt32(ProductCodeEVENT.Substring(13, 2));

                                                            try
                                                            {
                                                                // The list of Radin receipts already taken into this
                                                                // form is created lazily. It lives as long as the
                                                                // form and is the duplicate-check memory used below.
                                                                if (RepeatedRadinInvoiceList == null)
                                                                {
                                                                    RepeatedRadinInvoiceList = new List<RepeatedRadinInvoiceDTO>();
                                                                }

                                                                // The receipt header is fetched by all three numbers
                                                                // before the duplicate setting is consulted.
                                                                ReceiptHeaderDATA recieptHeader = m_ReceiptHeaderDA.GetByReceipt_no_Serial_no(_Serial_noInRadin, _Receipt_noInRadin, _Workstation_number);

                                                                // When repeated invoices are allowed, the receipt is
                                                                // inserted without the null, empty or
                                                                // already-scanned checks. It is still recorded in
                                                                // the session list.
                                                                if (!m_SoftwareSettingDA.GetBoolByName("DontAllowRepeatedRadinInvoice"))
                                                                {
                                                                    InsertProductsInGridXFromRadinRecieption(gridView1.FocusedRowHandle, recieptHeader);

                                                                    _HasTajmiRadin = true;

                                                                    // Records the serial, receipt and workstation triple
                                                                    // so that a later scan with the duplicate setting on
                                                                    // can recognise this receipt within the same form.
                                                                    RepeatedRadinInvoiceDTO item = new RepeatedRadinInvoiceDTO();

                                                                    item.Serial_noInRadin = _Serial_noInRadin;

                                                                    item.Receipt_noInRadin = _Receipt_noInRadin;

                                                                    item.Workstation_number = _Workstation_number;

                                                                    RepeatedRadinInvoiceList.Add(item);
                                                                }
                                                                else
                                                                {
                                                                    // With duplicates forbidden, the receipt must exist,
                                                                    // have detail lines, not be marked BeforeScaned, and
                                                                    // not already be in the session list. Each failed
                                                                    // check shows its own message and returns.
                                                                    if (recieptHeader != null)
                                                                    {
                                                                        if (recieptHeader.TheReceiptDetail.Count > 0)
                                                                        {
                                                                            // BeforeScaned is a flag on the stored header
                                                                            // itself, so it can reject a receipt that was never
                                                                            // scanned in this form.
                                                                            if (!recieptHeader.BeforeScaned)
                                                                            {
                                                                                bool foundscanned = false;

                                                                                // A receipt counts as already scanned only when all
                                                                                // three numbers match one entry. A different
                                                                                // workstation with the same serial and receipt is
                                                                                // accepted.
                                                                                for (int i = 0; i < RepeatedRadinInvoiceList.Count; i++)
                                                                                {
                                                                                    if (_Serial_noInRadin == RepeatedRadinInvoiceList[i].Serial_noInRadin && _Receipt_noInRadin == RepeatedRadinInvoiceList[i].Receipt_noInRadin && _Workstation_number == RepeatedRadinInvoiceList[i].Workstation_number)
                                                                                    {
                                                                                        foundscanned = true;
                                                                                        break;
                                                                                    }
                                                                                }

                                                                                if (!foundscanned)
                                                                                {
                                                                                    InsertProductsInGridXFromRadinRecieption(gridView1.FocusedRowHandle, recieptHeader);

                                                                                    _HasTajmiRadin = true;

                                                                                    RepeatedRadinInvoiceDTO item = new RepeatedRadinInvoiceDTO();

                                                                                    item.Serial_noInRadin = _Serial_noInRadin;

                                                                                    item.Receipt_noInRadin = _Receipt_noInRadin;

                                                                                    item.Workstation_number = _Workstation_number;

                                                                                    RepeatedRadinInvoiceList.Add(item);
                                                                                }
                                                                                else
                                                                                {
                                                                                    // Message for a receipt already recorded in this
                                                                                    // form's session list. The receipt is neither
                                                                                    // inserted nor recorded again.
                                                                                    XtraMessageBox.Show(this, "کاربر گرامی : \n\nاین فاکتور قبلا ثبت شده است .\nنمی توانید فاکتور تکراری ثبت نمایید .", " ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                                                                    return;
                                                                                }
                                                                            }
                                                                            else
                                                                            {
                                                                                // Same duplicate message, this time because the
                                                                                // stored header is already marked BeforeScaned.
                                                                                XtraMessageBox.Show(this, "کاربر گرامی : \n\nاین فاکتور قبلا ثبت شده است .\nنمی توانید فاکتور تکراری ثبت نمایید .", " ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                                                                return;
                                                                            }
                                                                        }
                                                                        else
                                                                        {
                                                                            // The receipt exists but has no detail lines, so
                                                                            // there is nothing to add.
                                                                            XtraMessageBox.Show(this, "کاربر گرامی : \n\nاقلام فاکتور خالی است .", " ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                                                            return;
                                                                        }
                                                                    }
                                                                    else
                                                                    {
                                                                        // The header is null: the receipt was not found in
                                                                        // the scale sales table. The message suggests
                                                                        // checking dates and that the intermediary program
                                                                        // is running.
                                                                        XtraMessageBox.Show(this, "کاربر گرامی : \n\nاین فاکتور در جدول فروش ترازو یافت نشد .\nدقت نمایید که تاریخ کامپیوتر و تاریخ ترازو با هم برابر باشد\nو کنترل نمایید که نرم افزار واسط اجرا شده باشد .", " ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                                                        return;
                                                                    }
                                                                }
                                                            }
                                                            catch (Exception ex)
                                                            {
                                                                // Any exception in the lookup, the checks or the
                                                                // insertion is shown by its message, and the handler
                                                                // ends.
                                                                XtraMessageBox.Show(ex.Message);
                                                                return;
                                                            }
                                                        }
                                                        else if (foundScaleMKII)
                                                        {
                                                            #region رادین پی آر 2
                                                            // The Model 1 path parses the same serial and
                                                            // receipt positions but does not store the
                                                            // workstation field. The lookup below uses only
                                                            // serial and receipt.
                                                            _Serial_noInRadin = Convert.ToInt32(ProductCodeEVENT.Substring(0, 7));

                                                            _Receipt_noInRadin = Convert.ToInt32(ProductCodeEVENT.Substring(7, 4));

                                                            try
                                                            {
                                                                // Receipts found on this path are inserted without
                                                                // the session duplicate list used by Model 0 scales.
                                                                RadinScale_MKIIInvoiceHeaderDATA mkiiReceptHeader = m_ReceiptHeaderDA.GetByReceipt_no_Serial_no_MKII(_Serial_noInRadin, _Receipt_noInRadin);

                                                                if (mkiiReceptHeader != null)
                                                                {
                                                                    if (mkiiReceptHeader.TheMKIIInvoiceDetailList.Count > 0)
                                                                    {
                                                                        InsertProductsInGridXFromRadinMKIIRecieption(gridView1.FocusedRowHandle, mkiiReceptHeader);

                                                                        // The Radin flag is raised only when detail lines
                                                                        // were actually inserted. A found header with no
                                                                        // lines leaves it false.
                                                                        _HasTajmiRadin = true;
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    // A null Model 1 receipt ends the handler with the
                                                                    // scale-sales not-found message.
                                                                    XtraMessageBox.Show("کاربر گرامی : \n\nاین فاکتور در جدول فروش ترازو یافت نشد .\nدقت نمایید که تاریخ کامپیوتر و تاریخ ترازو با هم برابر باشد\nو کنترل نمایید که نرم افزار واسط اجرا شده باشد .", " ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                                                    return;
                                                                }
                                                            }
                                                            catch (Exception ex)
                                                            {
                                                                XtraMessageBox.Show(ex.Message);
                                                                return;
                                                            }
                                                            #endregion
                                                        }
                                                        else
                                                        {
                                                            // No Radin scale of either model has this
                                                            // workstation number. The message asks the user to
                                                            // check the scale number, and processing then
                                                            // continues with a plain product lookup on the full
                                                            // code.
                                                            XtraMessageBox.Show(this, "کاربر گرامی : \n\nدر لیست ترازوهای تعریف شده رادین ، از مسیر پرونده/ ترازوی رادین ، شماره دستگاه ترازو را کنترل نمایید", " ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);

                                                            // Fallback lookup for a 15-plus-character code whose
                                                            // workstation number matched no Radin scale.
                                                            p = m_ProductDA.GetSimpleByCode(ProductCodeEVENT);

                                                            if (p == null)
                                                            {
                                                                ProductCodeDATA pc = m_ProductCodeDA.GetByCode(ProductCodeEVENT);

                                                                if (pc == null || pc.ProductId == 0)
                                                                {
                                                                    pro_UOM = m_Pro_UOMDA.GetByCode(ProductCodeEVENT);

                                                                    if (pro_UOM == null || pro_UOM.Pro_UOMId == 0)
                                                                    {
                                                                        if (SystemBeep)
                                                                        {
                                                                            try
                                                                            {
                                                                                Player.SoundLocation = Application.StartupPath + @"\urgent.wav";
                                                                                Player.Play();
                                                                            }
                                                                            catch (Exception ex)
                                                                            { }
                                                                        }

                                                                        // Same kit test as the other chains: the
                                                                        // define-or-report block runs only when "SubServer"
                                                                        // is absent from the kit string or starts it.
                                                                        if (SplashForm._Kit.IndexOf("SubServer") <= 0)
                                                                        {
                                                                            if (HomePageForm.CurrentUser_Data.NewProduct1 || HomePageForm.CurrentUser_Data.SuperVisor)
                                                                            {
                                                                                if (m_SoftwareSettingDA.GetBoolByName("ShowNewProductInInvoice"))
                                                                                {
                                                                                    if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nکد وارد شده در لیست کالاها موجود نمی باشد . \nآیا می خواهید این کد را تعریف نمایید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                                                                    {
                                                                                        // The quick-define form gets the full code here. Its
                                                                                        // result is loaded, and the lookup lists are
                                                                                        // refreshed before the unconditional return.
                                                                                        ProductQuikeDefineForm frmProductQuikeDefineForm = new ProductQuikeDefineForm(ProductCodeEVENT);

                                                                                        if (frmProductQuikeDefineForm.ShowDialog() == DialogResult.OK)
                                                                                        {
                                                                                            if (frmProductQuikeDefineForm.Product_AnbarId > 0)
                                                                                            {
                                                                                                pa = m_Product_AnbarDA.GetByIdByDapper(frmProductQuikeDefineForm.Product_AnbarId);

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
                                                                                    return;
                                                                                }
                                                                            }

                                                                            XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                                                            return;
                                                                        }
                                                                    }
                                                                    else
                                                                    {
                                                                        // A unit-code hit supplies the ProductId, and the
                                                                        // product's AnbarId is fetched separately to load
                                                                        // the stock record.
                                                                        int anbarId = m_ProductDA.GetAnbarIdByProductId(pro_UOM.ProductId);

                                                                        pa = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(anbarId, pro_UOM.ProductId);
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    // The alternative-code record gives AnbarId and
                                                                    // ProductId directly, and the loaded record then
                                                                    // takes the full scanned code as its ProductCode.
                                                                    pa = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(pc.AnbarId, pc.ProductId);

                                                                    pa.TheProduct.ProductCode = ProductCodeEVENT;
                                                                }
                                                            }
                                                            else
                                                            {
                                                                pa = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(p.AnbarId, p.ProductId);
                                                            }
                                                        }

                                                        #endregion
                                                    }
                                                    else if (ProductCodeEVENT.Substring(0, 2) == DIBALJamFlagCode)
                                                    {
                                                        #region دیبال

                                                        // The DIBAL path needs the text "dibal" anywhere in
                                                        // the kit string; IndexOf >= 0 also accepts index 0.
                                                        // This differs from the Radin RFID test above, which
                                                        // needs index 1 or later.
                                                        if (SplashForm._Kit.IndexOf("dibal") >= 0)
                                                        {
                                                            // The four slice positions come from integer
                                                            // settings, and zero means "use the default".
                                                            // Defaults are receipt start 12 and length 4, then
                                                            // scale start 16 and length 2.
                                                            int temp =m_SoftwareSettingDA.GetIdByName("DIBALRecieptNOStartIndex");

                                                            if (temp == 0)
                                                            {
                                                                temp = 12;
                                                            }

                                                            int temp2 =m_SoftwareSettingDA.GetIdByName("DIBALRecieptNOLength");

                                                            if (temp2 == 0)
                                                            {
                                                                temp2 = 4;
                                                            }

                                                            int temp3 = m_SoftwareSettingDA.GetIdByName("DIBALScaleNOStartIndex");

                                                            if (temp3 == 0)
                                                            {
                                                                temp3 = 16;
                                                            }

                                                            int temp4 = m_SoftwareSettingDA.GetIdByName("DIBALScaleNOLength");

                                                            if (temp4 == 0)
                                                            {
                                                                temp4 = 2;
                                                            }

                                                            try
                                                            {
                                                                // With the defaults, characters 12–15 are the
                                                                // receipt and 16–17 the scale. For an 18-character
                                                                // code ending in "012305" that gives receipt 123 and
                                                                // scale 5. A setting that points past the end makes
                                                                // Substring throw, which the catch below reports.
                                                                _RecieptNO_DIBAL = Convert.ToInt32(ProductCodeEVENT.Substring(temp, temp2));

                                                                _ScaleNO_DIBAL = Convert.ToInt32(ProductCodeEVENT.Substring(temp3, temp4));

                                                                // The current date is converted with MiladiToShamsi
                                                                // and its first two characters are dropped. The
                                                                // remaining text is the date filter for the sales
                                                                // query, so only today's sales can match.
                                                                string G_date = m_CommonDA.MiladiToShamsi(DateTime.Now).Substring(2);

                                                                IList<DibalScaleSalesDATA> tempList = m_DibalScaleSalesDA.GetByScalNoANDRecieptNo(_ScaleNO_DIBAL, _RecieptNO_DIBAL, G_date);

                                                                // Sales rows for this scale, receipt and date are
                                                                // added in a single call, and the DIBAL flag is
                                                                // raised.
                                                                if (tempList.Count > 0)
                                                                {
                                                                    InsertProductsInGridXFromDIBALRecieption(gridView1.FocusedRowHandle, tempList);

                                                                    _HasTajmiDIBAL = true;
                                                                }
                                                                else
                                                                {
                                                                    // No sales rows matched. The message explains where
                                                                    // the scale and receipt numbers sit in the barcode
                                                                    // and the expected total length, then the handler
                                                                    // ends.
                                                                    XtraMessageBox.Show(this, "کاربر گرامی : \n\nاین فاکتور در جدول فروش ترازو یافت نشد .\nدقت نمایید که تاریخ کامپیوتر و تاریخ ترازو با هم برابر باشد\nو همچنین شماره ترازو در نرم افزار واسط و ترازو همسان تعریف شده باشد\nسه رقم آخر بارکد انتهایی ترازو ، همان شماره ترازو می باشد\nو چهار رقم قبل از شماره ترازو ، همان شماره رسید می باشد \n\nنکته : تعداد کل ارقام بارکد تجمیع 18 رقم باید باشد", " ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                                                    return;
                                                                }
                                                            }
                                                            catch (Exception ex)
                                                            {
                                                                // Parsing, date conversion and query errors all end
                                                                // here with the exception message.
                                                                XtraMessageBox.Show(ex.Message);
                                                                return;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            // The DIBAL prefix was scanned but the kit string
                                                            // lacks "dibal", so the user is warned that the
                                                            // feature is not enabled and nothing is looked up.
                                                            XtraMessageBox.Show(this, "کاربر گرامی : \n\nجهت استفاده از خاصیت تجمیع و آنلاین ترازوی دیبال ، لطفا کیت مربوطه را از شرکت نوین سامانه خریداری نمایید.", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                                            return;
                                                        }

                                                        #endregion
                                                    }
                                                    else if (ProductCodeEVENT.Substring(0, 2) == LSGJamFlagCode)
                                                    {
                                                        #region ال اس جی
                                                        // The LSG path needs "SadrLSG" anywhere in the kit
                                                        // string (IndexOf >= 0).
                                                        if (SplashForm._Kit.IndexOf("SadrLSG") >= 0)
                                                        {
                                                            // The whole scanned code is the lookup key for the
                                                            // aggregate's detail lines. There is no slicing and
                                                            // no try/catch around this query.
                                                            List<SADR_DetailDATA> tempList = m_SADR_DetailDA.GetByTotalBarcode(ProductCodeEVENT);

                                                            if (tempList.Count > 0)
                                                            {
                                                                InsertProductsInGridXFromSADR_LSGScaleRecieption(gridView1.FocusedRowHandle, tempList);

                                                                _HasTajmiLSG = true;
                                                            }
                                                            else
                                                            {
                                                                // No detail lines for this aggregate barcode. The
                                                                // message asks the user to make sure the
                                                                // intermediary program is running on the server.
                                                                XtraMessageBox.Show(this, "کاربر گرامی : \n\nاین فاکتور در جدول فروش ترازو یافت نشد .\nدقت نمایید که نرم افزار واسط بر روی کامپیوتر سرور در حال اجرا باشد", " ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                                                return;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            // LSG prefix scanned without the LSG kit: a warning
                                                            // is shown and the handler ends.
                                                            XtraMessageBox.Show(this, "کاربر گرامی : \n\nجهت استفاده از خاصیت تجمیع و آنلاین ترازوی LSG ، لطفا کیت مربوطه را از شرکت نوین سامانه خریداری نمایید.", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                                            return;
                                                        }
                                                        #endregion
                                                    }
                                                    else
                                                    {
                                                        // Reached when aggregation is on but no aggregate
                                                        // branch applied. This happens when both DIGI and
                                                        // Radin are enabled, or Radin alone with a code
                                                        // shorter than 15 characters, and the prefix is
                                                        // neither DIBAL nor LSG.
                                                        p = m_ProductDA.GetSimpleByCode(ProductCodeEVENT);

                                                        if (p == null)
                                                        {
                                                            ProductCodeDATA pc = m_ProductCodeDA.GetByCode(ProductCodeEVENT);

                                                            if (pc == null || pc.ProductId == 0)
                                                            {
                                                                pro_UOM = m_Pro_UOMDA.GetByCode(ProductCodeEVENT);

                                                                if (pro_UOM == null || pro_UOM.Pro_UOMId == 0)
                                                                {
                                                                    if (SystemBeep)
                                                                    {
                                                                        try
                                                                        {
                                                                            Player.SoundLocation = Application.StartupPath + @"\urgent.wav";
                                                                            Player.Play();
                                                                        }
                                                                        catch (Exception ex)
                                                                        { }
                                                                    }

                                                                    // Not-found handling for the aggregate fallback,
                                                                    // with the same kit, permission and setting gates as
                                                                    // the other chains.
                                                                    if (SplashForm._Kit.IndexOf("SubServer") <= 0)
                                                                    {
                                                                        if (HomePageForm.CurrentUser_Data.NewProduct1 || HomePageForm.CurrentUser_Data.SuperVisor)
                                                                        {
                                                                            if (m_SoftwareSettingDA.GetBoolByName("ShowNewProductInInvoice"))
                                                                            {
                                                                                if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nکد وارد شده در لیست کالاها موجود نمی باشد . \nآیا می خواهید این کد را تعریف نمایید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                                                                {
                                                                                    // The full code is offered for quick definition.
                                                                                    // Afterwards the handler returns without inserting
                                                                                    // into the grid.
                                                                                    ProductQuikeDefineForm frmProductQuikeDefineForm = new ProductQuikeDefineForm(ProductCodeEVENT);

                                                                                    if (frmProductQuikeDefineForm.ShowDialog() == DialogResult.OK)
                                                                                    {
                                                                                        if (frmProductQuikeDefineForm.Product_AnbarId > 0)
                                                                                        {
                                                                                            pa = m_Product_AnbarDA.GetByIdByDapper(frmProductQuikeDefineForm.Product_AnbarId);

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
                                                                                return;
                                                                            }
                                                                        }

                                                                        XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                                                        return;
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    // The unit-code record resolves the stock record
                                                                    // through the product's AnbarId, and pro_UOM keeps
                                                                    // the unit details for the closing block.
                                                                    int anbarId = m_ProductDA.GetAnbarIdByProductId(pro_UOM.ProductId);

                                                                    pa = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(anbarId, pro_UOM.ProductId);
                                                                }
                                                            }
                                                            else
                                                            {
                                                                // The alternative-code hit loads the stock record
                                                                // and stamps it with the scanned code.
                                                                pa = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(pc.AnbarId, pc.ProductId);
                                                                pa.TheProduct.ProductCode = ProductCodeEVENT;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            pa = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(p.AnbarId, p.ProductId);
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    // No aggregate option is on, so a 12-plus-character
                                                    // code without a scale-label prefix is simply looked
                                                    // up in order: main code, then alternative code,
                                                    // then unit code.
                                                    p = m_ProductDA.GetSimpleByCode(ProductCodeEVENT);

                                                    if (p == null)
                                                    {
                                                        ProductCodeDATA pc = m_ProductCodeDA.GetByCode(ProductCodeEVENT);

                                                        if (pc == null || pc.ProductId == 0)
                                                        {
                                                            pro_UOM = m_Pro_UOMDA.GetByCode(ProductCodeEVENT);

                                                            if (pro_UOM == null || pro_UOM.Pro_UOMId == 0)
                                                            {
                                                                if (SystemBeep)
                                                                {
                                                                    try
                                                                    {
                                                                        Player.SoundLocation = Application.StartupPath + @"\urgent.wav";
                                                                        Player.Play();
                                                                    }
                                                                    catch (Exception ex)
                                                                    { }
                                                                }

                                                                // Same define-or-report gates as elsewhere. The
                                                                // dialog, if accepted, receives the full code.
                                                                if (SplashForm._Kit.IndexOf("SubServer") <= 0)
                                                                {
                                                                    if (HomePageForm.CurrentUser_Data.NewProduct1 || HomePageForm.CurrentUser_Data.SuperVisor)
                                                                    {
                                                                        if (m_SoftwareSettingDA.GetBoolByName("ShowNewProductInInvoice"))
                                                                        {
                                                                            if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nکد وارد شده در لیست کالاها موجود نمی باشد . \nآیا می خواهید این کد را تعریف نمایید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                                                            {
                                                                                ProductQuikeDefineForm frmProductQuikeDefineForm = new ProductQuikeDefineForm(ProductCodeEVENT);

                                                                                if (frmProductQuikeDefineForm.ShowDialog() == DialogResult.OK)
                                                                                {
                                                                                    if (frmProductQuikeDefineForm.Product_AnbarId > 0)
                                                                                    {
                                                                                        pa = m_Product_AnbarDA.GetByIdByDapper(frmProductQuikeDefineForm.Product_AnbarId);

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
                                                                            return;
                                                                        }
                                                                    }

                                                                    XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                                                    return;
                                                                }
                                                            }
                                                            else
                                                            {
                                                                // A unit-code hit: the AnbarId comes from the
                                                                // product, and the unit record stays in pro_UOM for
                                                                // the closing block.
                                                                int anbarId = m_ProductDA.GetAnbarIdByProductId(pro_UOM.ProductId);

                                                                pa = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(anbarId, pro_UOM.ProductId);
                                                            }
                                                        }
                                                        else
                                                        {
                                                            // The alternative-code hit keeps its own AnbarId and
                                                            // ProductId, and the row will show the scanned code.
                                                            pa = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(pc.AnbarId, pc.ProductId);
                                                            pa.TheProduct.ProductCode = ProductCodeEVENT;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        pa = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(p.AnbarId, p.ProductId);
                                                    }
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // UseDijiBarCode is off, so no scale-label slicing
                                            // happens. The full 12-plus-character code goes
                                            // through the plain three-step lookup.
                                            p = m_ProductDA.GetSimpleByCode(ProductCodeEVENT);

                                            if (p == null)
                                            {
                                                ProductCodeDATA pc = m_ProductCodeDA.GetByCode(ProductCodeEVENT);

                                                if (pc == null || pc.ProductId == 0)
                                                {
                                                    pro_UOM = m_Pro_UOMDA.GetByCode(ProductCodeEVENT);

                                                    if (pro_UOM == null || pro_UOM.Pro_UOMId == 0)
                                                    {
                                                        if (SystemBeep)
                                                        {
                                                            try
                                                            {
                                                                Player.SoundLocation = Application.StartupPath + @"\urgent.wav";
                                                                Player.Play();
                                                            }
                                                            catch (Exception ex)
                                                            { }
                                                        }

                                                        // The define offer here uses the full scanned code.
                                                        // Users without rights, or with the setting off, see
                                                        // the not-found message instead.
                                                        if (SplashForm._Kit.IndexOf("SubServer") <= 0)
                                                        {
                                                            if (HomePageForm.CurrentUser_Data.NewProduct1 || HomePageForm.CurrentUser_Data.SuperVisor)
                                                            {
                                                                if (m_SoftwareSettingDA.GetBoolByName("ShowNewProductInInvoice"))
                                                                {
                                                                    if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nکد وارد شده در لیست کالاها موجود نمی باشد . \nآیا می خواهید این کد را تعریف نمایید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                                                    {
                                                                        ProductQuikeDefineForm frmProductQuikeDefineForm = new ProductQuikeDefineForm(ProductCodeEVENT);

                                                                        if (frmProductQuikeDefineForm.ShowDialog() == DialogResult.OK)
                                                                        {
                                                                            if (frmProductQuikeDefineForm.Product_AnbarId > 0)
                                                                            {
                                                                                pa = m_Product_AnbarDA.GetByIdByDapper(frmProductQuikeDefineForm.Product_AnbarId);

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
                                                                    return;
                                                                }
                                                            }

                                                            XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                                            return;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // The unit-code match resolves the stock location
                                                        // through the product before loading the stock
                                                        // record.
                                                        int anbarId = m_ProductDA.GetAnbarIdByProductId(pro_UOM.ProductId);

                                                        pa = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(anbarId, pro_UOM.ProductId);
                                                    }
                                                }
                                                else
                                                {
                                                    // The alternative-code match overrides the product's
                                                    // code on the loaded record with the scanned text.
                                                    pa = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(pc.AnbarId, pc.ProductId);
                                                    pa.TheProduct.ProductCode = ProductCodeEVENT;
                                                }
                                            }
                                            else
                                            {
                                                pa = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(p.AnbarId, p.ProductId);
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // Codes shorter than 12 characters skip all prefix and scale
                                    // parsing and go straight to the lookup chain.
                                    p = m_ProductDA.GetSimpleByCode(ProductCodeEVENT);

                                    if (p == null)
                                    {
                                        ProductCodeDATA pc = m_ProductCodeDA.GetByCode(ProductCodeEVENT);

                                        if (pc == null || pc.ProductId == 0)
                                        {
                                            pro_UOM = m_Pro_UOMDA.GetByCode(ProductCodeEVENT);

                                            if (pro_UOM == null || pro_UOM.Pro_UOMId == 0)
                                            {
                                                if (SystemBeep)
                                                {
                                                    try
                                                    {
                                                        Player.SoundLocation = Application.StartupPath + @"\urgent.wav";
                                                        Player.Play();
                                                    }
                                                    catch (Exception ex)
                                                    { }
                                                }

                                                // When "SubServer" is absent from the kit string or
                                                // starts it, the user may be offered quick
                                                // definition before the not-found message.
                                                if (SplashForm._Kit.IndexOf("SubServer") <= 0)
                                                {
                                                    if (HomePageForm.CurrentUser_Data.NewProduct1 || HomePageForm.CurrentUser_Data.SuperVisor)
                                                    {
                                                        if (m_SoftwareSettingDA.GetBoolByName("ShowNewProductInInvoice"))
                                                        {
                                                            if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nکد وارد شده در لیست کالاها موجود نمی باشد . \nآیا می خواهید این کد را تعریف نمایید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                                            {
                                                                // The quick-define dialog is pre-filled with the
                                                                // short code. The return after it applies whether or
                                                                // not a product was created.
                                                                ProductQuikeDefineForm frmProductQuikeDefineForm = new ProductQuikeDefineForm(ProductCodeEVENT);

                                                                if (frmProductQuikeDefineForm.ShowDialog() == DialogResult.OK)
                                                                {
                                                                    if (frmProductQuikeDefineForm.Product_AnbarId > 0)
                                                                    {
                                                                        pa = m_Product_AnbarDA.GetByIdByDapper(frmProductQuikeDefineForm.Product_AnbarId);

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
                                                            return;
                                                        }
                                                    }

                                                    XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                                    return;
                                                }

                                                // Reached only when the kit string contains
                                                // "SubServer" at an index above 0. Such installs
                                                // therefore get a plain not-found message for short
                                                // codes, with no offer to define the product.
                                                XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                                return;
                                            }
                                            else
                                            {
                                                // The unit-code record gives the ProductId, and the
                                                // product's AnbarId is looked up to fetch the stock
                                                // record.
                                                int anbarId = m_ProductDA.GetAnbarIdByProductId(pro_UOM.ProductId);

                                                pa = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(anbarId, pro_UOM.ProductId);
                                            }
                                        }
                                        else
                                        {
                                            // The alternative-code record loads its stock record,
                                            // and the short scanned code becomes the row's product
                                            // code.
                                            pa = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(pc.AnbarId, pc.ProductId);

                                            pa.TheProduct.ProductCode = ProductCodeEVENT;
                                        }
                                    }
                                    else
                                    {
                                        pa = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(p.AnbarId, p.ProductId);
                                    }
                                }
                                #endregion

                            }
                            else
                            {
                                // Without a barcode reader there is no RFID or scale handling, and
                                // the code is looked up in the same three-step order.
                                p = m_ProductDA.GetSimpleByCode(ProductCodeEVENT);

                                if (p == null)
                                {
                                    // The alternative-code data access object is created here on
                                    // demand if the field is still null. No other branch does this
                                    // before using it.
                                    if (m_ProductCodeDA == null)
                                    {
                                        m_ProductCodeDA = new ProductCodeDA();
                                    }

                                    ProductCodeDATA pc = m_ProductCodeDA.GetByCode(ProductCodeEVENT);

                                    if (pc == null || pc.ProductId == 0)
                                    {
                                        // Unit-code fallback on the manually typed code. A record
                                        // with Pro_UOMId 0 is treated as missing.
                                        pro_UOM = m_Pro_UOMDA.GetByCode(ProductCodeEVENT);

                                        if (pro_UOM == null || pro_UOM.Pro_UOMId == 0)
                                        {
                                            if (SystemBeep)
                                            {
                                                try
                                                {
                                                    Player.SoundLocation = Application.StartupPath + @"\urgent.wav";
                                                    Player.Play();
                                                }
                                                catch (Exception ex)
                                                { }
                                            }

                                            // Same define-or-report gates as the scanner paths:
                                            // the kit test, then the NewProduct1 or SuperVisor
                                            // rights, then the ShowNewProductInInvoice setting.
                                            if (SplashForm._Kit.IndexOf("SubServer") <= 0)
                                            {
                                                if (HomePageForm.CurrentUser_Data.NewProduct1 || HomePageForm.CurrentUser_Data.SuperVisor)
                                                {
                                                    if (m_SoftwareSettingDA.GetBoolByName("ShowNewProductInInvoice"))
                                                    {
                                                        if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nکد وارد شده در لیست کالاها موجود نمی باشد . \nآیا می خواهید این کد را تعریف نمایید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                                        {
                                                            ProductQuikeDefineForm frmProductQuikeDefineForm = new ProductQuikeDefineForm(ProductCodeEVENT);

                                                            if (frmProductQuikeDefineForm.ShowDialog() == DialogResult.OK)
                                                            {
                                                                if (frmProductQuikeDefineForm.Product_AnbarId > 0)
                                                                {
                                                                    pa = m_Product_AnbarDA.GetByIdByDapper(frmProductQuikeDefineForm.Product_AnbarId);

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
                                                        return;
                                                    }
                                                }

                                                XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                                return;
                                            }
                                        }
                                        else
                                        {
                                            // A unit-code hit resolves the stock location from the
                                            // product, and pro_UOM then carries the unit data into
                                            // the closing block.
                                            int anbarId = m_ProductDA.GetAnbarIdByProductId(pro_UOM.ProductId);

                                            pa = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(anbarId, pro_UOM.ProductId);
                                        }
                                    }
                                    else
                                    {
                                        // The alternative-code hit loads the stock record and
                                        // replaces its ProductCode with the typed code.
                                        pa = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(pc.AnbarId, pc.ProductId);

                                        pa.TheProduct.ProductCode = ProductCodeEVENT;
                                    }
                                }
                                else
                                {
                                    pa = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(p.AnbarId, p.ProductId);
                                }
                            }

                            // The single-product insert runs only when no receipt, RFID invoice or
                            // aggregate was expanded. The receipt paths have already filled the
                            // grid themselves, and inserting pa as well would add an extra line.
                            if (!_HasTajmiDIGI && !_HasTajmiDIBAL && !_HasTajmiLSG && !_HasTajmiRadin && !_HasRFIDRadinMKII && !_HasTajmiDIGI_MizanNet)
                            {
                                // Defaults are the product's own unit, a conversion factor of 1, a
                                // sale price of 0, and not selected from a unit record.
                                int selectedUOMID = pa.TheProduct.UOMId;

                                decimal selectedUOMCF = 1;

                                decimal selectedUOMSalePrice;

                                selectedUOMSalePrice = 0;

                                bool SelectedFromRepositoryProductList = false;

                                // The code's unit, factor and price are used only when pro_UOM
                                // carries a positive UOMId, which the unit-code lookups supply.
                                // For example, a carton code with ConvertionFactor 12 and
                                // SalePrice 240000 is inserted with that unit, factor 12 and price
                                // 240000, and SelectedFromRepositoryProductList set to true.
                                if (pro_UOM.UOMId > 0)
                                {
                                    selectedUOMID = pro_UOM.UOMId;

                                    selectedUOMCF = pro_UOM.ConvertionFactor;

                                    SelectedFromRepositoryProductList = true;

                                    selectedUOMSalePrice = pro_UOM.SalePrice;
                                }

                                // The scanned text and ProductCodeTemp are passed along with the
                                // chosen unit values. The three fixed arguments between them are
                                // false, 0, false and 0.
                                insertProductIntoGridview(pa, selectedUOMID, selectedUOMCF, ProductCodeEVENT, ProductCodeTemp, false, 0, false, 0, SelectedFromRepositoryProductList, selectedUOMSalePrice);

                                // After the insert, focus is moved by SelectActiveRowAndColumn so
                                // the next scan or entry starts from the row and column it
                                // selects.
                                SelectActiveRowAndColumn();
                            }
                        }
                    }
                }
            }
        }
    }
}
