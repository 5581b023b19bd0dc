/*
 * Handles keys typed into the invoice grid's product-code editor and turns an entered code into
 * invoice rows. Insert, Delete and F5 are handled first, and only Enter goes further, provided the
 * code is not empty, DontShowSearchProduct is set and the _KeyPressInInvoice latch is armed. The
 * code is then sorted by length, prefix and the form's scale settings into one of several kinds: a
 * prefixed UIC code, a scale label whose first two characters match VaznFlagCode or FewFlagCode,
 * an aggregated scale receipt (MizanNet, Radin, DIBAL or LSG), or an ordinary code. An ordinary
 * code is looked up as a product code, then as an alternate code, then as a unit-of-measure code.
 * The UIC path and the receipt paths insert their own rows; receipt paths also set a _HasTajmi
 * flag so the closing block stays idle. Every other successful lookup leaves a Product_AnbarDATA
 * in thePA, which the closing block inserts as a single row with unit and price taken from
 * the_Pro_UOM when that lookup hit.
 */
#region Using Directives

using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using NewDLL;
using Newtonsoft.Json;
using PosInterface;
using RestSharp;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Management;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Windows.Forms;



#endregion

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceAForm : MySimpleBasedSizableForm
    {
        #region Methode

        #region repositoryItemTextEdit_ProductCode_KeyDown

        /// <summary>
        /// Key-down handler for the product-code repository editor. Each key branch returns on its
        /// own, so at most one action runs per key press. Keys other than Insert, Delete, F5 and
        /// Return reach the Return test, fail it and leave the method with no effect. Return is the
        /// only key that reads the editor's value.
        /// </summary>
        private void repositoryItemTextEdit_ProductCode_KeyDown(
            object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Insert opens the search over the full product-code list instead of resolving the
            // typed text. The return keeps the Enter logic below from also running on the same
            // press.
            if (e.KeyCode == System.Windows.Forms.Keys.Insert)
            {
                SearchByAllProductCodeList(); return;
            }

            // Delete does no work here. Setting Handled and returning means no row or code is
            // changed by this handler for that key.
            if (e.KeyCode == System.Windows.Forms.Keys.Delete)
            {
                e.Handled = true; return;
            }

            //-- 940309 -- ویرایش مشخصات کالای فاکتور
            if (e.KeyCode == System.Windows.Forms.Keys.F5)
            {
                // F5 passes control to ChangeSpecification and returns, so the current text is not
                // looked up.
                ChangeSpecification(); return;
            }




            // The editor value is read through the TextEdit, so the sender has to be one. Any
            // other sender ends the handler silently, and this happens even for Enter.
            DevExpress.XtraEditors.TextEdit theSender = sender as DevExpress.XtraEditors.TextEdit;
            if (theSender == null) return;



            // Only Enter is processed past this point. Other keys, including ordinary characters,
            // simply fall out of the method.
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                // Convert.ToString returns an empty string for a null EditValue, so both a cleared
                // editor and an empty one stop here. No lookup runs, no message is shown and
                // Handled stays false.
                if (System.Convert.ToString(theSender.EditValue) == "")
                {
                    return;
                }

                // Enter resolves the code inline only when DontShowSearchProduct is true. When it
                // is false, this handler does nothing on Enter.
                if (DontShowSearchProduct)
                {
                    // Handled is set before the latch test, so the Enter is consumed even when the
                    // latch causes it to be ignored.
                    e.Handled = true;
                    // _KeyPressInInvoice works as a one-shot latch. It must be true for the code
                    // to be processed, and it is cleared at once. Any further Enter is ignored
                    // until other code sets the latch true again, which stops a single entry from
                    // being resolved twice.
                    if (!_KeyPressInInvoice) return;
                    _KeyPressInInvoice = false;

                    // SafeFarsiStr is applied once to the raw text. Every substring, prefix
                    // comparison, lookup and the code passed to the grid use this result rather
                    // than the editor's original value.
                    string myCode = SafeFarsiStr(System.Convert.ToString(theSender.EditValue));

                    // All three start as new objects rather than null. The closing block reads
                    // the_Pro_UOM.UOMId even on paths that never look up a unit, so it must exist
                    // there. Only a unit lookup that replaces it with a record whose UOMId is
                    // positive switches the inserted row to unit pricing.
                    Product_AnbarDATA thePA = new Product_AnbarDATA();
                    ProductData theProduct = new ProductData();
                    Pro_UOMDATA the_Pro_UOM = new Pro_UOMDATA();

                    // The receipt flags and _HazGhabzJamFlagCode are cleared on every processed
                    // Enter. A flag left over from an earlier scan would otherwise suppress the
                    // single-row insert for this code. Later, any flag that becomes true tells the
                    // closing block that rows were already added.
                    _HasTajmiDIGI = false;
                    _HasTajmiDIBAL = false;
                    _HasTajmiLSG = false;
                    _HasTajmiDIGI_MizanNet = false;
                    _HasTajmiRadin = false;
                    _HazGhabzJamFlagCode = false;

                    // Local flag set only in the scale-label path, when the whole scanned code,
                    // rather than its five-character slice, matches a product. It goes to
                    // insertProductIntoGridview as the fifth argument and is false on every other
                    // path.
                    bool _FormulId = false;

                    // With a barcode reader, the code is tested for prefixes and scale formats
                    // before the plain lookup. Without one, the else branch near the end tries
                    // only the plain product, alternate-code and unit chain on the whole code.
                    if (UseBarCodeReader)
                    {
                        #region UseBarCodeReader.

                        if (!_HazGhabzJamFlagCode)
                        {
                            #region isakoUICCode


                            #region IsakoUICProductCode..


                            // Codes under 12 characters skip every prefix and scale format and go
                            // to the plain lookup in the matching else branch. Example: an
                            // 8-character code is only ever looked up as a whole.
                            if (myCode.Length >= 12)
                            {
                                // The length test comes first because Substring(3, 10) needs at
                                // least 13 characters. The first three characters are upper-cased
                                // before being compared with either of the two accepted prefixes.
                                // A 12-character code therefore never takes this path and moves on
                                // to the scale checks.
                                if (myCode.Length >= 13 && (myCode.Substring(0, 3).ToUpper() == "]C1"
                                    || myCode.Substring(0, 3).ToUpper() == "چژ1")) // barcode is Isako UICCode
                                {
                                    // Characters 3 through 12 form the product code, and anything
                                    // after position 12 is dropped. Example: a 15-character code
                                    // made of a prefix, ten digits and two more characters gives
                                    // just those ten digits.
                                    string PCode = myCode.Substring(3, 10);
                                    // The ten-character code must exist as a product code.
                                    // Alternate codes and unit codes are not tried on this path.
                                    theProduct = m_ProductDA.GetSimpleByCode(PCode);

                                    if (theProduct != null)
                                    {
                                        // The product's own AnbarId and ProductId select the stock
                                        // record that the grid row is built from.
                                        thePA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper
                                            (theProduct.AnbarId, theProduct.ProductId);

                                        // The loaded record's product code is overwritten with the
                                        // extracted ten characters, so the row carries the code
                                        // read from the label.
                                        thePA.TheProduct.ProductCode = PCode;

                                        // This path inserts its own row using the product's base
                                        // unit, a factor of 1, no unit override and _FormulId
                                        // false. It then focuses the grid and returns, so the
                                        // closing block never runs for a UIC code.
                                        insertProductIntoGridview(thePA, thePA.TheProduct.UOMId, 1M, PCode,
                                            false, false, 0, false, 0, false, 0);

                                        SelectActiveRowAndColumn();
                                    }
                                    else
                                    {
                                        // An unknown UIC code only produces a message. There is no
                                        // sound, no offer to define the product and no fallback to
                                        // the other lookups.
                                        XtraMessageBox.Show(this, "کاربر گرامی : \n\nکد وارد شده بعنوان بارکد ایساکویی می باشد و در لیست کالاها تعریف نشده است");
                                        return;
                                    }

                                    return;
                                }


                            #endregion

                                #region DijiScale UICCode

                                // UseDijiBarCode turns on scale-label parsing, and the first two
                                // characters are compared with VaznFlagCode and FewFlagCode. When
                                // it is off, codes of 12 or more characters fall to the plain
                                // lookup in the last else of this block.
                                if (UseDijiBarCode)
                                {
                                    // Substring(0, 2) cannot fail here, because every code
                                    // reaching this point has at least 12 characters.
                                    if (myCode.Substring(0, 2) == VaznFlagCode
                                        || myCode.Substring(0, 2) == FewFlagCode)
                                    {
                                        #region DijiScale UICCode
                                        // The five characters after the flag, at positions 2 to 6,
                                        // are tried first as the product code. Example: a label
                                        // whose first two characters equal the flag and whose next
                                        // five are 12345 is looked up as 12345, and the rest of
                                        // the label is not read.
                                        theProduct = m_ProductDA.GetSimpleByCode(myCode.Substring(2, 5));
                                        if (theProduct == null)
                                        {

                                            // If the slice is unknown, the whole scanned code is
                                            // tried as a product code. A match here is the only
                                            // case that sets _FormulId.
                                            theProduct = m_ProductDA.GetSimpleByCode(myCode);

                                            if (theProduct == null)
                                            {
                                                // Next fallback: the five-character slice is looked
                                                // up as an alternate code. A null record and a
                                                // record with ProductId 0 are both treated as not
                                                // found.
                                                ProductCodeDATA theProductCode
                                                    = m_ProductCodeDA.GetByCode(myCode.Substring(2, 5));

                                                if (theProductCode == null || theProductCode.ProductId == 0)
                                                {
                                                    // The last fallback looks up the whole code, not the
                                                    // slice, among unit-of-measure codes. A hit also
                                                    // supplies the unit, conversion factor and sale
                                                    // price that the closing block uses.
                                                    the_Pro_UOM = m_Pro_UOMDA.GetByCode(myCode);
                                                    if (the_Pro_UOM == null || the_Pro_UOM.Pro_UOMId == 0)
                                                    {
                                                        // Not-found handling, which repeats in each lookup
                                                        // chain below. This machine's setting is read using
                                                        // its host name, trimmed and lower-cased, as the
                                                        // key. When SystemBeep is on, the alert file next to
                                                        // the executable is played, and any playback
                                                        // exception is swallowed so the handler carries on
                                                        // to the messages.
                                                        bool mbeep = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(),
                                                        "SystemBeep");

                                                        if (mbeep)
                                                        {
                                                            try
                                                            {
                                                                Player.SoundLocation = Application.StartupPath + @"\urgent.wav";
                                                                Player.Play();
                                                            }
                                                            catch (Exception)
                                                            { }
                                                        }

                                                        //kit
                                                        if (SplashForm._Kit.IndexOf("SubServer") <= 0)
                                                        {
                                                            // The offer to define the product needs three
                                                            // conditions. The kit check above must pass (IndexOf
                                                            // <= 0 also passes when SubServer starts the kit
                                                            // string). The current user must have NewProduct1 or
                                                            // SuperVisor, and ShowNewProductInInvoice must be
                                                            // enabled. Without them, the plain warning below is
                                                            // shown instead.
                                                            if (HomePageForm.CurrentUser_Data.NewProduct1
                                                            || HomePageForm.CurrentUser_Data.SuperVisor)
                                                            {
                                                                if (m_SoftwareSettingDA.GetBoolByName("ShowNewProductInInvoice"))
                                                                {

                                                                    // Yes/No prompt asking whether to define the unknown
                                                                    // code. Yes is the default button, so pressing Enter
                                                                    // again at the prompt opens the define form.
                                                                    DialogResult result1
                                                                        = XtraMessageBox.Show(this,
                                                                            "کاربر گرامی : \n\nکد وارد شده در لیست کالاها موجود نمی باشد . " +
                                                                            "\nآیا می خواهید این کد را تعریف نمایید ؟",
                                                                            "اخطار",
                                                                            MessageBoxButtons.YesNo, MessageBoxIcon.Warning,
                                                                            MessageBoxDefaultButton.Button1);

                                                                    if (result1 == DialogResult.Yes)
                                                                    {
                                                                        // On the scale-label path the quick-define form
                                                                        // receives only the five-character slice, not the
                                                                        // whole label. The new product is therefore defined
                                                                        // under the code that the first lookup in this path
                                                                        // tries.
                                                                        ProductQuikeDefineForm controlBox = new ProductQuikeDefineForm(myCode.Substring(2, 5));
                                                                        if (controlBox.ShowDialog() == DialogResult.OK
                                                                            && controlBox.Product_AnbarId > 0)
                                                                        {
                                                                            // After a successful definition that reports a
                                                                            // positive Product_AnbarId, the stock record is
                                                                            // loaded and the editor's product list is refreshed.
                                                                            // The method then returns, so this key press adds no
                                                                            // row for the new product.
                                                                            thePA = m_Product_AnbarDA.GetByIdByDapper(controlBox.Product_AnbarId);
                                                                            RefreshNewModeProductListInRepositoryProductId();
                                                                        }
                                                                    }

                                                                    // The method returns whatever the user answered or
                                                                    // did in the define form. The generic warning
                                                                    // further down therefore appears only when the offer
                                                                    // was never made.
                                                                    return;
                                                                }
                                                            }

                                                            // Kit check passed but the user lacks the rights or
                                                            // the setting is off. The same warning follows for a
                                                            // failed kit check, and both end without adding a
                                                            // row.
                                                            XtraMessageBox.Show(this, "کد یافت نشد", "اخطار",
                                                            MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                                            MessageBoxDefaultButton.Button1);
                                                            return;
                                                        }
                                                        XtraMessageBox.Show(this, "کد یافت نشد", "اخطار",
                                                        MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                                        MessageBoxDefaultButton.Button1);
                                                        return;


                                                    }
                                                    else
                                                    {

                                                        // A unit-of-measure record supplies only ProductId,
                                                        // so the product's AnbarId is fetched separately
                                                        // before the stock record can be loaded.
                                                        int anId = m_ProductDA.GetAnbarIdByProductId(the_Pro_UOM.ProductId);

                                                        thePA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper
                                                            (anId
                                                            , the_Pro_UOM.ProductId);
                                                    }
                                                }
                                                else
                                                {
                                                    // Alternate-code hit: the stock record is loaded
                                                    // from the AnbarId and ProductId stored on the
                                                    // alternate-code record.
                                                    thePA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper
                                                        (theProductCode.AnbarId, theProductCode.ProductId);

                                                    // The loaded record takes the five-character slice
                                                    // as its code, so the matched alternate code is
                                                    // carried forward in place of the record's own.
                                                    thePA.TheProduct.ProductCode = myCode.Substring(2, 5);
                                                }
                                            }
                                            else
                                            {
                                                // Whole-code match on a scale label. _FormulId is
                                                // raised before the stock record loads, and the
                                                // closing block passes it on.
                                                _FormulId = true;
                                                thePA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper
                                                    (theProduct.AnbarId, theProduct.ProductId);
                                            }

                                        }
                                        else
                                        {
                                            // Usual case: the slice matched a product directly, so
                                            // no fallback runs and _FormulId stays false.
                                            thePA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper
                                                (theProduct.AnbarId, theProduct.ProductId);
                                        }

                                        #endregion
                                    }

                                    #region
                                    else if (UseTajmiOfDIGI || UseTajmiOfDIBAL || UseTajmiOfLSG || UseTajmiOfRadin)
                                    {
                                        // Choice between receipt systems. The DIGI/MizanNet path
                                        // needs DIGI on, Radin off, and a prefix that equals
                                        // neither DIBALJamFlagCode nor LSGJamFlagCode. Radin needs
                                        // the reverse settings, the same prefix exclusions and at
                                        // least 15 characters. DIBAL and LSG are picked by prefix
                                        // alone. Example: with DIGI and Radin both on, a code is
                                        // handled as DIBAL, as LSG or as a plain code.
                                        if (UseTajmiOfDIGI && !UseTajmiOfRadin && myCode.Substring(0, 2) != DIBALJamFlagCode
                                            && myCode.Substring(0, 2) != LSGJamFlagCode)
                                        {
                                            #region DigiDarbande..

                                            bool isMizanNetScale = false;
                                            // Every configured MizanNet scale is loaded on each
                                            // scan. The code counts as a receipt barcode only if
                                            // its first two characters equal some ScaleID as text.
                                            IList<ScaleDTO> scaleList = m_MizanNetScaleDA.FindDTO("");
                                            for (int i = 0; i < scaleList.Count; i++)
                                            {
                                                if (myCode.Substring(0, 2) == scaleList[i].ScaleID.ToString())
                                                {
                                                    isMizanNetScale = true;
                                                    break;
                                                }
                                            }
                                            if (isMizanNetScale)
                                            {
                                                try
                                                {
                                                    // Characters 0–1 give the scale number and 2–6 the
                                                    // receipt number, and both are kept in form fields.
                                                    // Example: 1234567 followed by more digits gives
                                                    // scale 12 and receipt 34567. Convert.ToInt32 throws
                                                    // on non-digit text, and the catch below shows that
                                                    // as a message.
                                                    _ScaleNO_MizanNet = Convert.ToInt32(myCode.Substring(0, 2));
                                                    _RecieptNO_MizanNet = Convert.ToInt32(myCode.Substring(2, 5));
                                                    // The receipt total is fetched by scale and receipt
                                                    // number. A null result means the receipt is not in
                                                    // the scale sales data.
                                                    MizanNetTotalDATA theMNTDATA = m_MizanNetTotalDA.GetByScaleID_RecieptNo(_ScaleNO_MizanNet, _RecieptNO_MizanNet);
                                                    if (theMNTDATA != null)
                                                    {
                                                        if (theMNTDATA.TheMizanNetDetail.Count > 0)
                                                        {
                                                            // All detail lines of the receipt are inserted
                                                            // starting at the grid's focused row. Setting
                                                            // _HasTajmiDIGI_MizanNet afterwards keeps the
                                                            // closing block from also inserting thePA.
                                                            InsertProductsInGridXFromDIGIMizanNetRecieption
                                                            (gridView1.FocusedRowHandle, theMNTDATA);

                                                            _HasTajmiDIGI_MizanNet = true;
                                                        }
                                                        else
                                                        {
                                                            // A receipt found with no detail lines ends the
                                                            // handler with no message and no rows.
                                                            return;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // No total for that scale and receipt: an error
                                                        // message is shown and nothing is inserted.
                                                        XtraMessageBox.Show(this,
                                                           "کاربر گرامی : \n\n" +
                                                           "این فاکتور در جدول فروش ترازو یافت نشد .\n" +
                                                           "دقت نمایید که تاریخ کامپیوتر و تاریخ ترازو با هم برابر باشد\n" +
                                                           "و کنترل نمایید که سرویس میزان نت اجرا شده باشد .",
                                                            " ", MessageBoxButtons.OK, MessageBoxIcon.Error,
                                                            MessageBoxDefaultButton.Button1);

                                                        return;
                                                    }
                                                }
                                                catch (Exception exc)
                                                {
                                                    // Any exception in this path is shown as its bare
                                                    // message and ends the handler, whether it comes
                                                    // from parsing, the lookup or the insert.
                                                    XtraMessageBox.Show(exc.Message);
                                                    return;
                                                }
                                            }
                                            else
                                            {
                                                // The two leading characters match no MizanNet
                                                // scale, so the code is treated as ordinary. The
                                                // whole code, not a slice, is tried as a product
                                                // code, then an alternate code, then a unit code.
                                                theProduct = m_ProductDA.GetSimpleByCode(myCode);
                                                if (theProduct == null)
                                                {

                                                    // Alternate-code fallback on the whole code. As
                                                    // above, a record with ProductId 0 counts as
                                                    // missing.
                                                    ProductCodeDATA theProductCode = m_ProductCodeDA.GetByCode(myCode);
                                                    if (theProductCode == null || theProductCode.ProductId == 0)
                                                    {
                                                        the_Pro_UOM = m_Pro_UOMDA.GetByCode(myCode);
                                                        if (the_Pro_UOM == null || the_Pro_UOM.Pro_UOMId == 0)
                                                        {
                                                            // Same beep, rights check and define offer as in the
                                                            // scale-label path, except the define form below
                                                            // receives the whole code.
                                                            bool mbeep = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(),
                                                            "SystemBeep");

                                                            if (mbeep)
                                                            {
                                                                try
                                                                {
                                                                    Player.SoundLocation = Application.StartupPath + @"\urgent.wav";
                                                                    Player.Play();
                                                                }
                                                                catch (Exception)
                                                                { }
                                                            }

                                                            //kit
                                                            if (SplashForm._Kit.IndexOf("SubServer") <= 0)
                                                            {
                                                                if (HomePageForm.CurrentUser_Data.NewProduct1
                                                                || HomePageForm.CurrentUser_Data.SuperVisor)
                                                                {
                                                                    if (m_SoftwareSettingDA.GetBoolByName("ShowNewProductInInvoice"))
                                                                    {

                                                                        DialogResult result1
                                                                            = XtraMessageBox.Show(this,
                                                                                "کاربر گرامی : \n\nکد وارد شده در لیست کالاها موجود نمی باشد . " +
                                                                                "\nآیا می خواهید این کد را تعریف نمایید ؟",
                                                                                "اخطار",
                                                                                MessageBoxButtons.YesNo, MessageBoxIcon.Warning,
                                                                                MessageBoxDefaultButton.Button1);

                                                                        if (result1 == DialogResult.Yes)
                                                                        {
                                                                            // The whole scanned code is handed to the
                                                                            // quick-define form here, because this path never
                                                                            // splits the code.
                                                                            ProductQuikeDefineForm controlBox = new ProductQuikeDefineForm(myCode);
                                                                            if (controlBox.ShowDialog() == DialogResult.OK
                                                                                && controlBox.Product_AnbarId > 0)
                                                                            {
                                                                                thePA = m_Product_AnbarDA.GetByIdByDapper(controlBox.Product_AnbarId);
                                                                                RefreshNewModeProductListInRepositoryProductId();
                                                                            }
                                                                        }

                                                                        return;
                                                                    }
                                                                }

                                                                XtraMessageBox.Show(this, "کد یافت نشد", "اخطار",
                                                                MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                                                MessageBoxDefaultButton.Button1);
                                                                return;
                                                            }
                                                            XtraMessageBox.Show(this, "کد یافت نشد", "اخطار",
                                                            MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                                            MessageBoxDefaultButton.Button1);
                                                            return;
                                                        }
                                                        else
                                                        {

                                                            // Unit-code hit: the warehouse id comes from the
                                                            // product, then the stock record is loaded.
                                                            // the_Pro_UOM keeps the matched unit for the closing
                                                            // block.
                                                            int anId = m_ProductDA.GetAnbarIdByProductId(the_Pro_UOM.ProductId);

                                                            thePA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper
                                                                (anId
                                                                , the_Pro_UOM.ProductId);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        thePA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper
                                                            (theProductCode.AnbarId, theProductCode.ProductId);

                                                        // Alternate-code hit: the whole code replaces the
                                                        // code on the loaded record.
                                                        thePA.TheProduct.ProductCode = myCode;
                                                    }
                                                }
                                                else
                                                {
                                                    thePA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper
                                                        (theProduct.AnbarId, theProduct.ProductId);
                                                }
                                            }

                                            #endregion
                                        }
                                        else if (!UseTajmiOfDIGI && UseTajmiOfRadin && myCode.Substring(0, 2) != DIBALJamFlagCode &&
                                            myCode.Substring(0, 2) != LSGJamFlagCode && myCode.Length >= 15)
                                        {
                                            #region Radin..

                                            // Characters 13–14 hold the workstation number. The
                                            // code counts as a Radin receipt only if they equal
                                            // some configured scale's Workstation_number as text.
                                            // The 15-character minimum checked in the condition
                                            // keeps this Substring in range.
                                            bool isRadinScale = false;
                                            List<RadinScaleDTO> radinscaleList = m_RadinScaleDA.FindDTO("");

                                            for (int i = 0; i < radinscaleList.Count; i++)
                                            {
                                                if (myCode.Substring(13, 2) == radinscaleList[i].Workstation_number.ToString())
                                                {
                                                    isRadinScale = true;
                                                    break;
                                                }
                                            }


                                            if (isRadinScale)
                                            {
                                                // A new receipt-header data-access object is created
                                                // for each scan and used only for the lookup below.
                                                ReceiptHeaderDA theReceiptDets = new ReceiptHeaderDA();
                                                // Fields are split by position: serial at 0–6,
                                                // receipt at 7–10, workstation at 13–14. Example:
                                                // 123456789012345 gives serial 1234567, receipt 8901
                                                // and workstation 45. All three are kept in form
                                                // fields.
                                                _Serial_noInRadin = Convert.ToInt32(myCode.Substring(0, 7));
                                                _Receipt_noInRadin = Convert.ToInt32(myCode.Substring(7, 4));
                                                _Workstation_number = Convert.ToInt32(myCode.Substring(13, 2));
                                                try
                                                {
                                                    // The receipt header is fetched by receipt, serial
                                                    // and workstation together, and it carries its
                                                    // detail lines.
                                                    ReceiptHeaderDATA theRecieptDet = theReceiptDets.GetByReceipt_no_Serial_no(_Serial_noInRadin, _Receipt_noInRadin, _Workstation_number);
                                                    if (theRecieptDet != null)
                                                    {
                                                        if (theRecieptDet.TheReceiptDetail.Count > 0)
                                                        {
                                                            // Every detail line is inserted from the focused
                                                            // row, and _HasTajmiRadin then keeps the closing
                                                            // block from inserting again.
                                                            InsertProductsInGridXFromRadinRecieption
                                                            (gridView1.FocusedRowHandle, theRecieptDet);

                                                            _HasTajmiRadin = true;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // No matching header: an error message is shown and
                                                        // the handler ends without rows.
                                                        XtraMessageBox.Show(this,
                                                           "کاربر گرامی : \n\n" +
                                                           "این فاکتور در جدول فروش ترازو یافت نشد .\n" +
                                                           "دقت نمایید که تاریخ کامپیوتر و تاریخ ترازو با هم برابر باشد\n" +
                                                           "و کنترل نمایید که نرم افزار واسط اجرا شده باشد .",
                                                            " ", MessageBoxButtons.OK, MessageBoxIcon.Error,
                                                            MessageBoxDefaultButton.Button1);

                                                        return;
                                                    }
                                                }
                                                catch (Exception exc)
                                                {
                                                    // Exceptions from the lookup or the insert are shown
                                                    // as their message, and the handler ends.
                                                    XtraMessageBox.Show(exc.Message);
                                                    return;
                                                }
                                            }
                                            else
                                            {
                                                // The workstation is not in the Radin scale list.
                                                // After the error message the method does not
                                                // return; it goes on to resolve the whole code as an
                                                // ordinary code, so a matching product can still be
                                                // added.
                                                XtraMessageBox.Show(this,
                                                   "کاربر گرامی : \n\n" +
                                                   "در لیست ترازوهای تعریف شده رادین ، از مسیر پرونده/ ترازوی رادین ، شماره دستگاه ترازو را کنترل نمایید",
                                                    " ", MessageBoxButtons.OK, MessageBoxIcon.Error,
                                                    MessageBoxDefaultButton.Button1);


                                                // Ordinary lookup chain on the whole code, reached
                                                // after the workstation warning.
                                                theProduct = m_ProductDA.GetSimpleByCode(myCode);
                                                if (theProduct == null)
                                                {

                                                    ProductCodeDATA theProductCode = m_ProductCodeDA.GetByCode(myCode);
                                                    if (theProductCode == null || theProductCode.ProductId == 0)
                                                    {
                                                        the_Pro_UOM = m_Pro_UOMDA.GetByCode(myCode);
                                                        if (the_Pro_UOM == null || the_Pro_UOM.Pro_UOMId == 0)
                                                        {
                                                            bool mbeep = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(),
                                                            "SystemBeep");

                                                            if (mbeep)
                                                            {
                                                                try
                                                                {
                                                                    Player.SoundLocation = Application.StartupPath + @"\urgent.wav";
                                                                    Player.Play();
                                                                }
                                                                catch (Exception)
                                                                { }
                                                            }

                                                            //kit
                                                            if (SplashForm._Kit.IndexOf("SubServer") <= 0)
                                                            {
                                                                if (HomePageForm.CurrentUser_Data.NewProduct1
                                                                || HomePageForm.CurrentUser_Data.SuperVisor)
                                                                {
                                                                    if (m_SoftwareSettingDA.GetBoolByName("ShowNewProductInInvoice"))
                                                                    {

                                                                        DialogResult result1
                                                                            = XtraMessageBox.Show(this,
                                                                                "کاربر گرامی : \n\nکد وارد شده در لیست کالاها موجود نمی باشد . " +
                                                                                "\nآیا می خواهید این کد را تعریف نمایید ؟",
                                                                                "اخطار",
                                                                                MessageBoxButtons.YesNo, MessageBoxIcon.Warning,
                                                                                MessageBoxDefaultButton.Button1);

                                                                        if (result1 == DialogResult.Yes)
                                                                        {
                                                                            // The define form gets the whole code, just as in
                                                                            // the MizanNet fallback.
                                                                            ProductQuikeDefineForm controlBox = new ProductQuikeDefineForm(myCode);
                                                                            if (controlBox.ShowDialog() == DialogResult.OK
                                                                                && controlBox.Product_AnbarId > 0)
                                                                            {
                                                                                thePA = m_Product_AnbarDA.GetByIdByDapper(controlBox.Product_AnbarId);
                                                                                RefreshNewModeProductListInRepositoryProductId();
                                                                            }
                                                                        }

                                                                        return;
                                                                    }
                                                                }

                                                                XtraMessageBox.Show(this, "کد یافت نشد", "اخطار",
                                                                MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                                                MessageBoxDefaultButton.Button1);
                                                                return;
                                                            }
                                                            XtraMessageBox.Show(this, "کد یافت نشد", "اخطار",
                                                            MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                                            MessageBoxDefaultButton.Button1);
                                                            return;
                                                        }
                                                        else
                                                        {

                                                            // Unit-code hit: the AnbarId is looked up from the
                                                            // product before the stock record is loaded.
                                                            int anId = m_ProductDA.GetAnbarIdByProductId(the_Pro_UOM.ProductId);

                                                            thePA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper
                                                                (anId
                                                                , the_Pro_UOM.ProductId);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        thePA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper
                                                            (theProductCode.AnbarId, theProductCode.ProductId);

                                                        // The whole code is written over the loaded record's
                                                        // code after an alternate-code match.
                                                        thePA.TheProduct.ProductCode = myCode;
                                                    }
                                                }
                                                else
                                                {
                                                    thePA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper
                                                        (theProduct.AnbarId, theProduct.ProductId);
                                                }
                                            }


                                            #endregion
                                        }
                                        else if (myCode.Substring(0, 2) == DIBALJamFlagCode) //dibal...
                                        {
                                            #region dibal..

                                            // DIBAL receipts need "dibal" somewhere in the kit
                                            // string. Without it, a warning is shown and nothing
                                            // is added.
                                            if (SplashForm._Kit.IndexOf("dibal") >= 0)
                                            {
                                                // Today's date from MiladiToShamsi, with its first
                                                // two characters removed, is passed to the sales
                                                // query. Only receipts stored under that date string
                                                // can match.
                                                string todayShamsi = m_CommonDA.MiladiToShamsi(DateTime.Now).Substring(2);

                                                try
                                                {
                                                    // Receipt number comes from characters 11–14 and
                                                    // scale number from 15–17, so the code needs at
                                                    // least 18 characters. A shorter code makes
                                                    // Substring throw, and the catch shows the
                                                    // exception. Example: a code whose characters 11–17
                                                    // are 0042017 gives receipt 42 and scale 17.
                                                    _RecieptNO = Convert.ToInt32(myCode.Substring(11, 4));
                                                    _ScaleNO = Convert.ToInt32(myCode.Substring(15, 3));

                                                    // The lookup uses scale, receipt and date together,
                                                    // and it returns the receipt's sale lines as a list.
                                                    IList<DibalScaleSalesDATA> theRecieptDet
                                                        = m_DibalScaleSalesDA.GetByScalNoANDRecieptNo(_ScaleNO, _RecieptNO, todayShamsi);

                                                    if (theRecieptDet.Count > 0)
                                                    {
                                                        // A non-empty list is inserted line by line from the
                                                        // focused row, and _HasTajmiDIBAL then blocks the
                                                        // single-row insert.
                                                        InsertProductsInGridXFromDIBALRecieption
                                                        (gridView1.FocusedRowHandle, theRecieptDet);

                                                        _HasTajmiDIBAL = true;
                                                    }
                                                    else
                                                    {
                                                        // An empty list shows an error that restates the
                                                        // expected layout, including the 18-character length
                                                        // and the positions of the scale and receipt
                                                        // numbers.
                                                        XtraMessageBox.Show(this,
                                                           "کاربر گرامی : \n\n" +
                                                           "این فاکتور در جدول فروش ترازو یافت نشد .\n" +
                                                           "دقت نمایید که تاریخ کامپیوتر و تاریخ ترازو با هم برابر باشد\n" +
                                                           "و همچنین شماره ترازو در نرم افزار واسط و ترازو همسان تعریف شده باشد\n" +
                                                           "سه رقم آخر بارکد انتهایی ترازو ، همان شماره ترازو می باشد\n" +
                                                           "و چهار رقم قبل از شماره ترازو ، همان شماره رسید می باشد \n\n" +
                                                           "نکته : تعداد کل ارقام بارکد تجمیع 18 رقم باید باشد",
                                                            " ", MessageBoxButtons.OK, MessageBoxIcon.Error,
                                                            MessageBoxDefaultButton.Button1);

                                                        return;
                                                    }

                                                }
                                                catch (Exception exc)
                                                {
                                                    XtraMessageBox.Show(exc.Message);
                                                    return;
                                                }
                                            }
                                            else
                                            {
                                                // Kit missing: a warning is shown and the handler
                                                // returns, so a code carrying the DIBAL prefix is
                                                // never tried as an ordinary code.
                                                XtraMessageBox.Show(this, "کاربر گرامی : \n\n" +
                                                    "جهت استفاده از خاصیت تجمیع و آنلاین ترازوی دیبال ، لطفا کیت مربوطه را " +
                                                    "از شرکت نمونه سیستم خریداری نمایید.",
                                                    " ", MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                                    MessageBoxDefaultButton.Button1);
                                                return;
                                            }

                                            #endregion
                                        }
                                        else if (myCode.Substring(0, 2) == LSGJamFlagCode)
                                        {
                                            #region LSGJamCode

                                            // LSG receipts need "SadrLSG" in the kit string. The
                                            // whole scanned code is the key for the detail lines,
                                            // with no parsing.
                                            if (SplashForm._Kit.IndexOf("SadrLSG") >= 0)
                                            {
                                                // Detail lines are fetched by the full code. Unlike
                                                // the other receipt paths, this call has no
                                                // try/catch around it.
                                                IList<SADR_DetailDATA> theSADR_Detail = m_SADR_DetailDA.GetByTotalBarcode(myCode);

                                                if (theSADR_Detail.Count > 0)
                                                {
                                                    // Found lines are inserted from the focused row, and
                                                    // _HasTajmiLSG then suppresses the closing block.
                                                    InsertProductsInGridXFromSADR_LSGScaleRecieption
                                                    (gridView1.FocusedRowHandle, theSADR_Detail);

                                                    _HasTajmiLSG = true;
                                                }
                                                else
                                                {
                                                    // No lines for the barcode: an error is shown and
                                                    // nothing is added.
                                                    XtraMessageBox.Show(this,
                                                       "کاربر گرامی : \n\n" +
                                                       "این فاکتور در جدول فروش ترازو یافت نشد .\n" +
                                                       "دقت نمایید که نرم افزار واسط بر روی کامپیوتر سرور در حال اجرا باشد",
                                                        " ", MessageBoxButtons.OK, MessageBoxIcon.Error,
                                                        MessageBoxDefaultButton.Button1);

                                                    return;
                                                }
                                            }
                                            else
                                            {
                                                // Kit missing: a warning is shown and the code is
                                                // not tried as an ordinary code.
                                                XtraMessageBox.Show(this, "کاربر گرامی : \n\n" +
                                                    "جهت استفاده از خاصیت تجمیع و آنلاین ترازوی LSG ، لطفا کیت مربوطه را " +
                                                    "از شرکت نمونه سیستم خریداری نمایید.",
                                                    " ", MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                                    MessageBoxDefaultButton.Button1);
                                                return;
                                            }

                                            #endregion
                                        }
                                        else
                                        {
                                            // Aggregation is enabled, but the code matched none of
                                            // the receipt formats. Examples: Radin on with fewer
                                            // than 15 characters, or DIGI and Radin both on. The
                                            // whole code then goes through the ordinary chain.
                                            theProduct = m_ProductDA.GetSimpleByCode(myCode);
                                            if (theProduct == null)
                                            {

                                                // Alternate-code fallback. A record with ProductId 0
                                                // is treated the same as no record.
                                                ProductCodeDATA theProductCode = m_ProductCodeDA.GetByCode(myCode);
                                                if (theProductCode == null || theProductCode.ProductId == 0)
                                                {
                                                    the_Pro_UOM = m_Pro_UOMDA.GetByCode(myCode);
                                                    if (the_Pro_UOM == null || the_Pro_UOM.Pro_UOMId == 0)
                                                    {
                                                        // Not-found handling as before, with the whole code
                                                        // passed to the define form.
                                                        bool mbeep = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(),
                                                        "SystemBeep");

                                                        if (mbeep)
                                                        {
                                                            try
                                                            {
                                                                Player.SoundLocation = Application.StartupPath + @"\urgent.wav";
                                                                Player.Play();
                                                            }
                                                            catch (Exception)
                                                            { }
                                                        }

                                                        //kit
                                                        if (SplashForm._Kit.IndexOf("SubServer") <= 0)
                                                        {
                                                            if (HomePageForm.CurrentUser_Data.NewProduct1
                                                            || HomePageForm.CurrentUser_Data.SuperVisor)
                                                            {
                                                                if (m_SoftwareSettingDA.GetBoolByName("ShowNewProductInInvoice"))
                                                                {

                                                                    DialogResult result1
                                                                        = XtraMessageBox.Show(this,
                                                                            "کاربر گرامی : \n\nکد وارد شده در لیست کالاها موجود نمی باشد . " +
                                                                            "\nآیا می خواهید این کد را تعریف نمایید ؟",
                                                                            "اخطار",
                                                                            MessageBoxButtons.YesNo, MessageBoxIcon.Warning,
                                                                            MessageBoxDefaultButton.Button1);

                                                                    if (result1 == DialogResult.Yes)
                                                                    {
                                                                        ProductQuikeDefineForm controlBox = new ProductQuikeDefineForm(myCode);
                                                                        if (controlBox.ShowDialog() == DialogResult.OK
                                                                            && controlBox.Product_AnbarId > 0)
                                                                        {
                                                                            thePA = m_Product_AnbarDA.GetByIdByDapper(controlBox.Product_AnbarId);
                                                                            RefreshNewModeProductListInRepositoryProductId();
                                                                        }
                                                                    }

                                                                    return;
                                                                }
                                                            }

                                                            XtraMessageBox.Show(this, "کد یافت نشد", "اخطار",
                                                            MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                                            MessageBoxDefaultButton.Button1);
                                                            return;
                                                        }
                                                        XtraMessageBox.Show(this, "کد یافت نشد", "اخطار",
                                                        MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                                        MessageBoxDefaultButton.Button1);
                                                        return;

                                                    }
                                                    else
                                                    {

                                                        // Unit-code hit: the product's AnbarId is resolved
                                                        // first, and the_Pro_UOM keeps the unit and price
                                                        // for the closing block.
                                                        int anId = m_ProductDA.GetAnbarIdByProductId(the_Pro_UOM.ProductId);

                                                        thePA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper
                                                            (anId
                                                            , the_Pro_UOM.ProductId);
                                                    }
                                                }
                                                else
                                                {
                                                    thePA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper
                                                        (theProductCode.AnbarId, theProductCode.ProductId);

                                                    // The whole scanned code replaces the loaded
                                                    // record's code after an alternate-code match.
                                                    thePA.TheProduct.ProductCode = myCode;
                                                }
                                            }
                                            else
                                            {
                                                thePA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper
                                                    (theProduct.AnbarId, theProduct.ProductId);
                                            }
                                        }
                                    }
                                    #endregion

                                    #region ClassicProductCode
                                    else
                                    {
                                        // Scale labels are enabled, but the prefix matched neither
                                        // flag and no aggregation is enabled. The code is resolved
                                        // as an ordinary code.
                                        theProduct = m_ProductDA.GetSimpleByCode(myCode);
                                        if (theProduct == null)
                                        {

                                            // Alternate-code step of the ordinary chain, tried
                                            // only after the product-code lookup has failed.
                                            ProductCodeDATA theProductCode = m_ProductCodeDA.GetByCode(myCode);
                                            if (theProductCode == null || theProductCode.ProductId == 0)
                                            {
                                                the_Pro_UOM = m_Pro_UOMDA.GetByCode(myCode);
                                                if (the_Pro_UOM == null || the_Pro_UOM.Pro_UOMId == 0)
                                                {
                                                    // Not-found handling, with the same sound, rights
                                                    // and setting checks as the other chains.
                                                    bool mbeep = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(),
                                                    "SystemBeep");

                                                    if (mbeep)
                                                    {
                                                        try
                                                        {
                                                            Player.SoundLocation = Application.StartupPath + @"\urgent.wav";
                                                            Player.Play();
                                                        }
                                                        catch (Exception)
                                                        { }
                                                    }

                                                    //kit
                                                    if (SplashForm._Kit.IndexOf("SubServer") <= 0)
                                                    {
                                                        if (HomePageForm.CurrentUser_Data.NewProduct1
                                                        || HomePageForm.CurrentUser_Data.SuperVisor)
                                                        {
                                                            if (m_SoftwareSettingDA.GetBoolByName("ShowNewProductInInvoice"))
                                                            {

                                                                DialogResult result1
                                                                    = XtraMessageBox.Show(this,
                                                                        "کاربر گرامی : \n\nکد وارد شده در لیست کالاها موجود نمی باشد . " +
                                                                        "\nآیا می خواهید این کد را تعریف نمایید ؟",
                                                                        "اخطار",
                                                                        MessageBoxButtons.YesNo, MessageBoxIcon.Warning,
                                                                        MessageBoxDefaultButton.Button1);

                                                                if (result1 == DialogResult.Yes)
                                                                {
                                                                    ProductQuikeDefineForm controlBox = new ProductQuikeDefineForm(myCode);
                                                                    if (controlBox.ShowDialog() == DialogResult.OK
                                                                        && controlBox.Product_AnbarId > 0)
                                                                    {
                                                                        thePA = m_Product_AnbarDA.GetByIdByDapper(controlBox.Product_AnbarId);
                                                                        RefreshNewModeProductListInRepositoryProductId();
                                                                    }
                                                                }

                                                                return;
                                                            }
                                                        }

                                                        XtraMessageBox.Show(this, "کد یافت نشد", "اخطار",
                                                        MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                                        MessageBoxDefaultButton.Button1);
                                                        return;
                                                    }
                                                    XtraMessageBox.Show(this, "کد یافت نشد", "اخطار",
                                                    MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                                    MessageBoxDefaultButton.Button1);
                                                    return;

                                                }
                                                else
                                                {

                                                    // Unit-code hit: the product's AnbarId is looked up,
                                                    // then the stock record is loaded.
                                                    int anId = m_ProductDA.GetAnbarIdByProductId(the_Pro_UOM.ProductId);

                                                    thePA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper
                                                        (anId
                                                        , the_Pro_UOM.ProductId);
                                                }
                                            }
                                            else
                                            {
                                                thePA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper
                                                    (theProductCode.AnbarId, theProductCode.ProductId);

                                                thePA.TheProduct.ProductCode = myCode;
                                            }
                                        }
                                        else
                                        {
                                            thePA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper
                                                (theProduct.AnbarId, theProduct.ProductId);
                                        }
                                    }
                                    #endregion
                                }
                                #endregion DijiScale UICCode
                                else
                                {
                                    // UseDijiBarCode is off, so a code of 12 or more characters
                                    // that is not a UIC code is always resolved as an ordinary
                                    // code.
                                    theProduct = m_ProductDA.GetSimpleByCode(myCode);
                                    if (theProduct == null)
                                    {

                                        // Alternate-code fallback on the whole code.
                                        ProductCodeDATA theProductCode = m_ProductCodeDA.GetByCode(myCode);
                                        if (theProductCode == null || theProductCode.ProductId == 0)
                                        {
                                            the_Pro_UOM = m_Pro_UOMDA.GetByCode(myCode);
                                            if (the_Pro_UOM == null || the_Pro_UOM.Pro_UOMId == 0)
                                            {
                                                // Not-found handling, with the whole code passed to
                                                // the define form.
                                                bool mbeep = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(),
                                                "SystemBeep");

                                                if (mbeep)
                                                {
                                                    try
                                                    {
                                                        Player.SoundLocation = Application.StartupPath + @"\urgent.wav";
                                                        Player.Play();
                                                    }
                                                    catch (Exception)
                                                    { }
                                                }

                                                //kit
                                                if (SplashForm._Kit.IndexOf("SubServer") <= 0)
                                                {
                                                    if (HomePageForm.CurrentUser_Data.NewProduct1
                                                    || HomePageForm.CurrentUser_Data.SuperVisor)
                                                    {
                                                        if (m_SoftwareSettingDA.GetBoolByName("ShowNewProductInInvoice"))
                                                        {

                                                            DialogResult result1
                                                                = XtraMessageBox.Show(this,
                                                                    "کاربر گرامی : \n\nکد وارد شده در لیست کالاها موجود نمی باشد . " +
                                                                    "\nآیا می خواهید این کد را تعریف نمایید ؟",
                                                                    "اخطار",
                                                                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning,
                                                                    MessageBoxDefaultButton.Button1);

                                                            if (result1 == DialogResult.Yes)
                                                            {
                                                                ProductQuikeDefineForm controlBox = new ProductQuikeDefineForm(myCode);
                                                                if (controlBox.ShowDialog() == DialogResult.OK
                                                                    && controlBox.Product_AnbarId > 0)
                                                                {
                                                                    thePA = m_Product_AnbarDA.GetByIdByDapper(controlBox.Product_AnbarId);
                                                                    RefreshNewModeProductListInRepositoryProductId();
                                                                }
                                                            }

                                                            return;
                                                        }
                                                    }

                                                    XtraMessageBox.Show(this, "کد یافت نشد", "اخطار",
                                                    MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                                    MessageBoxDefaultButton.Button1);
                                                    return;
                                                }
                                                XtraMessageBox.Show(this, "کد یافت نشد", "اخطار",
                                                MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                                MessageBoxDefaultButton.Button1);
                                                return;


                                            }
                                            else
                                            {

                                                // Unit-code hit: the product's AnbarId is resolved
                                                // before the stock record loads.
                                                int anId = m_ProductDA.GetAnbarIdByProductId(the_Pro_UOM.ProductId);

                                                thePA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper
                                                    (anId
                                                    , the_Pro_UOM.ProductId);
                                            }
                                        }
                                        else
                                        {
                                            thePA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper
                                                (theProductCode.AnbarId, theProductCode.ProductId);

                                            thePA.TheProduct.ProductCode = myCode;
                                        }


                                    }
                                    else
                                    {
                                        thePA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper
                                            (theProduct.AnbarId, theProduct.ProductId);
                                    }
                                }
                            }
                            else
                            {
                                // Codes under 12 characters are resolved only as ordinary codes,
                                // through the same product, alternate-code and unit order.
                                theProduct = m_ProductDA.GetSimpleByCode(myCode);
                                if (theProduct == null)
                                {

                                    ProductCodeDATA theProductCode = m_ProductCodeDA.GetByCode(myCode);
                                    if (theProductCode == null || theProductCode.ProductId == 0)
                                    {
                                        the_Pro_UOM = m_Pro_UOMDA.GetByCode(myCode);
                                        if (the_Pro_UOM == null || the_Pro_UOM.Pro_UOMId == 0)
                                        {
                                            // Not-found handling for short codes. Both branches of
                                            // the kit check below end with the same warning when
                                            // no define offer is made.
                                            bool mbeep = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(),
                                            "SystemBeep");

                                            if (mbeep)
                                            {
                                                try
                                                {
                                                    Player.SoundLocation = Application.StartupPath + @"\urgent.wav";
                                                    Player.Play();
                                                }
                                                catch (Exception)
                                                { }
                                            }

                                            //kit
                                            if (SplashForm._Kit.IndexOf("SubServer") <= 0)
                                            {
                                                if (HomePageForm.CurrentUser_Data.NewProduct1
                                                || HomePageForm.CurrentUser_Data.SuperVisor)
                                                {
                                                    if (m_SoftwareSettingDA.GetBoolByName("ShowNewProductInInvoice"))
                                                    {

                                                        DialogResult result1
                                                            = XtraMessageBox.Show(this,
                                                                "کاربر گرامی : \n\nکد وارد شده در لیست کالاها موجود نمی باشد . " +
                                                                "\nآیا می خواهید این کد را تعریف نمایید ؟",
                                                                "اخطار",
                                                                MessageBoxButtons.YesNo, MessageBoxIcon.Warning,
                                                                MessageBoxDefaultButton.Button1);

                                                        if (result1 == DialogResult.Yes)
                                                        {
                                                            ProductQuikeDefineForm controlBox = new ProductQuikeDefineForm(myCode);
                                                            if (controlBox.ShowDialog() == DialogResult.OK
                                                                && controlBox.Product_AnbarId > 0)
                                                            {
                                                                thePA = m_Product_AnbarDA.GetByIdByDapper(controlBox.Product_AnbarId);
                                                                RefreshNewModeProductListInRepositoryProductId();
                                                            }
                                                        }

                                                        return;
                                                    }
                                                }

                                                XtraMessageBox.Show(this, "کد یافت نشد", "اخطار",
                                                MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                                MessageBoxDefaultButton.Button1);
                                                return;
                                            }
                                            else
                                            {
                                                // The kit check failed: the same warning as above,
                                                // and no row.
                                                XtraMessageBox.Show(this, "کد یافت نشد", "اخطار",
                                                MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                                MessageBoxDefaultButton.Button1);
                                                return;
                                            }

                                        }
                                        else
                                        {

                                            // Unit-code hit on a short code: the AnbarId is
                                            // resolved, then the stock record loads.
                                            int anId = m_ProductDA.GetAnbarIdByProductId(the_Pro_UOM.ProductId);

                                            thePA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper
                                                (anId
                                                , the_Pro_UOM.ProductId);
                                        }
                                    }
                                    else
                                    {
                                        thePA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper
                                            (theProductCode.AnbarId, theProductCode.ProductId);

                                        thePA.TheProduct.ProductCode = myCode;
                                    }
                                }
                                else
                                {
                                    thePA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper
                                        (theProduct.AnbarId, theProduct.ProductId);
                                }
                            }

                            #endregion

                        }


                        #endregion

                    }
                    else
                    {
                        // No barcode reader: no prefix or length rules apply, and the whole code
                        // goes through the ordinary chain.
                        theProduct = m_ProductDA.GetSimpleByCode(myCode);
                        if (theProduct == null)
                        {
                            // m_ProductCodeDA is created here only if it is still null. The other
                            // chains in this method use it without this check.
                            if (m_ProductCodeDA == null)
                            {
                                m_ProductCodeDA = new ProductCodeDA();
                            }
                            ProductCodeDATA theProductCode = m_ProductCodeDA.GetByCode(myCode);
                            if (theProductCode == null || theProductCode.ProductId == 0)
                            {
                                the_Pro_UOM = m_Pro_UOMDA.GetByCode(myCode);
                                if (the_Pro_UOM == null || the_Pro_UOM.Pro_UOMId == 0)
                                {
                                    // Not-found handling, the same as in the reader paths, with
                                    // the whole code passed to the define form.
                                    bool mbeep = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(),
                                    "SystemBeep");

                                    if (mbeep)
                                    {
                                        try
                                        {
                                            Player.SoundLocation = Application.StartupPath + @"\urgent.wav";
                                            Player.Play();
                                        }
                                        catch (Exception)
                                        { }
                                    }

                                    //kit
                                    if (SplashForm._Kit.IndexOf("SubServer") <= 0)
                                    {
                                        if (HomePageForm.CurrentUser_Data.NewProduct1
                                        || HomePageForm.CurrentUser_Data.SuperVisor)
                                        {
                                            if (m_SoftwareSettingDA.GetBoolByName("ShowNewProductInInvoice"))
                                            {

                                                DialogResult result1
                                                    = XtraMessageBox.Show(this,
                                                        "کاربر گرامی : \n\nکد وارد شده در لیست کالاها موجود نمی باشد . " +
                                                        "\nآیا می خواهید این کد را تعریف نمایید ؟",
                                                        "اخطار",
                                                        MessageBoxButtons.YesNo, MessageBoxIcon.Warning,
                                                        MessageBoxDefaultButton.Button1);

                                                if (result1 == DialogResult.Yes)
                                                {
                                                    ProductQuikeDefineForm controlBox = new ProductQuikeDefineForm(myCode);
                                                    if (controlBox.ShowDialog() == DialogResult.OK
                                                        && controlBox.Product_AnbarId > 0)
                                                    {
                                                        thePA = m_Product_AnbarDA.GetByIdByDapper(controlBox.Product_AnbarId);
                                                        RefreshNewModeProductListInRepositoryProductId();
                                                    }
                                                }

                                                return;
                                            }
                                        }

                                        XtraMessageBox.Show(this, "کد یافت نشد", "اخطار",
                                        MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                        MessageBoxDefaultButton.Button1);
                                        return;
                                    }
                                    XtraMessageBox.Show(this, "کد یافت نشد", "اخطار",
                                    MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                    MessageBoxDefaultButton.Button1);
                                    return;


                                }
                                else
                                {

                                    // Unit-code hit: the product's AnbarId is looked up, and
                                    // the_Pro_UOM then drives the unit override below.
                                    int anId = m_ProductDA.GetAnbarIdByProductId(the_Pro_UOM.ProductId);

                                    thePA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper
                                        (anId
                                        , the_Pro_UOM.ProductId);
                                }
                            }
                            else
                            {
                                thePA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper
                                    (theProductCode.AnbarId, theProductCode.ProductId);

                                // The whole entered code replaces the loaded record's code after
                                // an alternate-code match.
                                thePA.TheProduct.ProductCode = myCode;
                            }

                        }
                        else
                        {
                            thePA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper
                                (theProduct.AnbarId, theProduct.ProductId);
                        }
                    }

                    // Single-row insert. It runs only when no receipt path has added rows. Every
                    // path that reaches here without a receipt flag has loaded thePA, because each
                    // not-found branch returns earlier.
                    if (!_HasTajmiDIGI && !_HasTajmiDIBAL && !_HasTajmiLSG && !_HasTajmiRadin
                        && !_HasTajmiDIGI_MizanNet && !_HazGhabzJamFlagCode)
                    {

                        #region

                        // The defaults are the product's base unit, a factor of 1, a sale price of
                        // 0 and no unit override. They hold whenever the match came from a product
                        // or alternate code.
                        int UOM = thePA.TheProduct.UOMId;
                        decimal ConvertionFactor = 1;
                        decimal SalePrice = 0;
                        bool Is_Pro_UOM = false;
                        // A unit-code match replaces the unit, factor and price and marks the row
                        // as a unit row. Example: a unit code with factor 12 and its own sale
                        // price adds the row in that unit, with factor 12 and that price, instead
                        // of the base unit at factor 1.
                        if (the_Pro_UOM.UOMId > 0)
                        {
                            UOM = the_Pro_UOM.UOMId;
                            ConvertionFactor = the_Pro_UOM.ConvertionFactor;
                            Is_Pro_UOM = true;
                            SalePrice = the_Pro_UOM.SalePrice;
                        }

                        // The row is inserted with the full entered code, even when only a
                        // five-character slice was matched. _FormulId and the unit values are
                        // passed along, and the other arguments are fixed.
                        insertProductIntoGridview(thePA, UOM, ConvertionFactor, myCode, _FormulId, false
                            , 0, false, 0, Is_Pro_UOM, SalePrice);

                        // Grid focus moves to the active row and column after the insert, just as
                        // on the UIC path.
                        SelectActiveRowAndColumn();

                        #endregion
                    }
                }
            }
        }
        #endregion repositoryItemTextEdit_ProductCode_KeyDown

        #endregion
    }
}
