/*
 * Turns a code typed or scanned into the invoice item grid's product-code cell into one or more
 * grid rows. Insert calls SearchByAllProductCodeList, F5 calls ChangeSpecification and Delete is
 * marked handled. Enter starts a lookup only when the code is non-empty, the focused row has no
 * product yet and DontShowSearchProduct is set. Settings, length and prefix then route the code to
 * one of four paths: a prefixed ten-character product code, a scale label with an embedded product
 * code, a scale receipt total from one of four scale sources, or a plain code. Plain codes are
 * tried against product codes, alternate codes and unit codes in that order; if none match, the
 * user may get a beep and an offer to define the product. Receipt paths fill the grid in bulk and
 * set _HasTajmi flags, and the final step reads those flags to decide whether to insert the single
 * product that was found.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DTO;
using System.Collections.Generic;
using System.Collections;
using System.IO.Ports;
using System.IO.Compression;
using Newtonsoft.Json;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System.Runtime.Remoting.Messaging;
using System.Security.Cryptography.X509Certificates;
using DevExpress.XtraGrid.Views.Base;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Media;
using DevExpress.XtraEditors.DXErrorProvider;
using System.Runtime.CompilerServices;
using System.Security.Policy;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoicePForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Each key test is its own if rather than an else-if. A KeyCode holds one value, so at
        /// most one of the first three actions fires, and Insert, Delete and F5 then fail the Enter
        /// test and do nothing more. Only Enter reaches the lookups. Every Enter path that gets
        /// past the guards ends in a return, either inside a branch or at the end of the region.
        /// </summary>
        private void repositoryItemTextEdit_ProductCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Insert)
            {
                // Runs for Insert before the sender is checked, so it does not depend on the
                // cell's current text or on the sender being a TextEdit.
                SearchByAllProductCodeList();
            }
            if (e.KeyCode == Keys.Delete)
            {
                // Marks Delete as handled so the editor does not treat it as a normal editing key.
                // No grid row is removed by this handler.
                e.Handled = true;
            }
            if (e.KeyCode == Keys.F5)
            {
                // Like Insert, F5 acts before the TextEdit cast and does not read the cell's
                // contents.
                ChangeSpecification();
            }
            // If the sender is not a TextEdit, the handler returns here. By then the Insert,
            // Delete and F5 actions have already run.
            var control = sender as TextEdit;
            if (control == null)
                return;
            if (e.KeyCode == Keys.Return)
            {
                // A null EditValue also converts to an empty string, so both empty and null codes
                // return here. Handled is not set on this path, so Enter keeps its default grid
                // behaviour.
                if (Convert.ToString(control.EditValue) == "")
                {
                    return;
                }
                // The focused row is read as the Dapper grid row type. If that row already has a
                // positive ProductId, Enter is ignored, so pressing Enter on a filled line does
                // not replace or duplicate its product. A null row or a row of another type goes
                // on to the lookup.
                InvoicePItemGrid_DapperDATA dapperGrid = gridView1.GetRow(gridView1.FocusedRowHandle) as InvoicePItemGrid_DapperDATA;
                if (dapperGrid != null)
                {
                    if (dapperGrid.ProductId > 0)
                    {
                        return;
                    }
                }
                // Lookups run only when this flag is set; otherwise Enter does nothing more here.
                // Handled is set before any lookup so the editor does not also act on the key.
                if (DontShowSearchProduct)
                {
                    e.Handled = true;
                    // strSearch, the value SafeFarsiStr returns, is the text that every lookup,
                    // substring read and quick-define call below works on. EditValue is not read
                    // again after this.
                    string strSearch = SafeFarsiStr(Convert.ToString(control.EditValue));
                    // These start as new instances rather than null. The final insert reads
                    // my_Pro_UOMDATA.UOMId even on paths where no unit-code lookup ran, and that
                    // read depends on this object existing. The product and warehouse objects are
                    // replaced by whichever lookup succeeds.
                    Product_AnbarDATA my_Product_AnbarDATA = new Product_AnbarDATA();
                    ProductData my_ProductDATA = new ProductData();
                    Pro_UOMDATA my_Pro_UOMDATA = new Pro_UOMDATA();

                    #region "970104"

                    // These flags are fields, so they are cleared on every Enter. Otherwise a
                    // receipt that an earlier scan expanded into the grid would keep the final
                    // single-product insert switched off for this code. Only a receipt path in
                    // this call sets one back to true.
                    _HasTajmiDIGI = false;
                    _HasTajmiDIBAL = false;
                    _HasTajmiLSG = false;
                    _HasTajmiDIGI_MizanNet = false;
                    _HasTajmiRadin = false;
                    _HazGhabzJamFlagCode = false;
                    // This value is passed to insertProductIntoGridview. Only the scale-label path
                    // sets it to true, and only when the embedded segment fails as a product code
                    // but the whole scanned text matches.
                    bool IsOfflineCode = false;
                    // With the reader setting off, the code goes straight to the plain lookup at
                    // the end. With it on, codes of 12 or more characters are checked for a
                    // prefix, a scale label or a receipt total. Shorter codes get the plain
                    // lookup.
                    if (UseBarCodeReader)
                    {
                        if (_HazGhabzJamFlagCode == false)
                        {
                            // The 12-character minimum makes the two-character prefix reads below
                            // safe. Some branches need a longer code and check for it themselves.
                            if (strSearch.Length >= 12)
                            {
                                // The 13-character test is needed because the product code is read
                                // as the ten characters after the three-character prefix. The
                                // prefix is upper-cased before comparison, so a lower-case letter
                                // in it still matches. Example: one of these prefixes followed by
                                // 0123456789 gives 13 characters and a lookup of 0123456789.
                                // Anything after the thirteenth character is ignored.
                                if (strSearch.Length >= 13 && (strSearch.Substring(0, 3).ToUpper() == "]C1" || strSearch.Substring(0, 3).ToUpper() == "چژ1"))
                                {
                                    string ProductCode = strSearch.Substring(3, 10);
                                    // Only the main product table is searched for this prefix.
                                    // When it misses, there is no alternate-code or unit-code
                                    // fallback, no beep and no offer to define the product.
                                    my_ProductDATA = m_ProductDA.GetSimpleByCode(ProductCode);
                                    if (my_ProductDATA != null)
                                    {
                                        // The warehouse row is fetched using the AnbarId stored on
                                        // the product. Its ProductCode is then overwritten with
                                        // the ten scanned characters so the grid shows the code
                                        // that was read. The row is inserted with the product's
                                        // own unit, factor 1 and every optional extra off. The
                                        // return skips the shared insert at the end, so the row is
                                        // not added twice.
                                        my_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(my_ProductDATA.AnbarId, my_ProductDATA.ProductId);
                                        my_Product_AnbarDATA.TheProduct.ProductCode = ProductCode;
                                        insertProductIntoGridview(my_Product_AnbarDATA, my_Product_AnbarDATA.TheProduct.UOMId, 1, ProductCode, IsOfflineCode, false, 0, false, 0, false, 0);
                                        SelectActiveRowAndColumn();
                                        return;
                                    }
                                    // Shown only when the ten characters are not a product code.
                                    // The message says the prefixed code is not defined, and the
                                    // handler stops.
                                    XtraMessageBox.Show(this, "کاربر گرامی : \n\nکد وارد شده بعنوان بارکد ایساکویی می باشد و در لیست کالاها تعریف نشده است");
                                    return;
                                }
                                else if (UseDijiBarCode)
                                {
                                    // A scale label is recognised when its first two characters
                                    // equal the weight flag or the count flag. Receipt totals are
                                    // checked only in the else-if branch after this one, so they
                                    // are reachable only while UseDijiBarCode is on.
                                    if (strSearch.Substring(0, 2) == VaznFlagCode || strSearch.Substring(0, 2) == FewFlagCode)
                                    {
                                        // The product code inside the label is cut out using a
                                        // configured start index and length. The lookup order is:
                                        // the segment in products, the whole code in products, the
                                        // segment in alternate codes, then the whole code in unit
                                        // codes. Example: with start 2 and length 5, a label that
                                        // begins with the weight flag followed by 12345 is first
                                        // looked up as 12345.
                                        my_ProductDATA = m_ProductDA.GetSimpleByCode(strSearch.Substring(ScaleOfflineProductCodeStartIndex, ScaleOfflineProductCodeLength));
                                        if (my_ProductDATA == null)
                                        {
                                            // If the segment is not a product, the whole scanned
                                            // text is tried as a product code. A match at this
                                            // step is the case that marks the row as an offline
                                            // code.
                                            my_ProductDATA = m_ProductDA.GetSimpleByCode(strSearch);
                                            if (my_ProductDATA == null)
                                            {
                                                // The alternate-code lookup uses the embedded
                                                // segment again, not the whole label. A record whose
                                                // ProductId is 0 counts as no match, the same as
                                                // null.
                                                ProductCodeDATA my_ProductCodeDATA = m_ProductCodeDA.GetByCode(strSearch.Substring(ScaleOfflineProductCodeStartIndex, ScaleOfflineProductCodeLength));
                                                if (my_ProductCodeDATA == null || my_ProductCodeDATA.ProductId == 0)
                                                {
                                                    // The unit-code lookup uses the whole scanned text.
                                                    // A Pro_UOMId of 0 counts as not found.
                                                    my_Pro_UOMDATA = m_Pro_UOMDA.GetByCode(strSearch);
                                                    if (my_Pro_UOMDATA == null || my_Pro_UOMDATA.Pro_UOMId == 0)
                                                    {
                                                        // Nothing matched. Whether to beep is a per-computer
                                                        // setting looked up by the trimmed, lower-cased host
                                                        // name. Errors from the sound are swallowed, so a
                                                        // missing or unplayable file does not stop the
                                                        // warning that follows.
                                                        if (m_MyPcDefaultDA.GetBoolByName((Dns.GetHostName().Trim().ToLower()), "SystemBeep"))
                                                        {
                                                            try
                                                            {
                                                                // The sound file is loaded from the application's
                                                                // startup folder. Player is reused by every
                                                                // not-found branch in this handler.
                                                                Player.SoundLocation = Application.StartupPath + "\\urgent.wav";
                                                                Player.Play();
                                                            }
                                                            catch (Exception ex)
                                                            {
                                                            }
                                                        }

                                                        // IndexOf returns -1 when SubServer is absent and 0
                                                        // when the kit string starts with it, and both pass
                                                        // this test. If SubServer appears later in the
                                                        // string, the define offer is skipped and only the
                                                        // not-found warning at the end of this block is
                                                        // shown.
                                                        if (SplashForm._Kit.IndexOf("SubServer") <= 0)
                                                        {
                                                            // The offer to define a product needs a user with
                                                            // the NewProduct1 or SuperVisor right, and also the
                                                            // ShowNewProductInInvoice setting. If either is
                                                            // missing, the plain not-found warning follows.
                                                            if (HomePageForm.CurrentUser_Data.NewProduct1 || HomePageForm.CurrentUser_Data.SuperVisor)
                                                            {
                                                                if (m_SoftwareSettingDA.GetBoolByName("ShowNewProductInInvoice") == true)
                                                                {
                                                                    // Once this question has been asked, the handler
                                                                    // returns at the end of this block whatever the
                                                                    // answer, so the not-found warnings that follow are
                                                                    // not shown as well.
                                                                    if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nکد وارد شده در لیست کالاها موجود نمی باشد . \nآیا می خواهید این کد را تعریف نمایید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                                                    {
                                                                        // In the scale-label path the quick-define form
                                                                        // receives the embedded segment, not the whole
                                                                        // label. The new product is therefore defined under
                                                                        // the code that later scans of such labels try
                                                                        // first.
                                                                        ProductQuikeDefineForm my_Form = new ProductQuikeDefineForm(strSearch.Substring(ScaleOfflineProductCodeStartIndex, ScaleOfflineProductCodeLength));
                                                                        if (my_Form.ShowDialog() == DialogResult.OK)
                                                                        {
                                                                            // After a successful define, the new warehouse row
                                                                            // is loaded and the product list behind the grid's
                                                                            // product column is refreshed. New invoices use the
                                                                            // new-mode refresh; in edit mode the refresh is
                                                                            // passed the current pre-invoice id. No grid row is
                                                                            // inserted here, because the return follows.
                                                                            if (my_Form.Product_AnbarId > 0)
                                                                            {
                                                                                my_Product_AnbarDATA = m_Product_AnbarDA.GetByIdByDapper(my_Form.Product_AnbarId);
                                                                                if (NewMode)
                                                                                {
                                                                                    RefreshNewModeProductListInRepositoryProductId();
                                                                                }
                                                                                else
                                                                                {
                                                                                    RefreshEditModeProductListInRepositoryProductId(my_PreInvoiceDATA.PreInvoiceId);
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                    return;
                                                                }
                                                            }
                                                            // Reached when the user lacks both rights or the
                                                            // setting is off. The warning is shown and the
                                                            // handler stops.
                                                            XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                                            return;
                                                        }
                                                        // Reached when the kit string contains SubServer
                                                        // after its first character. Only the warning is
                                                        // shown, with no offer to define the product.
                                                        XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                                        return;
                                                    }
                                                    else
                                                    {
                                                        // A unit-code row gives only the ProductId, so the
                                                        // warehouse is looked up from the product before the
                                                        // warehouse row is fetched. my_Pro_UOMDATA keeps
                                                        // this row, and the final insert takes its unit,
                                                        // conversion factor and price.
                                                        int my_AnbarId = m_ProductDA.GetAnbarIdByProductId(my_Pro_UOMDATA.ProductId);
                                                        my_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(my_AnbarId, my_Pro_UOMDATA.ProductId);
                                                    }
                                                }
                                                else
                                                {
                                                    // The alternate-code record holds both the warehouse
                                                    // id and the product id. ProductCode is replaced
                                                    // with the embedded segment so the grid row shows
                                                    // the code that matched, not the product's main
                                                    // code.
                                                    my_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(my_ProductCodeDATA.AnbarId, my_ProductCodeDATA.ProductId);
                                                    my_Product_AnbarDATA.TheProduct.ProductCode = strSearch.Substring(ScaleOfflineProductCodeStartIndex, ScaleOfflineProductCodeLength);
                                                }

                                            }
                                            else
                                            {
                                                // The whole label matched a product although its
                                                // segment did not. This is the only place where
                                                // IsOfflineCode becomes true.
                                                IsOfflineCode = true;
                                                my_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(my_ProductDATA.AnbarId, my_ProductDATA.ProductId);
                                            }
                                        }
                                        else
                                        {
                                            // The segment matched a product directly. The product
                                            // keeps its own code and IsOfflineCode stays false.
                                            my_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(my_ProductDATA.AnbarId, my_ProductDATA.ProductId);
                                        }
                                    }
                                    else if (UseTajmiOfDIGI || UseTajmiOfDIBAL || UseTajmiOfLSG || UseTajmiOfRadin)
                                    {
                                        // The MizanNet receipt path runs only when DIGI totals are
                                        // on, Radin totals are off, and the code has neither the
                                        // DIBAL nor the LSG total flag. If DIGI and Radin are both
                                        // on, neither of the first two branches applies, and only
                                        // the flag branches and the plain lookup remain.
                                        if (UseTajmiOfDIGI && !UseTajmiOfRadin && strSearch.Substring(0, 2) != DIBALJamFlagCode && strSearch.Substring(0, 2) != LSGJamFlagCode)
                                        {
                                            bool HasMizanNetTajmiScaleNo = false;
                                            // All MizanNet scales are loaded, and the text of each
                                            // ScaleID is compared with the code's first two
                                            // characters. Only IDs whose text is exactly two
                                            // characters long can match: 12 matches a code
                                            // starting with 12, while 5 never equals 05.
                                            IList<ScaleDTO> my_Scales = m_MizanNetScaleDA.FindDTO("");
                                            for (int i = 0; i < my_Scales.Count; i++)
                                            {
                                                if (strSearch.Substring(0, 2) == my_Scales[i].ScaleID.ToString())
                                                {
                                                    HasMizanNetTajmiScaleNo = true;
                                                    break;
                                                }
                                            }
                                            if (HasMizanNetTajmiScaleNo)
                                            {
                                                // The scale number is characters 0 and 1, and the
                                                // receipt number is characters 2 to 6. Example: a
                                                // code starting 1200345 gives scale 12 and receipt
                                                // 345. These two conversions come before the try, so
                                                // only exceptions from the fetch and the grid insert
                                                // are shown in the message box.
                                                _ScaleNO_MizanNet = Convert.ToInt32(strSearch.Substring(0, 2));
                                                _RecieptNO_MizanNet = Convert.ToInt32(strSearch.Substring(2, 5));
                                                try
                                                {
                                                    // A total that is found and has at least one detail
                                                    // line is written into the grid starting at the
                                                    // focused row. The MizanNet flag then stops the
                                                    // single-product insert at the end. A total with no
                                                    // detail lines inserts nothing and leaves the flag
                                                    // false.
                                                    MizanNetTotalDATA my_MizanNetTotalDATA = (MizanNetTotalDATA)m_MizanNetTotalDA.GetByScaleID_RecieptNo(_ScaleNO_MizanNet, _RecieptNO_MizanNet);
                                                    if (my_MizanNetTotalDATA != null)
                                                    {
                                                        if (my_MizanNetTotalDATA.TheMizanNetDetail.Count > 0)
                                                        {
                                                            InsertProductsInGridXFromDIGIMizanNetRecieption(gridView1.FocusedRowHandle, my_MizanNetTotalDATA);

                                                            _HasTajmiDIGI_MizanNet = true;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // No total exists for this scale and receipt. The
                                                        // message asks the user to compare the computer and
                                                        // scale dates and to check that the service is
                                                        // running, and the handler stops.
                                                        XtraMessageBox.Show(this, "کاربر گرامی : \n\nاین فاکتور در جدول فروش ترازو یافت نشد .\nدقت نمایید که تاریخ کامپیوتر و تاریخ ترازو با هم برابر باشد\nو کنترل نمایید که سرویس میزان نت اجرا شده باشد .", " ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                                        return;
                                                    }
                                                }
                                                catch (Exception exp)
                                                {
                                                    // An exception from the fetch or the insert is shown
                                                    // as its message text, and the handler returns.
                                                    XtraMessageBox.Show(exp.Message);
                                                    return;
                                                }
                                            }
                                            else
                                            {
                                                // In DIGI totals mode, a code whose first two
                                                // characters are not a known scale is treated as a
                                                // plain code. It goes through the same product,
                                                // alternate-code and unit-code fallback as
                                                // elsewhere, and each step uses the whole code.
                                                my_ProductDATA = m_ProductDA.GetSimpleByCode(strSearch);
                                                if (my_ProductDATA == null)
                                                {
                                                    ProductCodeDATA my_ProductCodeDATA = m_ProductCodeDA.GetByCode(strSearch);
                                                    if (my_ProductCodeDATA == null || my_ProductCodeDATA.ProductId == 0)
                                                    {
                                                        my_Pro_UOMDATA = m_Pro_UOMDA.GetByCode(strSearch);
                                                        if (my_Pro_UOMDATA == null || my_Pro_UOMDATA.Pro_UOMId == 0)
                                                        {
                                                            // Same not-found handling as in the scale-label
                                                            // path: an optional per-computer beep, then the
                                                            // define offer or a warning.
                                                            if (m_MyPcDefaultDA.GetBoolByName((Dns.GetHostName().Trim().ToLower()), "SystemBeep"))
                                                            {
                                                                try
                                                                {
                                                                    Player.SoundLocation = Application.StartupPath + "\\urgent.wav";
                                                                    Player.Play();
                                                                }
                                                                catch (Exception ex)
                                                                {
                                                                }
                                                            }

                                                            if (SplashForm._Kit.IndexOf("SubServer") <= 0)
                                                            {
                                                                if (HomePageForm.CurrentUser_Data.NewProduct1 || HomePageForm.CurrentUser_Data.SuperVisor)
                                                                {
                                                                    if (m_SoftwareSettingDA.GetBoolByName("ShowNewProductInInvoice") == true)
                                                                    {
                                                                        if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nکد وارد شده در لیست کالاها موجود نمی باشد . \nآیا می خواهید این کد را تعریف نمایید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                                                        {
                                                                            // Outside the scale-label path, the quick-define
                                                                            // form receives the whole scanned code.
                                                                            ProductQuikeDefineForm my_Form = new ProductQuikeDefineForm(strSearch);
                                                                            if (my_Form.ShowDialog() == DialogResult.OK)
                                                                            {
                                                                                if (my_Form.Product_AnbarId > 0)
                                                                                {
                                                                                    my_Product_AnbarDATA = m_Product_AnbarDA.GetByIdByDapper(my_Form.Product_AnbarId);
                                                                                    if (NewMode)
                                                                                    {
                                                                                        RefreshNewModeProductListInRepositoryProductId();
                                                                                    }
                                                                                    else
                                                                                    {
                                                                                        RefreshEditModeProductListInRepositoryProductId(my_PreInvoiceDATA.PreInvoiceId);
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
                                                            XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                                            return;
                                                        }
                                                        else
                                                        {
                                                            // The unit-code hit supplies only a product; its
                                                            // warehouse is looked up from the product, and the
                                                            // final insert uses this row's unit settings.
                                                            int my_AnbarId = m_ProductDA.GetAnbarIdByProductId(my_Pro_UOMDATA.ProductId);
                                                            my_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(my_AnbarId, my_Pro_UOMDATA.ProductId);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        my_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(my_ProductCodeDATA.AnbarId, my_ProductCodeDATA.ProductId);
                                                        // ProductCode becomes the scanned text, so the grid
                                                        // shows the alternate code that was entered rather
                                                        // than the main one.
                                                        my_Product_AnbarDATA.TheProduct.ProductCode = strSearch;
                                                    }
                                                }
                                                else
                                                {
                                                    my_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(my_ProductDATA.AnbarId, my_ProductDATA.ProductId);
                                                }
                                            }
                                        }
                                        else if (!UseTajmiOfDIGI && UseTajmiOfRadin && strSearch.Substring(0, 2) != DIBALJamFlagCode && strSearch.Substring(0, 2) != LSGJamFlagCode && strSearch.Length >= 15)
                                        {
                                            // The length test in this branch's condition (15 or
                                            // more characters) ensures characters 13 and 14 exist
                                            // for the workstation read.
                                            bool HasRadinScaleNo = false;
                                            // A code is treated as a Radin receipt only when
                                            // characters 13 and 14 equal a workstation number as
                                            // text. There is no zero padding.
                                            List<RadinScaleDTO> my_Scales = m_RadinScaleDA.FindDTO("");
                                            for (int i = 0; i < my_Scales.Count; i++)
                                            {
                                                if (strSearch.Substring(13, 2) == my_Scales[i].Workstation_number.ToString())
                                                {
                                                    HasRadinScaleNo = true;
                                                    break;
                                                }
                                            }
                                            if (HasRadinScaleNo)
                                            {
                                                // A new receipt data-access object is created for
                                                // each Radin lookup and used only for this fetch.
                                                ReceiptHeaderDA m_ReceiptHeaderDA = new ReceiptHeaderDA();

                                                // Serial number is characters 0 to 6, receipt number
                                                // 7 to 10 and workstation 13 and 14; characters 11
                                                // and 12 are not read. Example: 000123400452312
                                                // gives serial 1234, receipt 45 and workstation 12.
                                                // As in the MizanNet case, these conversions come
                                                // before the try.
                                                _Serial_noInRadin = Convert.ToInt32(strSearch.Substring(0, 7));
                                                _Receipt_noInRadin = Convert.ToInt32(strSearch.Substring(7, 4));
                                                _Workstation_number = Convert.ToInt32(strSearch.Substring(13, 2));
                                                try
                                                {
                                                    // The receipt header is looked up by serial, receipt
                                                    // and workstation. Its detail lines go into the grid
                                                    // only if there is at least one, and the Radin flag
                                                    // then stops the single-product insert at the end.
                                                    ReceiptHeaderDATA my_ReceiptHeaderDATA = (ReceiptHeaderDATA)m_ReceiptHeaderDA.GetByReceipt_no_Serial_no(_Serial_noInRadin, _Receipt_noInRadin, _Workstation_number);
                                                    if (my_ReceiptHeaderDATA != null)
                                                    {
                                                        if (my_ReceiptHeaderDATA.TheReceiptDetail.Count > 0)
                                                        {
                                                            InsertProductsInGridXFromRadinRecieption(gridView1.FocusedRowHandle, my_ReceiptHeaderDATA);

                                                            _HasTajmiRadin = true;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // No header was found. The message asks the user to
                                                        // check the dates and that the intermediary program
                                                        // is running, and the handler stops.
                                                        XtraMessageBox.Show(this, "کاربر گرامی : \n\nاین فاکتور در جدول فروش ترازو یافت نشد .\nدقت نمایید که تاریخ کامپیوتر و تاریخ ترازو با هم برابر باشد\nو کنترل نمایید که نرم افزار واسط اجرا شده باشد .", " ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                                        return;
                                                    }
                                                }
                                                catch (Exception exp)
                                                {
                                                    XtraMessageBox.Show(exp.Message);
                                                    return;
                                                }
                                            }
                                            else
                                            {
                                                // When no Radin workstation matches, this error is
                                                // shown but the handler does not stop. The code then
                                                // goes into the plain product lookup with the whole
                                                // scanned text, so a normal barcode of 15 or more
                                                // characters still reaches the grid after the
                                                // message.
                                                XtraMessageBox.Show(this, "کاربر گرامی : \n\nدر لیست ترازوهای تعریف شده رادین ، از مسیر پرونده/ ترازوی رادین ، شماره دستگاه ترازو را کنترل نمایید", " ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);

                                                my_ProductDATA = m_ProductDA.GetSimpleByCode(strSearch);
                                                if (my_ProductDATA == null)
                                                {
                                                    ProductCodeDATA my_ProductCodeDATA = m_ProductCodeDA.GetByCode(strSearch);
                                                    if (my_ProductCodeDATA == null || my_ProductCodeDATA.ProductId == 0)
                                                    {
                                                        my_Pro_UOMDATA = m_Pro_UOMDA.GetByCode(strSearch);
                                                        if (my_Pro_UOMDATA == null || my_Pro_UOMDATA.Pro_UOMId == 0)
                                                        {
                                                            // Same not-found handling as the other plain
                                                            // lookups: an optional beep, then the define offer
                                                            // or a warning.
                                                            if (m_MyPcDefaultDA.GetBoolByName((Dns.GetHostName().Trim().ToLower()), "SystemBeep"))
                                                            {
                                                                try
                                                                {
                                                                    Player.SoundLocation = Application.StartupPath + "\\urgent.wav";
                                                                    Player.Play();
                                                                }
                                                                catch (Exception ex)
                                                                {
                                                                }
                                                            }

                                                            if (SplashForm._Kit.IndexOf("SubServer") <= 0)
                                                            {
                                                                if (HomePageForm.CurrentUser_Data.NewProduct1 || HomePageForm.CurrentUser_Data.SuperVisor)
                                                                {
                                                                    if (m_SoftwareSettingDA.GetBoolByName("ShowNewProductInInvoice") == true)
                                                                    {
                                                                        if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nکد وارد شده در لیست کالاها موجود نمی باشد . \nآیا می خواهید این کد را تعریف نمایید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                                                        {
                                                                            ProductQuikeDefineForm my_Form = new ProductQuikeDefineForm(strSearch);
                                                                            if (my_Form.ShowDialog() == DialogResult.OK)
                                                                            {
                                                                                if (my_Form.Product_AnbarId > 0)
                                                                                {
                                                                                    my_Product_AnbarDATA = m_Product_AnbarDA.GetByIdByDapper(my_Form.Product_AnbarId);
                                                                                    if (NewMode)
                                                                                    {
                                                                                        RefreshNewModeProductListInRepositoryProductId();
                                                                                    }
                                                                                    else
                                                                                    {
                                                                                        RefreshEditModeProductListInRepositoryProductId(my_PreInvoiceDATA.PreInvoiceId);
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
                                                            XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                                            return;
                                                        }
                                                        else
                                                        {
                                                            // The warehouse comes from the product named by the
                                                            // unit-code row, and the final insert takes its
                                                            // unit, factor and price.
                                                            int my_AnbarId = m_ProductDA.GetAnbarIdByProductId(my_Pro_UOMDATA.ProductId);
                                                            my_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(my_AnbarId, my_Pro_UOMDATA.ProductId);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        my_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(my_ProductCodeDATA.AnbarId, my_ProductCodeDATA.ProductId);
                                                        my_Product_AnbarDATA.TheProduct.ProductCode = strSearch;
                                                    }
                                                }
                                                else
                                                {
                                                    my_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(my_ProductDATA.AnbarId, my_ProductDATA.ProductId);
                                                }

                                            }

                                        }
                                        else if (strSearch.Substring(0, 2) == DIBALJamFlagCode)
                                        {
                                            // DIBAL totals need a kit string that contains dibal;
                                            // the match is case-sensitive. Without it, a message
                                            // asks for the matching kit and the handler stops.
                                            if (SplashForm._Kit.IndexOf("dibal") >= 0)
                                            {
                                                // The current date, converted by MiladiToShamsi with
                                                // its first two characters dropped, is passed with
                                                // the scale and receipt numbers to select the sales
                                                // to load.
                                                string _EndPartOfBarCode = m_CommonDA.MiladiToShamsi(System.DateTime.Now).Substring(2);
                                                try
                                                {
                                                    // The receipt number is at characters 11 to 14 and
                                                    // the scale number at 15 to 17, so a DIBAL total
                                                    // code must be at least 18 characters. The error
                                                    // text below gives the same layout. These reads sit
                                                    // inside the try block.
                                                    _RecieptNO = Convert.ToInt32(strSearch.Substring(11, 4));
                                                    // Example with an 18-character code: characters 11
                                                    // to 14 reading 0045 give receipt 45, and characters
                                                    // 15 to 17 reading 012 give scale 12.
                                                    _ScaleNO = Convert.ToInt32(strSearch.Substring(15, 3));
                                                    IList<DibalScaleSalesDATA> my_DibalScaleSalesDATA = m_DibalScaleSalesDA.GetByScalNoANDRecieptNo(_ScaleNO, _RecieptNO, _EndPartOfBarCode);
                                                    // A non-empty sales list is written into the grid
                                                    // and the DIBAL flag is set. An empty list shows the
                                                    // layout help message and stops.
                                                    if (my_DibalScaleSalesDATA.Count > 0)
                                                    {
                                                        InsertProductsInGridXFromDIBALRecieption(gridView1.FocusedRowHandle, my_DibalScaleSalesDATA);

                                                        _HasTajmiDIBAL = true;
                                                    }
                                                    else
                                                    {
                                                        XtraMessageBox.Show(this, "کاربر گرامی : \n\nاین فاکتور در جدول فروش ترازو یافت نشد .\nدقت نمایید که تاریخ کامپیوتر و تاریخ ترازو با هم برابر باشد\nو همچنین شماره ترازو در نرم افزار واسط و ترازو همسان تعریف شده باشد\nسه رقم آخر بارکد انتهایی ترازو ، همان شماره ترازو می باشد\nو چهار رقم قبل از شماره ترازو ، همان شماره رسید می باشد \n\nنکته : تعداد کل ارقام بارکد تجمیع 18 رقم باید باشد", " ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                                        return;
                                                    }
                                                }
                                                catch (Exception exp)
                                                {
                                                    XtraMessageBox.Show(exp.Message);
                                                    return;
                                                }
                                            }
                                            else
                                            {
                                                XtraMessageBox.Show(this, "کاربر گرامی : \n\nجهت استفاده از خاصیت تجمیع و آنلاین ترازوی دیبال ، لطفا کیت مربوطه را از شرکت آلفا سیستم خریداری نمایید.", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                                return;
                                            }
                                        }
                                        else if (strSearch.Substring(0, 2) == LSGJamFlagCode)
                                        {
                                            // LSG totals need SadrLSG in the kit string. The whole
                                            // scanned code is the key for the detail lookup; no
                                            // fields are cut out of it.
                                            if (SplashForm._Kit.IndexOf("SadrLSG") >= 0)
                                            {
                                                IList<SADR_DetailDATA> ips = m_SADR_DetailDA.GetByTotalBarcode(strSearch);
                                                if (ips.Count > 0)
                                                {
                                                    // Detail rows are inserted starting at the focused
                                                    // row, and the LSG flag stops the single-product
                                                    // insert. With no rows, the user is told the
                                                    // intermediary program must be running on the
                                                    // server.
                                                    InsertProductsInGridXFromSADR_LSGScaleRecieption(gridView1.FocusedRowHandle, ips);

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
                                                // Without the LSG kit, a message asks for it and the
                                                // handler stops.
                                                XtraMessageBox.Show(this, "کاربر گرامی : \n\nجهت استفاده از خاصیت تجمیع و آنلاین ترازوی LSG ، لطفا کیت مربوطه را از شرکت آلفا سیستم خریداری نمایید.", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                                return;
                                            }
                                        }
                                        else
                                        {
                                            // Totals are enabled, but the code matched none of the
                                            // receipt branches, so it is looked up as a plain
                                            // code.
                                            my_ProductDATA = m_ProductDA.GetSimpleByCode(strSearch);
                                            if (my_ProductDATA == null)
                                            {
                                                ProductCodeDATA my_ProductCodeDATA = m_ProductCodeDA.GetByCode(strSearch);
                                                if (my_ProductCodeDATA == null || my_ProductCodeDATA.ProductId == 0)
                                                {
                                                    my_Pro_UOMDATA = m_Pro_UOMDA.GetByCode(strSearch);
                                                    if (my_Pro_UOMDATA == null || my_Pro_UOMDATA.Pro_UOMId == 0)
                                                    {
                                                        // Not-found handling identical to the other plain
                                                        // paths.
                                                        if (m_MyPcDefaultDA.GetBoolByName((Dns.GetHostName().Trim().ToLower()), "SystemBeep"))
                                                        {
                                                            try
                                                            {
                                                                Player.SoundLocation = Application.StartupPath + "\\urgent.wav";
                                                                Player.Play();
                                                            }
                                                            catch (Exception ex)
                                                            {
                                                            }
                                                        }

                                                        if (SplashForm._Kit.IndexOf("SubServer") <= 0)
                                                        {
                                                            if (HomePageForm.CurrentUser_Data.NewProduct1 || HomePageForm.CurrentUser_Data.SuperVisor)
                                                            {
                                                                if (m_SoftwareSettingDA.GetBoolByName("ShowNewProductInInvoice") == true)
                                                                {
                                                                    if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nکد وارد شده در لیست کالاها موجود نمی باشد . \nآیا می خواهید این کد را تعریف نمایید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                                                    {
                                                                        ProductQuikeDefineForm my_Form = new ProductQuikeDefineForm(strSearch);
                                                                        if (my_Form.ShowDialog() == DialogResult.OK)
                                                                        {
                                                                            if (my_Form.Product_AnbarId > 0)
                                                                            {
                                                                                my_Product_AnbarDATA = m_Product_AnbarDA.GetByIdByDapper(my_Form.Product_AnbarId);
                                                                                if (NewMode)
                                                                                {
                                                                                    RefreshNewModeProductListInRepositoryProductId();
                                                                                }
                                                                                else
                                                                                {
                                                                                    RefreshEditModeProductListInRepositoryProductId(my_PreInvoiceDATA.PreInvoiceId);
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
                                                        XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                                        return;
                                                    }
                                                    else
                                                    {
                                                        // The warehouse is looked up from the unit-code
                                                        // row's product, and this row's unit settings are
                                                        // applied when the product is inserted at the end.
                                                        int my_AnbarId = m_ProductDA.GetAnbarIdByProductId(my_Pro_UOMDATA.ProductId);
                                                        my_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(my_AnbarId, my_Pro_UOMDATA.ProductId);
                                                    }
                                                }
                                                else
                                                {
                                                    my_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(my_ProductCodeDATA.AnbarId, my_ProductCodeDATA.ProductId);
                                                    my_Product_AnbarDATA.TheProduct.ProductCode = strSearch;
                                                }

                                            }
                                            else
                                            {
                                                my_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(my_ProductDATA.AnbarId, my_ProductDATA.ProductId);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Scale labels are on, but the code carries neither scale
                                        // flag and no totals mode is enabled, so the whole code
                                        // gets the plain lookup.
                                        my_ProductDATA = m_ProductDA.GetSimpleByCode(strSearch);
                                        if (my_ProductDATA == null)
                                        {
                                            ProductCodeDATA my_ProductCodeDATA = m_ProductCodeDA.GetByCode(strSearch);
                                            if (my_ProductCodeDATA == null || my_ProductCodeDATA.ProductId == 0)
                                            {
                                                my_Pro_UOMDATA = m_Pro_UOMDA.GetByCode(strSearch);
                                                if (my_Pro_UOMDATA == null || my_Pro_UOMDATA.Pro_UOMId == 0)
                                                {
                                                    // Same not-found handling: an optional beep, then
                                                    // the define offer or a warning.
                                                    if (m_MyPcDefaultDA.GetBoolByName((Dns.GetHostName().Trim().ToLower()), "SystemBeep"))
                                                    {
                                                        try
                                                        {
                                                            Player.SoundLocation = Application.StartupPath + "\\urgent.wav";
                                                            Player.Play();
                                                        }
                                                        catch (Exception ex)
                                                        {
                                                        }
                                                    }

                                                    if (SplashForm._Kit.IndexOf("SubServer") <= 0)
                                                    {
                                                        if (HomePageForm.CurrentUser_Data.NewProduct1 || HomePageForm.CurrentUser_Data.SuperVisor)
                                                        {
                                                            if (m_SoftwareSettingDA.GetBoolByName("ShowNewProductInInvoice") == true)
                                                            {
                                                                if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nکد وارد شده در لیست کالاها موجود نمی باشد . \nآیا می خواهید این کد را تعریف نمایید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                                                {
                                                                    ProductQuikeDefineForm my_Form = new ProductQuikeDefineForm(strSearch);
                                                                    if (my_Form.ShowDialog() == DialogResult.OK)
                                                                    {
                                                                        if (my_Form.Product_AnbarId > 0)
                                                                        {
                                                                            my_Product_AnbarDATA = m_Product_AnbarDA.GetByIdByDapper(my_Form.Product_AnbarId);
                                                                            if (NewMode)
                                                                            {
                                                                                RefreshNewModeProductListInRepositoryProductId();
                                                                            }
                                                                            else
                                                                            {
                                                                                RefreshEditModeProductListInRepositoryProductId(my_PreInvoiceDATA.PreInvoiceId);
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
                                                    XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                                    return;
                                                }
                                                else
                                                {
                                                    int my_AnbarId = m_ProductDA.GetAnbarIdByProductId(my_Pro_UOMDATA.ProductId);
                                                    my_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(my_AnbarId, my_Pro_UOMDATA.ProductId);
                                                }
                                            }
                                            else
                                            {
                                                my_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(my_ProductCodeDATA.AnbarId, my_ProductCodeDATA.ProductId);
                                                my_Product_AnbarDATA.TheProduct.ProductCode = strSearch;
                                            }
                                        }
                                        else
                                        {
                                            my_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(my_ProductDATA.AnbarId, my_ProductDATA.ProductId);
                                        }
                                    }
                                }
                                else
                                {
                                    // With UseDijiBarCode off, a code of 12 or more characters
                                    // without the fixed prefix is looked up as a plain code. This
                                    // path never reaches the totals branches.
                                    my_ProductDATA = m_ProductDA.GetSimpleByCode(strSearch);
                                    if (my_ProductDATA == null)
                                    {
                                        ProductCodeDATA my_ProductCodeDATA = m_ProductCodeDA.GetByCode(strSearch);
                                        if (my_ProductCodeDATA == null || my_ProductCodeDATA.ProductId == 0)
                                        {
                                            my_Pro_UOMDATA = m_Pro_UOMDA.GetByCode(strSearch);
                                            if (my_Pro_UOMDATA == null || my_Pro_UOMDATA.Pro_UOMId == 0)
                                            {
                                                // Same not-found handling as the other plain paths.
                                                if (m_MyPcDefaultDA.GetBoolByName((Dns.GetHostName().Trim().ToLower()), "SystemBeep"))
                                                {
                                                    try
                                                    {
                                                        Player.SoundLocation = Application.StartupPath + "\\urgent.wav";
                                                        Player.Play();
                                                    }
                                                    catch (Exception ex)
                                                    {
                                                    }
                                                }

                                                if (SplashForm._Kit.IndexOf("SubServer") <= 0)
                                                {
                                                    if (HomePageForm.CurrentUser_Data.NewProduct1 || HomePageForm.CurrentUser_Data.SuperVisor)
                                                    {
                                                        if (m_SoftwareSettingDA.GetBoolByName("ShowNewProductInInvoice") == true)
                                                        {
                                                            if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nکد وارد شده در لیست کالاها موجود نمی باشد . \nآیا می خواهید این کد را تعریف نمایید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                                            {
                                                                ProductQuikeDefineForm my_Form = new ProductQuikeDefineForm(strSearch);
                                                                if (my_Form.ShowDialog() == DialogResult.OK)
                                                                {
                                                                    if (my_Form.Product_AnbarId > 0)
                                                                    {
                                                                        my_Product_AnbarDATA = m_Product_AnbarDA.GetByIdByDapper(my_Form.Product_AnbarId);
                                                                        if (NewMode)
                                                                        {
                                                                            RefreshNewModeProductListInRepositoryProductId();
                                                                        }
                                                                        else
                                                                        {
                                                                            RefreshEditModeProductListInRepositoryProductId(my_PreInvoiceDATA.PreInvoiceId);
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
                                                XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                                return;
                                            }
                                            else
                                            {
                                                int my_AnbarId = m_ProductDA.GetAnbarIdByProductId(my_Pro_UOMDATA.ProductId);
                                                my_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(my_AnbarId, my_Pro_UOMDATA.ProductId);
                                            }
                                        }
                                        else
                                        {
                                            my_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(my_ProductCodeDATA.AnbarId, my_ProductCodeDATA.ProductId);
                                            my_Product_AnbarDATA.TheProduct.ProductCode = strSearch;
                                        }

                                    }
                                    else
                                    {
                                        my_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(my_ProductDATA.AnbarId, my_ProductDATA.ProductId);
                                    }
                                }
                            }
                            else
                            {
                                // Codes shorter than 12 characters skip every prefix, scale and
                                // receipt check and get the plain lookup.
                                my_ProductDATA = m_ProductDA.GetSimpleByCode(strSearch);
                                if (my_ProductDATA == null)
                                {
                                    ProductCodeDATA my_ProductCodeDATA = m_ProductCodeDA.GetByCode(strSearch);
                                    if (my_ProductCodeDATA == null || my_ProductCodeDATA.ProductId == 0)
                                    {
                                        my_Pro_UOMDATA = m_Pro_UOMDA.GetByCode(strSearch);
                                        if (my_Pro_UOMDATA == null || my_Pro_UOMDATA.Pro_UOMId == 0)
                                        {
                                            // Same not-found handling: an optional beep, then the
                                            // define offer or a warning.
                                            if (m_MyPcDefaultDA.GetBoolByName((Dns.GetHostName().Trim().ToLower()), "SystemBeep"))
                                            {
                                                try
                                                {
                                                    Player.SoundLocation = Application.StartupPath + "\\urgent.wav";
                                                    Player.Play();
                                                }
                                                catch (Exception ex)
                                                {
                                                }
                                            }

                                            if (SplashForm._Kit.IndexOf("SubServer") <= 0)
                                            {
                                                if (HomePageForm.CurrentUser_Data.NewProduct1 || HomePageForm.CurrentUser_Data.SuperVisor)
                                                {
                                                    if (m_SoftwareSettingDA.GetBoolByName("ShowNewProductInInvoice") == true)
                                                    {
                                                        if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nکد وارد شده در لیست کالاها موجود نمی باشد . \nآیا می خواهید این کد را تعریف نمایید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                                        {
                                                            ProductQuikeDefineForm my_Form = new ProductQuikeDefineForm(strSearch);
                                                            if (my_Form.ShowDialog() == DialogResult.OK)
                                                            {
                                                                if (my_Form.Product_AnbarId > 0)
                                                                {
                                                                    my_Product_AnbarDATA = m_Product_AnbarDA.GetByIdByDapper(my_Form.Product_AnbarId);
                                                                    if (NewMode)
                                                                    {
                                                                        RefreshNewModeProductListInRepositoryProductId();
                                                                    }
                                                                    else
                                                                    {
                                                                        RefreshEditModeProductListInRepositoryProductId(my_PreInvoiceDATA.PreInvoiceId);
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
                                            XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                            return;
                                        }
                                        else
                                        {
                                            int my_AnbarId = m_ProductDA.GetAnbarIdByProductId(my_Pro_UOMDATA.ProductId);
                                            my_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(my_AnbarId, my_Pro_UOMDATA.ProductId);
                                        }
                                    }
                                    else
                                    {
                                        my_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(my_ProductCodeDATA.AnbarId, my_ProductCodeDATA.ProductId);
                                        my_Product_AnbarDATA.TheProduct.ProductCode = strSearch;
                                    }
                                }
                                else
                                {
                                    my_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(my_ProductDATA.AnbarId, my_ProductDATA.ProductId);
                                }
                            }
                        }
                    }
                    else
                    {
                        // With the reader setting off, the plain lookup runs with no prefix
                        // checks.
                        my_ProductDATA = m_ProductDA.GetSimpleByCode(strSearch);
                        if (my_ProductDATA == null)
                        {
                            // Only this path creates the alternate-code data-access object when it
                            // is null; the other paths call m_ProductCodeDA directly.
                            if (m_ProductCodeDA == null)
                            {
                                m_ProductCodeDA = new ProductCodeDA();
                            }
                            ProductCodeDATA my_ProductCodeDATA = m_ProductCodeDA.GetByCode(strSearch);
                            if (my_ProductCodeDATA == null || my_ProductCodeDATA.ProductId == 0)
                            {
                                my_Pro_UOMDATA = m_Pro_UOMDA.GetByCode(strSearch);
                                if (my_Pro_UOMDATA == null || my_Pro_UOMDATA.Pro_UOMId == 0)
                                {
                                    // Same not-found handling: an optional beep, then the define
                                    // offer or a warning, as in the reader paths.
                                    if (m_MyPcDefaultDA.GetBoolByName((Dns.GetHostName().Trim().ToLower()), "SystemBeep"))
                                    {
                                        try
                                        {
                                            Player.SoundLocation = Application.StartupPath + "\\urgent.wav";
                                            Player.Play();
                                        }
                                        catch (Exception ex)
                                        {
                                        }
                                    }

                                    if (SplashForm._Kit.IndexOf("SubServer") <= 0)
                                    {
                                        if (HomePageForm.CurrentUser_Data.NewProduct1 || HomePageForm.CurrentUser_Data.SuperVisor)
                                        {
                                            if (m_SoftwareSettingDA.GetBoolByName("ShowNewProductInInvoice") == true)
                                            {
                                                if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nکد وارد شده در لیست کالاها موجود نمی باشد . \nآیا می خواهید این کد را تعریف نمایید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                                {
                                                    ProductQuikeDefineForm my_Form = new ProductQuikeDefineForm(strSearch);
                                                    if (my_Form.ShowDialog() == DialogResult.OK)
                                                    {
                                                        if (my_Form.Product_AnbarId > 0)
                                                        {
                                                            my_Product_AnbarDATA = m_Product_AnbarDA.GetByIdByDapper(my_Form.Product_AnbarId);
                                                            if (NewMode)
                                                            {
                                                                RefreshNewModeProductListInRepositoryProductId();
                                                            }
                                                            else
                                                            {
                                                                RefreshEditModeProductListInRepositoryProductId(my_PreInvoiceDATA.PreInvoiceId);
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
                                    XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                    return;
                                }
                                else
                                {
                                    // A unit-code match supplies only the product, so its
                                    // warehouse is looked up before the warehouse row is fetched.
                                    int my_AnbarId = m_ProductDA.GetAnbarIdByProductId(my_Pro_UOMDATA.ProductId);
                                    my_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(my_AnbarId, my_Pro_UOMDATA.ProductId);
                                }
                            }
                            else
                            {
                                my_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(my_ProductCodeDATA.AnbarId, my_ProductCodeDATA.ProductId);
                                my_Product_AnbarDATA.TheProduct.ProductCode = strSearch;
                            }

                        }
                        else
                        {
                            my_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(my_ProductDATA.AnbarId, my_ProductDATA.ProductId);
                        }
                    }
                    // Runs for every path that did not return. A single product row is inserted
                    // only when no receipt was expanded into the grid in this call. Because the
                    // flags are reset at the top, this decision depends only on the current scan.
                    if (!_HasTajmiDIGI && !_HasTajmiDIBAL && !_HasTajmiLSG && !_HasTajmiRadin && !_HasTajmiDIGI_MizanNet && !_HazGhabzJamFlagCode)
                    {
                        // The defaults are the product's own unit, factor 1, price 0 and not
                        // countable. A found unit-code row replaces all four. Example: a code for
                        // a pack with factor 12 inserts the pack unit with factor 12 and that
                        // unit's sale price. When no unit code matched, price 0 is passed.
                        int my_UOMId = my_Product_AnbarDATA.TheProduct.UOMId;
                        decimal my_ConvertionFactor = 1;
                        decimal my_SalePrice = 0;
                        bool isCountableProduct = false;
                        if (my_Pro_UOMDATA.UOMId > 0)
                        {
                            my_UOMId = my_Pro_UOMDATA.UOMId;
                            my_ConvertionFactor = my_Pro_UOMDATA.ConvertionFactor;
                            isCountableProduct = true;
                            my_SalePrice = my_Pro_UOMDATA.SalePrice;
                        }
                        // The scanned text is passed as the row's code, and IsOfflineCode as set
                        // by the scale-label path; the other arguments are fixed defaults.
                        // SelectActiveRowAndColumn then moves focus after the new row.
                        insertProductIntoGridview(my_Product_AnbarDATA, my_UOMId, my_ConvertionFactor, strSearch, IsOfflineCode, false, 0, false, 0, isCountableProduct, my_SalePrice);

                        SelectActiveRowAndColumn();
                    }

                    // Every Enter that reached the lookups ends here or at an earlier return, so
                    // nothing else in the handler runs after the region.
                    return;
                    
                    #endregion "970104"

                }
            }
        }
    }
}
