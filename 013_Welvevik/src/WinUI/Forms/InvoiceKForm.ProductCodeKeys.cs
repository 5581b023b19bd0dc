/*
 * Handles keys in the product-code cell editor of the invoice grid. Insert opens the search over
 * all product codes, Delete is swallowed, F5 calls ChangeSpecification, and Return turns the typed
 * or scanned code into a product row. On Return, the text is cleaned by SafeFarsiStr. The
 * UseBarCodeReader, UseDijiBarCode and UseTajmiOf settings then decide how it is read: as a
 * prefixed ten-character code, a flag plus a five-character code, a whole scale receipt (MizanNet,
 * Radin, DIBAL or LSG) whose lines are added in one call, or an ordinary code tried against the
 * product, ProductCode and unit-code tables in turn. The _HasTajmi fields, reset on every Return,
 * tell the end of the handler whether a receipt was added, so the single-product checks and insert
 * can be skipped.
 */
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using System;
using System.Collections.Generic;
using System.Net;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceKForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Runs for every key pressed in the product-code editor. Insert, Delete and F5 are tested
        /// before the sender is cast, so they act even when the sender is not a TextEdit. Return
        /// needs the TextEdit because the code is read from its EditValue. The key tests are
        /// separate ifs, but one KeyCode can satisfy only one of them.
        /// </summary>
        void repositoryItemTextEdit_ProductCode_KeyDown(object sender, KeyEventArgs e)
        {            
            if (e.KeyCode == Keys.Insert)
            {
                // After the search the handler falls through to the later tests, but with KeyCode
                // equal to Insert none of them match, so nothing else happens.
                SearchByAllProductCodeList();
            }

            if (e.KeyCode == Keys.Delete)
            {
                // Marking Delete as handled stops the key from being processed further by the
                // editor. The handler then reaches the Return test, which does not match.
                e.Handled = true;
            }
            if (e.KeyCode == Keys.F5)
            {
                // F5 only calls ChangeSpecification; the code in the cell is not read for this
                // key.
                ChangeSpecification();
            }

            var textEdit = sender as TextEdit;
            // A sender of any other type ends the handler here. Insert, Delete and F5 have already
            // been acted on above, so only Return depends on this cast.
            if (textEdit == null) return;

            if (e.KeyCode == Keys.Return)
            {
                // Convert.ToString turns a null EditValue into an empty string, so an unset cell
                // and an empty one both end here without any lookup or message.
                if (Convert.ToString(textEdit.EditValue) == "") return;
                // The focused row is read as an InvoiceKItemGrid_DapperDATA. A row of another
                // type, or no row object, gives null and lets the lookup run.
                InvoiceKItemGrid_DapperDATA rw = gridView1.GetRow(gridView1.FocusedRowHandle) as InvoiceKItemGrid_DapperDATA;
                if (rw != null)
                {
                    // Return fills only a row that has no product yet. If the focused row already
                    // has a ProductId above zero, the key is ignored and the row stays as it is.
                    if (rw.ProductId > 0) return;
                }

                // All Return processing sits behind DontShowSearchProduct. When it is false the
                // key is not marked handled and this handler does nothing more.
                if (DontShowSearchProduct)
                {
                    // Return is marked handled before any branch runs, so the editor does not act
                    // on the key on any path below, including the early returns after messages.
                    e.Handled = true;

                    // A is the cleaned code that every branch below parses or looks up. All
                    // substring positions below count from the start of A, not of the raw editor
                    // text.
                    string A = SafeFarsiStr(Convert.ToString(textEdit.EditValue));

                    // The three holders start as new objects. pdt_uom in particular is read by the
                    // unit check near the end even on paths where no unit-code lookup replaced it.
                    Product_AnbarDATA theProduct_AnbarDATA = new Product_AnbarDATA();
                    ProductData pdt = new ProductData();
                    Pro_UOMDATA pdt_uom = new Pro_UOMDATA();

                    // These receipt flags are form fields. They are cleared on every Return so
                    // that a receipt added by an earlier scan cannot make this scan skip the
                    // single-product insert at the end.
                    _HasTajmiDIGI = false;
                    _HasTajmiDIBAL = false;
                    _HasTajmiLSG = false;
                    _HasTajmiDIGI_MizanNet = false;
                    _HasTajmiRadin = false;
                    _HazGhabzJamFlagCode = false;
                    // CalledInScleIndex becomes true only in the VaznFlagCode/FewFlagCode branch,
                    // when the whole of A matched a product code. It is passed on to
                    // insertProductIntoGridview.
                    bool CalledInScleIndex = false;

                    // Without UseBarCodeReader, A is only looked up as an ordinary code in the
                    // last else of the handler. With it, the length and the first characters
                    // decide how A is read.
                    if (UseBarCodeReader)
                    {
                        if (!_HazGhabzJamFlagCode)
                        {
                            // Codes shorter than 12 characters skip every prefix and scale rule.
                            // They go straight to the ordinary lookup in the matching else branch.
                            if (A.Length >= 12)//standard esacco code
                            {
                                // The length test comes first so that Substring(3, 10) below has
                                // the 13 characters it needs. Substring(0, 3) is in range because
                                // A has at least 12 characters here. The upper-cased first three
                                // characters are compared, and either of the two prefixes selects
                                // this branch.
                                if (A.Length >= 13 && (A.Substring(0, 3).ToUpper() == "]C1" || A.Substring(0, 3).ToUpper() == "چژ1"))
                                {
                                    // The ten characters after the prefix form the product code.
                                    // For A equal to "]C1" followed by "1234567890" and any tail,
                                    // tmpProductCode is "1234567890" and the tail is not read.
                                    var tmpProductCode = A.Substring(3, 10);
                                    pdt = m_ProductDA.GetSimpleByCode(tmpProductCode);
                                    if (pdt != null)
                                    {
                                        // The record is loaded by the AnbarId and ProductId of the
                                        // product found by code. The same pair of lookups is used
                                        // by every branch that finds a product record.
                                        theProduct_AnbarDATA =
                                        m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(pdt.AnbarId, pdt.ProductId);
                                        // ProductCode on the loaded object is overwritten with the
                                        // ten characters that matched before the row is inserted.
                                        theProduct_AnbarDATA.TheProduct.ProductCode = tmpProductCode;

                                        // The product is inserted at once, with 1 in the argument
                                        // position where the end of the handler passes the
                                        // conversion factor, and with no unit conversion. The
                                        // handler then returns, so the inactive-product and Model
                                        // checks at the end are not applied on this path.
                                        insertProductIntoGridview(theProduct_AnbarDATA,
                                            theProduct_AnbarDATA.TheProduct.UOMId, 1, tmpProductCode, CalledInScleIndex, false, 0, false, 0, false, 0, 0, null);
                                        SelectActiveRowAndColumn();
                                        return;
                                    }
                                    else
                                    {
                                        // A prefixed code that is not a product is not tried in
                                        // the ProductCode or unit-code tables and gets no beep or
                                        // quick-define offer. The message is shown and the handler
                                        // ends.
                                        var rr = XtraMessageBox.Show(this, "کاربر گرامی : \n\nکد وارد شده بعنوان بارکد ایساکویی می باشد و در لیست کالاها تعریف نشده است");
                                        return;
                                    }
                                }
                                else
                                {
                                    // This branch needs UseDijiBarCode and first two characters
                                    // equal to VaznFlagCode or FewFlagCode. Characters 2 to 6 are
                                    // read as a five-character product code: with the flag
                                    // followed by "00482", GetSimpleByCode receives "00482". A has
                                    // at least 12 characters here, so the substring is in range.
                                    if(UseDijiBarCode == true && (A.Substring(0, 2) == VaznFlagCode || A.Substring(0, 2) == FewFlagCode))
                                    {
                                            pdt = m_ProductDA.GetSimpleByCode(A.Substring(2, 5));
                                            // When the five characters are not a product code, the
                                            // lookups go in this order: the whole of A as a
                                            // product code, the ProductCode table by the five
                                            // characters, then the unit-code table by the whole of
                                            // A. The first match wins and decides whether
                                            // CalledInScleIndex is set and which code is written
                                            // on the product.
                                            if (pdt == null)
                                            {
                                                //اگر  بر اساس کد بارکد دیجی نباشد ، تلاش براصی یافتن کد از طریق تمام بارکد یا همان فاکتور ترازو 
                                                pdt = m_ProductDA.GetSimpleByCode(A);
                                                if (pdt == null)
                                                {
                                                    //// اگر بر اساس کد پنج رقمی که در فاکتور دیجی وجود دارد کد کالا یافت نشد، جستجو بر اساس یافتن بارکد
                                                    //پراکاس های خرید

                                                    ProductCodeDATA theProductCodeDATA = m_ProductCodeDA.GetByCode(A.Substring(2, 5));
                                                    // A missing record and a record with ProductId 0 are
                                                    // treated alike as no match, and the unit-code table
                                                    // is tried next.
                                                    if(theProductCodeDATA==null|| theProductCodeDATA.ProductId==0)
                                                    {

                                                        // The unit-code lookup uses the whole of A. Its
                                                        // result stays in pdt_uom, which the unit check at
                                                        // the end uses to pick the unit and the conversion
                                                        // factor.
                                                        pdt_uom = m_Pro_UOMDA.GetByCode(A);
                                                        if (pdt_uom == null || pdt_uom.Pro_UOMId == 0)
                                                        {
                                                            // The beep is a per-machine setting keyed by the
                                                            // trimmed, lower-cased host name. Any exception from
                                                            // setting or playing the sound file is caught inside
                                                            // the block, so the not-found handling continues.
                                                            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SystemBeep"))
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
                                                            // IndexOf returns -1 when "SubServer" is absent. The
                                                            // quick-define offer is therefore considered when
                                                            // _Kit lacks that text or starts with it; otherwise
                                                            // only the not-found warning after this block is
                                                            // shown.
                                                            if (SplashForm._Kit.IndexOf("SubServer") <= 0)
                                                            {
                                                                // The offer also needs the NewProduct1 or SuperVisor
                                                                // right and the ShowNewProductInInvoice setting. If
                                                                // either test fails, control drops to the not-found
                                                                // warning below.
                                                                if (HomePageForm.CurrentUser_Data.NewProduct1 || HomePageForm.CurrentUser_Data.SuperVisor)
                                                                {
                                                                    if (m_SoftwareSettingDA.GetBoolByName("ShowNewProductInInvoice"))
                                                                    {
                                                                        // Whatever the answer, the handler returns after
                                                                        // this dialog. A product defined in the quick-define
                                                                        // form is loaded and the repository product list is
                                                                        // refreshed, but it is not inserted into the row on
                                                                        // this Return.
                                                                        if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nکد وارد شده در لیست کالاها موجود نمی باشد . \nآیا می خواهید این کد را تعریف نمایید ؟", "اخطار",
                                                                            MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                                                        {
                                                                            // In this branch the quick-define form receives the
                                                                            // five-character code, while the other branches pass
                                                                            // the whole of A.
                                                                            using (var pqdf = new ProductQuikeDefineForm(A.Substring(2, 5)))
                                                                            if (pqdf.ShowDialog() == DialogResult.OK)
                                                                            {
                                                                                // A Product_AnbarId above zero means the form
                                                                                // produced a record. The refresh method is chosen by
                                                                                // NewMode, and edit mode passes
                                                                                // my_InvoiceDATA.InvoiceId.
                                                                                if (pqdf.Product_AnbarId > 0)
                                                                                {
                                                                                    theProduct_AnbarDATA =
                                               m_Product_AnbarDA.GetByIdByDapper(pqdf.Product_AnbarId);
                                                                                    if (NewMode)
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
                                                                        return;
                                                                    }
                                                                }

                                                                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کد یافت نشد", "اخطار",
                                                                    MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                                                return;
                                                            }
                                                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "کد یافت نشد", "اخطار",
                                                                MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                                            return;
                                                        }
                                                        else
                                                        {
                                                            // A unit-code record is resolved through its
                                                            // ProductId. The AnbarId is fetched for that product
                                                            // first, because the record lookup needs both ids.
                                                            var theAnbarId = m_ProductDA.GetAnbarIdByProductId(pdt_uom.ProductId);
                                                            theProduct_AnbarDATA =
                                                 m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(theAnbarId, pdt_uom.ProductId);
                                                        }
                                                    }
                                                    else
                                                    {//پراکاس های خرید
                                                        // A match in the ProductCode table supplies its own
                                                        // AnbarId and ProductId. The loaded product's
                                                        // ProductCode is then set to the five characters
                                                        // that matched.
                                                        theProduct_AnbarDATA =
                                                        m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(theProductCodeDATA.AnbarId, theProductCodeDATA.ProductId);
                                                        theProduct_AnbarDATA.TheProduct.ProductCode = A.Substring(2, 5);
                                                    }
                                                }
                                                else
                                                {
                                                    // Only a match on the whole of A sets
                                                    // CalledInScleIndex. A match on the five characters,
                                                    // in the branch below, leaves it false.
                                                    CalledInScleIndex = true;
                                                    theProduct_AnbarDATA =
                                                    m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(pdt.AnbarId, pdt.ProductId);
                                                }
                                            }
                                            else
                                            {
                                                // Found by the five-character code: the product
                                                // record supplies AnbarId and ProductId, and
                                                // CalledInScleIndex stays false.
                                                theProduct_AnbarDATA =
                                                m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(pdt.AnbarId, pdt.ProductId);
                                            }
                                    }

                                    //////------------------------------------
                                    else if (UseDijiBarCode == true && (UseTajmiOfDIGI || UseTajmiOfDIBAL || UseTajmiOfLSG || UseTajmiOfRadin))
                                    {
                                        //بررسی برای بارکد دیجی  
                                        if (UseTajmiOfDIGI && UseTajmiOfRadin == false && A.Substring(0, 2) != DIBALJamFlagCode &&
                                            A.Substring(0, 2) != LSGJamFlagCode)
                                        {
                                            // This is the DIGI receipt branch. It runs when
                                            // UseTajmiOfDIGI is on, UseTajmiOfRadin is off and the
                                            // first two characters are neither the DIBAL nor the
                                            // LSG flag. Those two characters are checked against
                                            // the MizanNet scale list; when no scale matches, A is
                                            // treated as an ordinary code.
                                            bool _HasScaleNoExisting = false;
                                            IList<ScaleDTO> CollScaleDTO = m_MizanNetScaleDA.FindDTO("");
                                            // The scale test is a text comparison of the first two
                                            // characters with ScaleID.ToString(). For example,
                                            // "12" matches the scale whose id is 12.
                                            for (int i = 0; i < CollScaleDTO.Count; i++)
                                            {
                                                if (A.Substring(0, 2) == CollScaleDTO[i].ScaleID.ToString())
                                                {
                                                    _HasScaleNoExisting = true;
                                                    break;
                                                }
                                            }

                                            if (_HasScaleNoExisting == true)
                                            {
                                                // The scale number is characters 0 and 1 and the
                                                // receipt number characters 2 to 6. For A starting
                                                // with "12" followed by "00345", the scale is 12 and
                                                // the receipt is 345. Both are stored in fields.
                                                _ScaleNO_MizanNet = Convert.ToInt32(A.Substring(0, 2));
                                                _RecieptNO_MizanNet = Convert.ToInt32(A.Substring(2, 5));
                                                try
                                                {
                                                    // Any exception from the receipt query or from
                                                    // inserting its lines is shown with its message, and
                                                    // the handler ends.
                                                    MizanNetTotalDATA theMizanNetTotalDATA =
                                                        m_MizanNetTotalDA.GetByScaleID_RecieptNo(_ScaleNO_MizanNet, _RecieptNO_MizanNet);

                                                    if (theMizanNetTotalDATA != null)
                                                    {
                                                        // A receipt found with no detail lines adds nothing
                                                        // and shows no message, and the handler ends without
                                                        // the single-product check below.
                                                        if (theMizanNetTotalDATA.TheMizanNetDetail.Count > 0)
                                                        {
                                                            // All receipt lines go in through one call that
                                                            // receives the focused row handle and the whole
                                                            // receipt. The flag set next makes the end of the
                                                            // handler skip the single-product checks and insert.
                                                            InsertProductsInGridXFromDIGIMizanNetRecieption(gridView1.FocusedRowHandle, theMizanNetTotalDATA);
                                                            _HasTajmiDIGI_MizanNet = true;
                                                        }
                                                        else
                                                        {
                                                            return;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // When no receipt exists for this scale and number,
                                                        // the error is shown and nothing is added to the
                                                        // grid.
                                                        DevExpress.XtraEditors.XtraMessageBox.Show(this,
                                                            "کاربر گرامی : \n\nاین فاکتور در جدول فروش ترازو یافت نشد .\nدقت نمایید که تاریخ کامپیوتر و تاریخ ترازو با هم برابر باشد\nو کنترل نمایید که سرویس میزان نت اجرا شده باشد .",
                                                            " ", MessageBoxButtons.OK, MessageBoxIcon.Error,
                                                            MessageBoxDefaultButton.Button1);
                                                        return;
                                                    }
                                                }
                                                catch (Exception ek)
                                                {
                                                    DevExpress.XtraEditors.XtraMessageBox.Show(ek.Message);
                                                    return;
                                                }
                                            }
                                            else
                                            {
                                                //ترازوهایی که در جدول ترازوهای میزان نت تعریف نشده اند  ، بنحوی همان ترازوهای قدیم مثل دیجی ، دیبال و ال اس جی هستند 

                                                pdt = m_ProductDA.GetSimpleByCode(A);
                                                // For scales missing from the MizanNet list, the
                                                // whole of A goes through the ordinary chain:
                                                // product code, then ProductCode table, then unit
                                                // code.
                                                if (pdt == null)
                                                {
                                                    //پراکاس های خرید

                                                    ProductCodeDATA theProductCodeDATA = m_ProductCodeDA.GetByCode(A);
                                                    // As in the first chain, a null record and ProductId
                                                    // 0 both mean no match.
                                                    if (theProductCodeDATA == null || theProductCodeDATA.ProductId == 0)
                                                    {

                                                        pdt_uom = m_Pro_UOMDA.GetByCode(A);
                                                        // A unit-code match is kept in pdt_uom for the unit
                                                        // and conversion choice at the end. A miss leads to
                                                        // the not-found handling.
                                                        if (pdt_uom == null || pdt_uom.Pro_UOMId == 0)
                                                        {
                                                            // The not-found handling is the same as in the
                                                            // earlier branch: an optional beep, then the
                                                            // quick-define offer or a not-found warning. Every
                                                            // outcome returns without inserting a row.
                                                            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SystemBeep"))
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
                                                            // Again the quick-define offer is considered only
                                                            // when "SubServer" is missing from _Kit or is at its
                                                            // start.
                                                            if (SplashForm._Kit.IndexOf("SubServer") <= 0)
                                                            {
                                                                if (HomePageForm.CurrentUser_Data.NewProduct1 || HomePageForm.CurrentUser_Data.SuperVisor)
                                                                {
                                                                    if (m_SoftwareSettingDA.GetBoolByName("ShowNewProductInInvoice"))
                                                                    {
                                                                        if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nکد وارد شده در لیست کالاها موجود نمی باشد . \nآیا می خواهید این کد را تعریف نمایید ؟", "اخطار",
                                                                            MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                                                        {
                                                                            // From here on, the quick-define form receives the
                                                                            // whole of A rather than a substring.
                                                                            using (var pqdf = new ProductQuikeDefineForm(A))
                                                                            if (pqdf.ShowDialog() == DialogResult.OK)
                                                                            {
                                                                                // A record produced by the form is loaded and the
                                                                                // product list is refreshed for new or edit mode,
                                                                                // but the return that follows leaves the row
                                                                                // unfilled.
                                                                                if (pqdf.Product_AnbarId > 0)
                                                                                {
                                                                                    theProduct_AnbarDATA =
                                               m_Product_AnbarDA.GetByIdByDapper(pqdf.Product_AnbarId);
                                                                                    if (NewMode)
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
                                                                        return;
                                                                    }
                                                                }
                                                                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کد یافت نشد", "اخطار",
                                                                    MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                                                return;
                                                            }
                                                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "کد یافت نشد", "اخطار",
                                                                MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                                            return;
                                                        }
                                                        else
                                                        {
                                                            // A unit-code record supplies only the ProductId, so
                                                            // the AnbarId is looked up for that product before
                                                            // the record is loaded.
                                                            var theAnbarId = m_ProductDA.GetAnbarIdByProductId(pdt_uom.ProductId);
                                                            theProduct_AnbarDATA =
                                                 m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(theAnbarId, pdt_uom.ProductId);
                                                        }
                                                    }
                                                    else
                                                    {//پراکاس های خرید
                                                        // A ProductCode-table match is loaded by its own
                                                        // AnbarId and ProductId, and the product's
                                                        // ProductCode is set to the whole of A.
                                                        theProduct_AnbarDATA =
                                                        m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(theProductCodeDATA.AnbarId, theProductCodeDATA.ProductId);
                                                        theProduct_AnbarDATA.TheProduct.ProductCode = A;
                                                    }
                                                }
                                                else
                                                {
                                                    // A direct product-code match loads the record by
                                                    // the product's AnbarId and ProductId, with no
                                                    // change to its code.
                                                    theProduct_AnbarDATA =
                                                    m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(pdt.AnbarId, pdt.ProductId);
                                                }
                                            }
                                        }
                                        //بررسی برای بارکد رادین  
                                        else if (UseTajmiOfDIGI == false && UseTajmiOfRadin == true && A.Substring(0, 2) != DIBALJamFlagCode &&
                                            A.Substring(0, 2) != LSGJamFlagCode && A.Length >= 15)
                                        {
                                            // Radin receipts need UseTajmiOfRadin on,
                                            // UseTajmiOfDIGI off, a first two characters that are
                                            // neither the DIBAL nor the LSG flag, and at least 15
                                            // characters, since characters 13 and 14 are read. A
                                            // shorter code with these settings reaches the
                                            // ordinary lookup in the final else of this group.
                                            bool _HasScaleNoExisting = false;
                                            IList<RadinScaleDTO> CollScaleDTO = m_RadinScaleDA.FindDTO("");
                                            for (int i = 0; i < CollScaleDTO.Count; i++)
                                            {
                                                // The workstation number is characters 13 and 14,
                                                // compared as text with
                                                // Workstation_number.ToString().
                                                if (A.Substring(13, 2) == CollScaleDTO[i].Workstation_number.ToString())
                                                {
                                                    _HasScaleNoExisting = true;
                                                    break;
                                                }
                                            }

                                            if (_HasScaleNoExisting == true)
                                            {
                                                // The receipt data-access object is created locally
                                                // for each lookup, unlike the form-level objects
                                                // used by the other branches.
                                                ReceiptHeaderDA m_ReceiptHeaderDA = new ReceiptHeaderDA();
                                                // Characters 0 to 6 give the serial number, 7 to 10
                                                // the receipt number and 13 to 14 the workstation;
                                                // characters 11 and 12 are not read. For A equal to
                                                // "0001234" + "0056" + "xx" + "17", the serial is
                                                // 1234, the receipt 56 and the workstation 17.
                                                _Serial_noInRadin = Convert.ToInt32(A.Substring(0, 7));
                                                _Receipt_noInRadin = Convert.ToInt32(A.Substring(7, 4));
                                                _Workstation_number = Convert.ToInt32(A.Substring(13, 2));
                                                try
                                                {
                                                    // The receipt is looked up by serial, receipt and
                                                    // workstation together. A null result is reported
                                                    // below as not found and nothing is added.
                                                    ReceiptHeaderDATA collReceiptHeaderDATA =
                                                        m_ReceiptHeaderDA.GetByReceipt_no_Serial_no(_Serial_noInRadin, _Receipt_noInRadin, _Workstation_number);

                                                    if (collReceiptHeaderDATA != null)
                                                    {
                                                        // As with DIGI, an empty receipt adds nothing and
                                                        // shows no message, and the handler ends without
                                                        // the single-product check.
                                                        if (collReceiptHeaderDATA.TheReceiptDetail.Count > 0)
                                                        {
                                                            // All lines of the Radin receipt are inserted
                                                            // through one call with the focused row handle. The
                                                            // flag then makes the end of the handler skip the
                                                            // single-product insert.
                                                            InsertProductsInGridXFromRadinRecieption(gridView1.FocusedRowHandle, collReceiptHeaderDATA);
                                                            _HasTajmiRadin = true;
                                                        }
                                                        else
                                                        {
                                                            return;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // This message differs from the DIGI one only in its
                                                        // closing sentence, and it also returns without
                                                        // touching the grid.
                                                        DevExpress.XtraEditors.XtraMessageBox.Show(this,
                                                            "کاربر گرامی : \n\nاین فاکتور در جدول فروش ترازو یافت نشد .\nدقت نمایید که تاریخ کامپیوتر و تاریخ ترازو با هم برابر باشد\nو کنترل نمایید که نرم افزار واسط اجرا شده باشد .",
                                                            " ", MessageBoxButtons.OK, MessageBoxIcon.Error,
                                                            MessageBoxDefaultButton.Button1);
                                                        return;
                                                    }
                                                }
                                                catch (Exception ek)
                                                {
                                                    DevExpress.XtraEditors.XtraMessageBox.Show(ek.Message);
                                                    return;
                                                }
                                            }
                                            else
                                            {
                                                // When the workstation number is not in the Radin
                                                // list, an error is shown first. A is then still
                                                // looked up as an ordinary code through the same
                                                // chain, so a match can add a single product after
                                                // the message.
                                                DevExpress.XtraEditors.XtraMessageBox.Show(this,
                                                    "کاربر گرامی : \n\nدر لیست ترازوهای تعریف شده رادین ، از مسیر پرونده/ ترازوی رادین ، شماره دستگاه ترازو را کنترل نمایید",
                                                    " ", MessageBoxButtons.OK, MessageBoxIcon.Error,
                                                    MessageBoxDefaultButton.Button1);

                                                pdt = m_ProductDA.GetSimpleByCode(A);
                                                if (pdt == null)
                                                {
                                                    //پراکاس های خرید

                                                    ProductCodeDATA theProductCodeDATA = m_ProductCodeDA.GetByCode(A);
                                                    // As in the other chains, a null ProductCode record
                                                    // and ProductId 0 both lead on to the unit-code
                                                    // table.
                                                    if (theProductCodeDATA == null || theProductCodeDATA.ProductId == 0)
                                                    {

                                                        pdt_uom = m_Pro_UOMDA.GetByCode(A);
                                                        if (pdt_uom == null || pdt_uom.Pro_UOMId == 0)
                                                        {
                                                            // Same not-found handling as above: an optional beep
                                                            // per host, then the quick-define offer or a
                                                            // not-found warning, and a return in every case.
                                                            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SystemBeep"))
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
                                                                    if (m_SoftwareSettingDA.GetBoolByName("ShowNewProductInInvoice"))
                                                                    {
                                                                        if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nکد وارد شده در لیست کالاها موجود نمی باشد . \nآیا می خواهید این کد را تعریف نمایید ؟", "اخطار",
                                                                            MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                                                        {
                                                                            // The quick-define form receives the whole of A. A
                                                                            // record it creates is loaded and the product list
                                                                            // refreshed, but the row is not filled on this
                                                                            // Return.
                                                                            using (var pqdf = new ProductQuikeDefineForm(A))
                                                                            if (pqdf.ShowDialog() == DialogResult.OK)
                                                                            {
                                                                                if (pqdf.Product_AnbarId > 0)
                                                                                {
                                                                                    theProduct_AnbarDATA =
                                               m_Product_AnbarDA.GetByIdByDapper(pqdf.Product_AnbarId);
                                                                                    if (NewMode)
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
                                                                        return;
                                                                    }
                                                                }
                                                                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کد یافت نشد", "اخطار",
                                                                    MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                                                return;
                                                            }
                                                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "کد یافت نشد", "اخطار",
                                                                MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                                            return;
                                                        }
                                                        else
                                                        {
                                                            // A unit-code match is resolved by fetching the
                                                            // product's AnbarId first, then loading the record.
                                                            var theAnbarId = m_ProductDA.GetAnbarIdByProductId(pdt_uom.ProductId);
                                                            theProduct_AnbarDATA =
                                                 m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(theAnbarId, pdt_uom.ProductId);
                                                        }
                                                    }
                                                    else
                                                    {//پراکاس های خرید
                                                        // A ProductCode-table match loads its record, and
                                                        // the product's ProductCode is set to the whole of
                                                        // A.
                                                        theProduct_AnbarDATA =
                                                        m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(theProductCodeDATA.AnbarId, theProductCodeDATA.ProductId);
                                                        theProduct_AnbarDATA.TheProduct.ProductCode = A;
                                                    }
                                                }
                                                else
                                                {
                                                    // A direct product-code match loads the record by
                                                    // the product's AnbarId and ProductId.
                                                    theProduct_AnbarDATA =
                                                    m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(pdt.AnbarId, pdt.ProductId);
                                                }
                                            }
                                        }



                                        //بررسی برای بارکد دیبال
                                        else if (A.Substring(0, 2) == DIBALJamFlagCode)
                                        {
                                            // DIBAL receipts need the text "dibal" somewhere in
                                            // _Kit. Without it, a warning is shown and nothing is
                                            // added.
                                            if (SplashForm._Kit.IndexOf("dibal") >= 0)
                                            {

                                                // The sales query is limited to the current date.
                                                // DateTime.Now is converted by MiladiToShamsi and
                                                // its first two characters are dropped, and the
                                                // result is passed with the scale and receipt
                                                // numbers.
                                                string DibalDate = m_CommonDA.MiladiToShamsi(DateTime.Now).Substring(2);
                                                try
                                                {
                                                    // Receipt number from positions 11 to 14 and scale
                                                    // number from 15 to 17. For an 18-character code
                                                    // ending in "0123" + "004", the receipt is 123 and
                                                    // the scale is 4. Both conversions are inside the
                                                    // try, so non-digits there show the error.
                                                    _RecieptNO = Convert.ToInt32(A.Substring(11, 4));
                                                    _ScaleNO = Convert.ToInt32(A.Substring(15, 3));
                                                    IList<DibalScaleSalesDATA> collDibalScaleSalesDATA =
                                                        m_DibalScaleSalesDA.GetByScalNoANDRecieptNo(_ScaleNO, _RecieptNO, DibalDate);

                                                    // An empty result is reported as "not found", unlike
                                                    // the DIGI and Radin paths where an empty receipt
                                                    // shows no message.
                                                    if (collDibalScaleSalesDATA.Count > 0)
                                                    {
                                                        // All lines of the DIBAL receipt are inserted in one
                                                        // call with the focused row handle. The flag skips
                                                        // the single-product insert at the end.
                                                        InsertProductsInGridXFromDIBALRecieption(gridView1.FocusedRowHandle, collDibalScaleSalesDATA);
                                                        _HasTajmiDIBAL = true;
                                                    }
                                                    else
                                                    {
                                                        DevExpress.XtraEditors.XtraMessageBox.Show(this,
                                                            "کاربر گرامی : \n\nاین فاکتور در جدول فروش ترازو یافت نشد .\nدقت نمایید که تاریخ کامپیوتر و تاریخ ترازو با هم برابر باشد\nو همچنین شماره ترازو در نرم افزار واسط و ترازو همسان تعریف شده باشد\nسه رقم آخر بارکد انتهایی ترازو ، همان شماره ترازو می باشد\nو چهار رقم قبل از شماره ترازو ، همان شماره رسید می باشد \n\nنکته : تعداد کل ارقام بارکد تجمیع 18 رقم باید باشد",
                                                            " ", MessageBoxButtons.OK, MessageBoxIcon.Error,
                                                            MessageBoxDefaultButton.Button1);
                                                        return;
                                                    }
                                                }
                                                catch (Exception ek)
                                                {
                                                    // A code shorter than 18 characters makes
                                                    // Substring(15, 3) throw inside the try, so it also
                                                    // ends here with the exception message.
                                                    DevExpress.XtraEditors.XtraMessageBox.Show(ek.Message);
                                                    return;
                                                }

                                            }
                                            else
                                            {
                                                DevExpress.XtraEditors.XtraMessageBox.Show(this,
                                                    "کاربر گرامی : \n\nجهت استفاده از خاصیت تجمیع و آنلاین ترازوی دیبال ، لطفا کیت مربوطه را از شرکت نوآوران سامانه خریداری نمایید.",
                                                    " ", MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                                    MessageBoxDefaultButton.Button1);
                                                return;
                                            }
                                        }
                                        //بررسی برای بارکد ال اس جی
                                        else if (A.Substring(0, 2) == LSGJamFlagCode)
                                        {
                                            // LSG receipts need the text "SadrLSG" in _Kit.
                                            // Without it, a warning is shown and nothing is added.
                                            if (SplashForm._Kit.IndexOf("SadrLSG") >= 0)
                                            {
                                                // The LSG receipt is looked up by the whole of A as
                                                // its total barcode, with no splitting. An empty
                                                // list is reported as not found.
                                                IList<SADR_DetailDATA> collSADR_DetailDATA = m_SADR_DetailDA.GetByTotalBarcode(A);
                                                if (collSADR_DetailDATA.Count > 0)
                                                {
                                                    // All LSG receipt lines go in through one call with
                                                    // the focused row handle, and the flag skips the
                                                    // single-product insert at the end.
                                                    InsertProductsInGridXFromSADR_LSGScaleRecieption(gridView1.FocusedRowHandle, collSADR_DetailDATA);
                                                    _HasTajmiLSG = true;
                                                }
                                                else
                                                {
                                                    DevExpress.XtraEditors.XtraMessageBox.Show(this,
                                                        "کاربر گرامی : \n\nاین فاکتور در جدول فروش ترازو یافت نشد .\nدقت نمایید که نرم افزار واسط بر روی کامپیوتر سرور در حال اجرا باشد",
                                                        " ", MessageBoxButtons.OK, MessageBoxIcon.Error,
                                                        MessageBoxDefaultButton.Button1);
                                                    return;
                                                }
                                            }
                                            else
                                            {
                                                DevExpress.XtraEditors.XtraMessageBox.Show(this,
                                                    "کاربر گرامی : \n\nجهت استفاده از خاصیت تجمیع و آنلاین ترازوی LSG ، لطفا کیت مربوطه را از شرکت نوآوران سامانه خریداری نمایید.",
                                                    " ", MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                                    MessageBoxDefaultButton.Button1);
                                                return;
                                            }
                                        }
                                        else
                                        {
                                            // In this group, the ordinary lookup is reached when
                                            // neither the DIGI nor the Radin condition held and
                                            // the first two characters are neither the DIBAL nor
                                            // the LSG flag. Examples are both UseTajmiOfDIGI and
                                            // UseTajmiOfRadin being on, or Radin with A shorter
                                            // than 15 characters.
                                            pdt = m_ProductDA.GetSimpleByCode(A);
                                            if (pdt == null)
                                            {
                                                ProductCodeDATA theProductCodeDATA = m_ProductCodeDA.GetByCode(A);
                                                // A null ProductCode record and ProductId 0 both
                                                // count as no match.
                                                if (theProductCodeDATA==null || theProductCodeDATA.ProductId==0)
                                                {
                                                    pdt_uom = m_Pro_UOMDA.GetByCode(A);
                                                    if (pdt_uom == null || pdt_uom.Pro_UOMId == 0)
                                                    {
                                                        // The not-found handling here matches the other
                                                        // chains and returns on every outcome.
                                                        if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SystemBeep"))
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
                                                                if (m_SoftwareSettingDA.GetBoolByName("ShowNewProductInInvoice"))
                                                                {
                                                                    if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nکد وارد شده در لیست کالاها موجود نمی باشد . \nآیا می خواهید این کد را تعریف نمایید ؟", "اخطار",
                                                                        MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                                                    {
                                                                        // A record created by the quick-define form is
                                                                        // loaded and the product list refreshed, but the
                                                                        // return after the dialog leaves the row unfilled.
                                                                        using (var pqdf = new ProductQuikeDefineForm(A))
                                                                        if (pqdf.ShowDialog() == DialogResult.OK)
                                                                        {
                                                                            if (pqdf.Product_AnbarId > 0)
                                                                            {
                                                                                theProduct_AnbarDATA =
                                               m_Product_AnbarDA.GetByIdByDapper(pqdf.Product_AnbarId);
                                                                                if (NewMode)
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
                                                                    return;
                                                                }
                                                            }

                                                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "کد یافت نشد", "اخطار",
                                                                MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                                            return;
                                                        }
                                                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "کد یافت نشد", "اخطار",
                                                            MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                                        return;
                                                    }
                                                    else
                                                    {
                                                        // A unit-code match supplies the ProductId, and its
                                                        // AnbarId is looked up before the record is loaded.
                                                        var theAnbarId = m_ProductDA.GetAnbarIdByProductId(pdt_uom.ProductId);
                                                        theProduct_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(theAnbarId, pdt_uom.ProductId);
                                                    }
                                                }
                                                else
                                                {
                                                    // A ProductCode-table match sets the product's
                                                    // ProductCode to the whole of A after loading.
                                                    theProduct_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(theProductCodeDATA.AnbarId, theProductCodeDATA.ProductId);
                                                    theProduct_AnbarDATA.TheProduct.ProductCode = A;
                                                }
                                            }
                                            else
                                            {
                                                theProduct_AnbarDATA =
                                                m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(pdt.AnbarId, pdt.ProductId);
                                            }
                                        }
                                    }
                                    //------------------------------------

                                    else
                                    {
                                        // Reached when UseDijiBarCode is off, or when it is on
                                        // with no UseTajmiOf setting and first two characters that
                                        // are neither VaznFlagCode nor FewFlagCode. A is then only
                                        // an ordinary code.
                                        pdt = m_ProductDA.GetSimpleByCode(A);
                                        if (pdt == null)
                                        {
                                            ProductCodeDATA theProductCodeDATA = m_ProductCodeDA.GetByCode(A);
                                            // Here too, a null ProductCode record and ProductId 0
                                            // both lead to the unit-code table.
                                            if (theProductCodeDATA == null || theProductCodeDATA.ProductId == 0)
                                            {
                                                pdt_uom = m_Pro_UOMDA.GetByCode(A);
                                                if (pdt_uom == null || pdt_uom.Pro_UOMId == 0)
                                                {
                                                    // Not found in any table: the same beep,
                                                    // quick-define offer and warning as above, each
                                                    // ending the handler.
                                                    if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SystemBeep"))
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
                                                            if (m_SoftwareSettingDA.GetBoolByName("ShowNewProductInInvoice"))
                                                            {
                                                                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nکد وارد شده در لیست کالاها موجود نمی باشد . \nآیا می خواهید این کد را تعریف نمایید ؟", "اخطار",
                                                                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                                                {
                                                                    // The form receives the whole of A. Even after a
                                                                    // product is created, the handler returns without
                                                                    // filling the row.
                                                                    using (var pqdf = new ProductQuikeDefineForm(A))
                                                                    if (pqdf.ShowDialog() == DialogResult.OK)
                                                                    {
                                                                        if (pqdf.Product_AnbarId > 0)
                                                                        {
                                                                            theProduct_AnbarDATA =
                                           m_Product_AnbarDA.GetByIdByDapper(pqdf.Product_AnbarId);
                                                                            if (NewMode)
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
                                                                return;
                                                            }
                                                        }
                                                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "کد یافت نشد", "اخطار",
                                                            MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                                        return;
                                                    }
                                                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کد یافت نشد", "اخطار",
                                                        MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                                    return;
                                                }
                                                else
                                                {
                                                    // The unit-code record's ProductId gives the AnbarId
                                                    // needed to load the record.
                                                    var theAnbarId = m_ProductDA.GetAnbarIdByProductId(pdt_uom.ProductId);
                                                    theProduct_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(theAnbarId, pdt_uom.ProductId);
                                                }
                                            }
                                            else
                                            {
                                                // The product's ProductCode is set to the whole of A
                                                // when the match came from the ProductCode table.
                                                theProduct_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(theProductCodeDATA.AnbarId, theProductCodeDATA.ProductId);
                                                theProduct_AnbarDATA.TheProduct.ProductCode = A;
                                            }
                                        }
                                        else
                                        {
                                            theProduct_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(pdt.AnbarId, pdt.ProductId);
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // With the barcode reader setting on, codes shorter than 12
                                // characters use only the ordinary chain.
                                pdt = m_ProductDA.GetSimpleByCode(A);
                                if (pdt == null)
                                {
                                    ProductCodeDATA theProductCodeDATA = m_ProductCodeDA.GetByCode(A);
                                    // A null ProductCode record and ProductId 0 both count as no
                                    // match.
                                    if (theProductCodeDATA == null || theProductCodeDATA.ProductId == 0)
                                    {
                                        pdt_uom = m_Pro_UOMDA.GetByCode(A);
                                        if (pdt_uom == null || pdt_uom.Pro_UOMId == 0)
                                        {
                                            // Not-found handling as in every chain: an optional
                                            // beep, then the quick-define offer or a warning, then
                                            // a return.
                                            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SystemBeep"))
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
                                                    if (m_SoftwareSettingDA.GetBoolByName("ShowNewProductInInvoice"))
                                                    {
                                                        if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nکد وارد شده در لیست کالاها موجود نمی باشد . \nآیا می خواهید این کد را تعریف نمایید ؟", "اخطار",
                                                            MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                                        {
                                                            // The quick-define form receives the whole of A. A
                                                            // record it produces is loaded and the list
                                                            // refreshed, but the row is not filled on this
                                                            // Return.
                                                            using (var pqdf = new ProductQuikeDefineForm(A))
                                                            if (pqdf.ShowDialog() == DialogResult.OK)
                                                            {
                                                                if (pqdf.Product_AnbarId > 0)
                                                                {
                                                                    theProduct_AnbarDATA =
                                   m_Product_AnbarDA.GetByIdByDapper(pqdf.Product_AnbarId);
                                                                    if (NewMode)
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
                                                        return;
                                                    }
                                                }

                                                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کد یافت نشد", "اخطار",
                                                    MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                                return;
                                            }

                                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "کد یافت نشد", "اخطار",
                                                MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                            return;
                                        }
                                        else
                                        {
                                            // A unit-code match is resolved to its product's
                                            // AnbarId before the record is loaded.
                                            var theAnbarId = m_ProductDA.GetAnbarIdByProductId(pdt_uom.ProductId);
                                            theProduct_AnbarDATA =
                                 m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(theAnbarId, pdt_uom.ProductId);
                                        }
                                    }
                                    else
                                    {
                                        // A ProductCode-table match loads its record, and the
                                        // product's ProductCode becomes the whole of A.
                                        theProduct_AnbarDATA =
                                         m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(theProductCodeDATA.AnbarId, theProductCodeDATA.ProductId);
                                        theProduct_AnbarDATA.TheProduct.ProductCode = A;
                                    }
                                }
                                else
                                {
                                    theProduct_AnbarDATA =
                                  m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(pdt.AnbarId, pdt.ProductId);
                                }
                            }
                        }
                    }
                    else
                    {
                        // Without the barcode reader setting, the code is looked up only as an
                        // ordinary code through the same three tables.
                        pdt = m_ProductDA.GetSimpleByCode(A);
                        if (pdt == null)
                        {
                            // m_ProductCodeDA is created here if it is still null, before its
                            // first use on this path.
                            if (m_ProductCodeDA == null) m_ProductCodeDA = new ProductCodeDA();
                            ProductCodeDATA theProductCodeDATA = m_ProductCodeDA.GetByCode(A);
                            if (theProductCodeDATA == null || theProductCodeDATA.ProductId == 0)
                            {
                                pdt_uom = m_Pro_UOMDA.GetByCode(A);
                                // A unit-code miss leads to the not-found handling. A hit is kept
                                // in pdt_uom for the unit choice at the end.
                                if (pdt_uom == null || pdt_uom.Pro_UOMId == 0)
                                {
                                    // The same beep, quick-define offer and warning as in the
                                    // other chains, with a return on every outcome.
                                    if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SystemBeep"))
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
                                            if (m_SoftwareSettingDA.GetBoolByName("ShowNewProductInInvoice"))
                                            {
                                                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nکد وارد شده در لیست کالاها موجود نمی باشد . \nآیا می خواهید این کد را تعریف نمایید ؟", "اخطار",
                                                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                                {
                                                    // A product created in the quick-define form is
                                                    // loaded and the product list refreshed for new or
                                                    // edit mode, but it is not inserted into the row
                                                    // here.
                                                    using (var pqdf = new ProductQuikeDefineForm(A))
                                                    if (pqdf.ShowDialog() == DialogResult.OK)
                                                    {
                                                        if (pqdf.Product_AnbarId > 0)
                                                        {
                                                            theProduct_AnbarDATA =
                           m_Product_AnbarDA.GetByIdByDapper(pqdf.Product_AnbarId);
                                                            if (NewMode)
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
                                                return;
                                            }
                                        }

                                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "کد یافت نشد", "اخطار",
                                            MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                        return;
                                    }
                                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کد یافت نشد", "اخطار",
                                        MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                    return;
                                }
                                else
                                {
                                    // The unit-code record's ProductId is used to fetch the
                                    // AnbarId, and both are then used to load the record.
                                    var theAnbarId = m_ProductDA.GetAnbarIdByProductId(pdt_uom.ProductId);
                                    theProduct_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(theAnbarId, pdt_uom.ProductId);
                                }
                            }
                            else
                            {
                                // A ProductCode-table match loads its record, and the product's
                                // ProductCode becomes the whole of A.
                                theProduct_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(theProductCodeDATA.AnbarId, theProductCodeDATA.ProductId);
                                theProduct_AnbarDATA.TheProduct.ProductCode = A;
                            }
                        }
                        else
                        {
                            theProduct_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(pdt.AnbarId, pdt.ProductId);
                        }
                    }

                    // The checks and the insert below run only for a single product found by code.
                    // A receipt branch that added lines has set its flag, so it skips them. Every
                    // not-found path has already returned, so theProduct_AnbarDATA has been
                    // assigned by one of the lookups.
                    if (_HasTajmiDIGI == false && _HasTajmiDIBAL == false && _HasTajmiLSG == false && _HasTajmiRadin == false && _HasTajmiDIGI_MizanNet == false && _HazGhabzJamFlagCode == false)
                    {
                        // Inactive products are refused, with the product name in the warning, and
                        // nothing is inserted.
                        if (!theProduct_AnbarDATA.TheProduct.IsActive)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالای وارد شده غیر فعال می باشد\n" + theProduct_AnbarDATA.TheProduct.ProductName, "اخطار",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            return;
                        }
                        // A product whose Model equals the marker text "#*Not_Article*#" is
                        // refused in the same way, with its name in the warning.
                        if (theProduct_AnbarDATA.TheProduct.Model == "#*Not_Article*#")
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "کار خدماتی را نمیتوانید وارد نمایید\n" + theProduct_AnbarDATA.TheProduct.ProductName, "اخطار",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            return;
                        }

                        // By default the product's own unit is used, with factor 1, conversion off
                        // and a converted purchase price of 0.
                        int RUomId = theProduct_AnbarDATA.TheProduct.UOMId;
                        decimal RConvertionFactor = 1; decimal RPurchasePriceConv;
                        RPurchasePriceConv = 0;
                        bool UseConvertion = false;

                        // pdt_uom is replaced only by the unit-code lookup. When its UOMId is
                        // above zero, its unit and ConvertionFactor are used and the purchase
                        // price is scaled. For example, a factor of 12 and a PurchasePrice of 5000
                        // give an RPurchasePriceConv of 60000, with UseConvertion true.
                        if (pdt_uom.UOMId > 0)
                        {
                            RUomId = pdt_uom.UOMId;
                            RConvertionFactor = pdt_uom.ConvertionFactor;
                            UseConvertion = true;
                            RPurchasePriceConv = RConvertionFactor * theProduct_AnbarDATA.TheProduct.PurchasePrice;
                        }
                        // The whole of A is passed as the code argument, whichever table matched,
                        // together with CalledInScleIndex from the VaznFlagCode/FewFlagCode
                        // branch. SelectActiveRowAndColumn then runs, as after the prefixed-code
                        // insert.
                        insertProductIntoGridview(theProduct_AnbarDATA, RUomId, RConvertionFactor, A, CalledInScleIndex, false, 0, false, 0, UseConvertion, RPurchasePriceConv, 0, null);
                        SelectActiveRowAndColumn();
                    }
                }
            }
        }
    }
}
