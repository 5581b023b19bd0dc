/*
 * Turns a product code typed or scanned into the grid's code editor into grid rows, and maps
 * Insert and F5 to search and specification actions. On Enter, with DontShowSearchProduct set, the
 * code is routed by UseBarCodeReader, its length, UseDijiBarCode, its first two characters and the
 * Tajmi switches. Scale receipt barcodes expand into several rows from gridView1's focused row and
 * set a _HasTajmi flag. Other codes are resolved through product code, alternate code and unit
 * code lookups, in that order. Only if no flag is set does the closing block add one row through
 * insertProductIntoGridview and then call SelectActiveRowAndColumn.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraEditors.Repository;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DA;
using System.Security.Cryptography;
using Microsoft.Win32;
using System.Management;
using System.Data.Odbc;
using System.Net;


namespace Welvevik.WinUI.Forms
{
    public partial class BranchSefareshForm : MySimpleBasedSizableForm
    {


        /// <summary>
        /// Each key is tested on its own, in the order Insert, Delete, F5, then Return. The first
        /// three act before the sender is checked and need no text in the cell. Only Return goes on
        /// to resolve a code; any other key leaves the handler without effect.
        /// </summary>
        private void repositoryItemTextEdit_ProductCode_KeyDown(object sender, KeyEventArgs e)
        {
            //***
            if (e.KeyCode == Keys.Insert)
            {
                // SearchByAllProductCodeList runs even when the cell is empty, so the user can
                // pick a product instead of typing a code. The later key tests still run after it
                // but do nothing for Insert.
                SearchByAllProductCodeList();
            }
            //***
            if (e.KeyCode == Keys.Delete)
            {
                // Setting Handled marks Delete as consumed by this handler, so later key
                // processing can treat it as already dealt with. This handler removes nothing
                // itself.
                e.Handled = true;
            }
            // F5 triggers ChangeSpecification. Like Insert, it needs neither a TextEdit sender nor
            // a code in the cell.
            if (e.KeyCode == Keys.F5)
            {
                ChangeSpecification();
            }
            //***
            TextEdit txt = sender as TextEdit;
            // The as-cast gives null for any sender that is not a TextEdit. Everything below reads
            // txt.EditValue, so such a sender ends the handler here, after the three key actions
            // above have already run.
            if (txt == null)
                return;

            // Return is the only key that resolves a code, and everything inside this block reads
            // the cell text through txt.EditValue rather than from the grid row.
            if (e.KeyCode == Keys.Return)
            {

                // Convert.ToString turns a null EditValue into an empty string, so a blank cell
                // and a never-edited cell both return here with no lookup, sound or message.
                if (Convert.ToString(txt.EditValue) == "")
                    return;
                // When DontShowSearchProduct is false, Enter passes through this handler and
                // nothing is resolved here. When it is true, Handled is set first so Enter counts
                // as consumed, and the result of SafeFarsiStr becomes ProductCode, the text that
                // every lookup and substring below uses.
                if (DontShowSearchProduct)
                {
                    //***
                    e.Handled = true;
                    //***
                    string ProductCode = SafeFarsiStr(Convert.ToString(txt.EditValue));
                    //***
                    Product_AnbarDATA aProduct_AnbarDATA = new Product_AnbarDATA();
                    //***
                    ProductData aProductDATA = new ProductData();
                    // pro_uomDATA begins as a newly constructed object and is replaced only by the
                    // unit-code lookups further down. The closing block reads its UOMId, so after
                    // a product or alternate-code hit it still holds the constructor's values, and
                    // those decide whether a secondary unit is applied.
                    Pro_UOMDATA pro_uomDATA = new Pro_UOMDATA();
                    // The six receipt flags are cleared on each Enter that gets this far. The
                    // closing single-row insert runs only when all of them are false, so a flag
                    // left set by an earlier receipt scan would otherwise block the next ordinary
                    // item.
                    _HasTajmiDIGI = false;
                    _HasTajmiDIBAL = false;
                    _HasTajmiLSG = false;
                    _HasTajmiDIGI_MizanNet = false;
                    _HasTajmiRadin = false;
                    _HazGhabzJamFlagCode = false;
                    // IsFewCode stays false except in the VaznFlagCode or FewFlagCode branch.
                    // There it becomes true when the product matched only by the full scanned
                    // text, and it is then passed to insertProductIntoGridview with the row.
                    bool IsFewCode = false;
                    // Without a barcode reader the code is neither measured nor split, and the
                    // Tajmi switches play no part. The else branch near the end looks the whole
                    // text up through the three-step chain.
                    if (UseBarCodeReader)
                    {
                        // The flag was cleared a few lines up, so with UseBarCodeReader on this
                        // block is entered on every Enter that reaches it.
                        if (!_HazGhabzJamFlagCode)
                        {
                            // Only codes of 12 or more characters can be treated as scale or
                            // receipt barcodes. Shorter codes fall to the plain lookup below. This
                            // test also keeps every Substring(0, 2) and Substring(2, 5) in this
                            // block in range, since those need at least 7 characters.
                            if (ProductCode.Length >= 12)
                            {
                                // With UseDijiBarCode off, a long code is not inspected by prefix,
                                // and the Tajmi branches, which all sit inside this block, are not
                                // reached. The else branch looks the full text up as it is.
                                if (UseDijiBarCode)
                                {
                                    // A prefix equal to VaznFlagCode or FewFlagCode marks a code
                                    // that carries a product code in characters 2 to 6. For a
                                    // matching prefix PP, the scan PP12345678901 is tried first as
                                    // 12345 and then as the whole 13 characters.
                                    if (ProductCode.Substring(0, 2) == VaznFlagCode ||
                                        ProductCode.Substring(0, 2) == FewFlagCode)
                                    {
                                        // The lookup order here is the five-character slice as a
                                        // product code, then the full text as a product code, then
                                        // the slice as an alternate code, then the full text as a
                                        // unit code. The first hit decides how the product record
                                        // is loaded.
                                        aProductDATA = m_ProductDA.GetSimpleByCode(ProductCode.Substring(2, 5));
                                        //***
                                        if (aProductDATA == null)
                                        {
                                            // A product whose own code is the whole barcode is
                                            // found here. This hit takes the else branch that sets
                                            // IsFewCode.
                                            aProductDATA = m_ProductDA.GetSimpleByCode(ProductCode);
                                            //***
                                            if (aProductDATA == null)
                                            {
                                                // Alternate codes are searched by the five-character
                                                // slice, not by the full barcode. A returned record
                                                // whose ProductId is 0 is handled exactly like no
                                                // record.
                                                ProductCodeDATA aProductCodeDATA = m_ProductCodeDA.GetByCode(ProductCode.Substring(2, 5));
                                                //***
                                                if (aProductCodeDATA == null || aProductCodeDATA.ProductId == 0)
                                                {
                                                    // The unit-code table is searched by the full
                                                    // scanned text, unlike the alternate-code step just
                                                    // above. A record with Pro_UOMId 0 counts as not
                                                    // found and leads to the not-found handling.
                                                    pro_uomDATA = m_Pro_UOMDA.GetByCode(ProductCode);
                                                    //***
                                                    if (pro_uomDATA == null || pro_uomDATA.Pro_UOMId == 0)
                                                    {
                                                        //--- Play a Simple Song. 
                                                        if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SystemBeep"))
                                                        {
                                                            // The sound is a per-machine choice: the SystemBeep
                                                            // setting is read under the host name, trimmed and
                                                            // lowercased. Any exception from setting the file
                                                            // path or from Play is caught and ignored, so a
                                                            // missing or unplayable urgent.wav does not stop the
                                                            // not-found handling that follows.
                                                            try
                                                            {
                                                                // Application.StartupPath is the folder of the
                                                                // running executable, so the sound file is looked
                                                                // for beside it.
                                                                Player.SoundLocation = Application.StartupPath + "\\urgent.wav";
                                                                Player.Play();
                                                            }
                                                            catch (Exception ex)
                                                            {
                                                            }
                                                        }
                                                        // IndexOf gives -1 when SubServer is absent and 0
                                                        // when the kit text begins with it, and both pass
                                                        // this test. Only a later position skips the define
                                                        // offer and goes straight to the not-found message
                                                        // further down.
                                                        if (SplashForm._Kit.IndexOf("SubServer") <= 0)
                                                        {
                                                            // Only users whose current-user data has NewProduct1
                                                            // or SuperVisor set are offered the chance to define
                                                            // the code, and only when the
                                                            // ShowNewProductInInvoice setting is on. Failing
                                                            // either test drops through to the not-found message
                                                            // that follows this block.
                                                            if (HomePageForm.CurrentUser_Data.NewProduct1 ||
                                                                HomePageForm.CurrentUser_Data.SuperVisor)
                                                            {
                                                                if (m_SoftwareSettingDA.GetBoolByName("ShowNewProductInInvoice"))
                                                                {
                                                                    // Yes is the default button. Whatever the answer,
                                                                    // and whether or not the quick-define form succeeds,
                                                                    // the return that ends this block stops the
                                                                    // keypress. No grid row is added by this Enter, even
                                                                    // after a product is defined.
                                                                    if (XtraMessageBox.Show(this,
                                                                            "کاربر گرامی : \n\nکد وارد شده در لیست کالاها موجود نمی باشد . \nآیا می خواهید این کد را تعریف نمایید ؟",
                                                                            "اخطار", MessageBoxButtons.YesNo,
                                                                            MessageBoxIcon.Exclamation,
                                                                            MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                                                    {
                                                                        // In this prefix branch the quick-define form is
                                                                        // given the five-character slice, the same text the
                                                                        // first product lookup used, not the full barcode.
                                                                        ProductQuikeDefineForm defineForm =
                                                                            new ProductQuikeDefineForm(
                                                                                ProductCode.Substring(2, 5));
                                                                        // Both an OK dialog result and a positive
                                                                        // Product_AnbarId are required. A cancelled dialog
                                                                        // or an id of 0 skips the reload and the list
                                                                        // refresh.
                                                                        if (defineForm.ShowDialog() == DialogResult.OK &&
                                                                            defineForm.Product_AnbarId > 0)
                                                                        {
                                                                            // The newly defined record is read back by its id,
                                                                            // and the product list refresh follows.
                                                                            aProduct_AnbarDATA =
                                                                                m_Product_AnbarDA.GetByIdByDapper(
                                                                                    defineForm.Product_AnbarId);
                                                                            //***
                                                                            if (NewMode)
                                                                            {
                                                                                // A new record refreshes the product list with no id
                                                                                // and returns at once. A record being edited
                                                                                // refreshes it with the BranchSefareshId of
                                                                                // my_BranchSefareshDATA and then reaches the same
                                                                                // closing return, so neither case inserts the new
                                                                                // product into the grid here.
                                                                                RefreshNewModeProductListInRepositoryProductId();
                                                                                //---
                                                                                return;
                                                                            }
                                                                            //***
                                                                            RefreshEditModeProductListInRepositoryProductId(my_BranchSefareshDATA
                                                                                .BranchSefareshId);
                                                                        }
                                                                    }

                                                                    return;
                                                                }
                                                            }
                                                            // Shown when the user has neither right or when
                                                            // ShowNewProductInInvoice is off. The same text
                                                            // appears in the next call when SubServer sits past
                                                            // the first character of the kit text.
                                                            XtraMessageBox.Show(this, "کد یافت نشد", "اخطار",
                                                                MessageBoxButtons.OK, MessageBoxIcon.Exclamation,
                                                                MessageBoxDefaultButton.Button1);
                                                            //---
                                                            return;
                                                        }
                                                        XtraMessageBox.Show(this, "کد یافت نشد", "اخطار",
                                                            MessageBoxButtons.OK, MessageBoxIcon.Exclamation,
                                                            MessageBoxDefaultButton.Button1);
                                                        return;
                                                    }
                                                    else
                                                    {
                                                        //***
                                                        int AnbarId = m_ProductDA.GetAnbarIdByProductId(pro_uomDATA.ProductId);
                                                        // A unit-code hit holds only a ProductId, so the
                                                        // product's AnbarId is fetched first and the record
                                                        // is then read by that pair. pro_uomDATA keeps the
                                                        // match, and the closing block takes the row's unit
                                                        // and conversion factor from it.
                                                        aProduct_AnbarDATA =
                                                            m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(AnbarId,
                                                                pro_uomDATA.ProductId);
                                                    }
                                                }
                                                else
                                                {
                                                    // An alternate-code hit already carries an AnbarId
                                                    // and a ProductId, so the record is read straight by
                                                    // that pair.
                                                    aProduct_AnbarDATA =
                                                        m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(aProductCodeDATA
                                                            .AnbarId, aProductCodeDATA.ProductId);
                                                    // The loaded product's code is overwritten with the
                                                    // five-character slice, so the row carries the code
                                                    // that matched rather than the product's main code.
                                                    // This relies on the read above returning a record
                                                    // with TheProduct filled in.
                                                    aProduct_AnbarDATA.TheProduct.ProductCode =
                                                        ProductCode.Substring(2, 5);
                                                }
                                            }
                                            else
                                            {
                                                // Found only under the full scanned text, so the row
                                                // is marked IsFewCode before the record is loaded by
                                                // the product's own AnbarId and ProductId.
                                                IsFewCode = true;
                                                //***
                                                aProduct_AnbarDATA =
                                                    m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(
                                                        aProductDATA.AnbarId, aProductDATA.ProductId);
                                            }
                                        }
                                        else
                                        {
                                            // Found under the five-character slice, so IsFewCode
                                            // stays false and the record is read by the product's
                                            // AnbarId and ProductId.
                                            aProduct_AnbarDATA =
                                                m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(aProductDATA.AnbarId,
                                                    aProductDATA.ProductId);
                                        }
                                    }
                                    else if (UseTajmiOfDIGI || UseTajmiOfDIBAL || UseTajmiOfLSG || UseTajmiOfRadin)
                                    {
                                        // Reached only for long codes whose prefix is neither
                                        // VaznFlagCode nor FewFlagCode, with at least one Tajmi
                                        // switch on. The cases are tried in this order: a MizanNet
                                        // scale prefix when DIGI is on without Radin, a Radin
                                        // receipt when Radin is on without DIGI, the DIBAL flag
                                        // prefix, the LSG flag prefix, and otherwise the plain
                                        // lookup. With DIGI and Radin both on, only the two flag
                                        // prefixes or the plain lookup remain.
                                        if (UseTajmiOfDIGI && !UseTajmiOfRadin &&
                                            ProductCode.Substring(0, 2) != DIBALJamFlagCode &&
                                            ProductCode.Substring(0, 2) != LSGJamFlagCode)
                                        {
                                            bool IsMizanNetScale = false;
                                            // The full scale list is loaded each time this branch
                                            // runs. The prefix is compared as text with the string
                                            // form of each ScaleID, the loop stops at the first
                                            // match, and an empty list means no match.
                                            IList<Welvevik.MODEL.DTO.ScaleDTO> src = m_MizanNetScaleDA.FindDTO("");
                                            for (int ii = 0; ii < src.Count; ii++)
                                            {
                                                if (ProductCode.Substring(0, 2) == src[ii].ScaleID.ToString())
                                                {
                                                    IsMizanNetScale = true;
                                                    break;
                                                }
                                            }
                                            // A prefix that matches no MizanNet scale marks an
                                            // ordinary item barcode, which the else branch looks
                                            // up whole.
                                            if (IsMizanNetScale)
                                            {
                                                //***
                                                _ScaleNO_MizanNet = Convert.ToInt32(ProductCode.Substring(0, 2));
                                                // Characters 0-1 become the scale number and
                                                // characters 2-6 the receipt number, both stored in
                                                // form fields. For example, 1512345 followed by five
                                                // more characters gives scale 15 and receipt 12345.
                                                // Both conversions run before the try, so a
                                                // non-numeric slice throws from this handler rather
                                                // than reaching the catch below.
                                                _RecieptNO_MizanNet = Convert.ToInt32(ProductCode.Substring(2, 5));
                                                //***
                                                try
                                                {
                                                    // The receipt is read with its detail lines by scale
                                                    // and receipt number. Any exception from this read
                                                    // or from the row insertion is shown by its message
                                                    // alone and ends the keypress.
                                                    MizanNetTotalDATA aMizanNetTotalDATA =
                                                        m_MizanNetTotalDA.GetByScaleID_RecieptNo(_ScaleNO_MizanNet,
                                                            _RecieptNO_MizanNet);

                                                    // A receipt with no detail lines adds nothing,
                                                    // shows no message and ends the keypress, so the
                                                    // single-item insert is skipped as well.
                                                    if (aMizanNetTotalDATA != null)
                                                    {
                                                        //---
                                                        if (aMizanNetTotalDATA.TheMizanNetDetail.Count > 0)
                                                        {
                                                            // All detail lines are added into gridView1 starting
                                                            // at the focused row. The flag set next is what
                                                            // keeps the closing single-row insert from adding
                                                            // one more row.
                                                            InsertProductsInGridXFromDIGIMizanNetRecieption(
                                                                gridView1.FocusedRowHandle, aMizanNetTotalDATA);

                                                            _HasTajmiDIGI_MizanNet = true;
                                                        }
                                                        else
                                                        {
                                                            return;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        //---
                                                        XtraMessageBox.Show(this,
                                                            "کاربر گرامی : \n\nاین فاکتور در جدول فروش ترازو یافت نشد .\nدقت نمایید که تاریخ کامپیوتر و تاریخ ترازو با هم برابر باشد\nو کنترل نمایید که سرویس میزان نت اجرا شده باشد .",
                                                            " ", MessageBoxButtons.OK, MessageBoxIcon.Stop,
                                                            MessageBoxDefaultButton.Button1);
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
                                                // Not a MizanNet scale, so the whole code goes
                                                // through the product code, alternate code and unit
                                                // code lookups. This is the same chain as in the
                                                // prefix branch, but with the full text at every
                                                // step.
                                                aProductDATA = m_ProductDA.GetSimpleByCode(ProductCode);
                                                //***
                                                if (aProductDATA == null)
                                                {
                                                    ProductCodeDATA aProductCodeDATA =
                                                        m_ProductCodeDA.GetByCode(ProductCode);
                                                    //***
                                                    if (aProductCodeDATA == null || aProductCodeDATA.ProductId == 0)
                                                    {
                                                        pro_uomDATA = m_Pro_UOMDA.GetByCode(ProductCode);
                                                        //***
                                                        if (pro_uomDATA == null || pro_uomDATA.Pro_UOMId == 0)
                                                        {
                                                            //--- Play a Simple Song. 
                                                            if (
                                                                m_MyPcDefaultDA.GetBoolByName(
                                                                    Dns.GetHostName().Trim().ToLower(), "SystemBeep"))
                                                            {
                                                                // From here the not-found handling repeats the
                                                                // prefix branch's sequence of sound, SubServer test,
                                                                // rights, setting and prompt. Only the text passed
                                                                // to the quick-define form differs.
                                                                try
                                                                {
                                                                    Player.SoundLocation = Application.StartupPath +
                                                                               "\\urgent.wav";
                                                                    Player.Play();
                                                                }
                                                                catch (Exception ex)
                                                                {
                                                                }
                                                            }
                                                            if (SplashForm._Kit.IndexOf("SubServer") <= 0)
                                                            {
                                                                if (HomePageForm.CurrentUser_Data.NewProduct1 ||
                                                                    HomePageForm.CurrentUser_Data.SuperVisor)
                                                                {
                                                                    if (m_SoftwareSettingDA.GetBoolByName(
                                                                            "ShowNewProductInInvoice"))
                                                                    {
                                                                        if (XtraMessageBox.Show(this,
                                                                                "کاربر گرامی : \n\nکد وارد شده در لیست کالاها موجود نمی باشد . \nآیا می خواهید این کد را تعریف نمایید ؟",
                                                                                "اخطار", MessageBoxButtons.YesNo,
                                                                                MessageBoxIcon.Exclamation,
                                                                                MessageBoxDefaultButton.Button1) ==
                                                                            DialogResult.Yes)
                                                                        {
                                                                            // Here the quick-define form gets the full scanned
                                                                            // code, matching the lookups of this branch. The
                                                                            // prompt and the return behave as in the prefix
                                                                            // branch.
                                                                            ProductQuikeDefineForm defineForm =
                                                                                new ProductQuikeDefineForm(ProductCode);
                                                                            if (defineForm.ShowDialog() ==
                                                                                DialogResult.OK &&
                                                                                defineForm.Product_AnbarId > 0)
                                                                            {
                                                                                aProduct_AnbarDATA =
                                                                                    m_Product_AnbarDA
                                                                                        .GetByIdByDapper(defineForm
                                                                                            .Product_AnbarId);
                                                                                //***
                                                                                if (NewMode)
                                                                                {
                                                                                    RefreshNewModeProductListInRepositoryProductId
                                                                                        ();
                                                                                    //---
                                                                                    return;
                                                                                }
                                                                                //***
                                                                                RefreshEditModeProductListInRepositoryProductId(
                                                                                    my_BranchSefareshDATA
                                                                                        .BranchSefareshId);
                                                                            }
                                                                        }

                                                                        return;
                                                                    }
                                                                }
                                                                XtraMessageBox.Show(this, "کد یافت نشد", "اخطار",
                                                                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation,
                                                                    MessageBoxDefaultButton.Button1);
                                                                //---
                                                                return;
                                                            }
                                                            XtraMessageBox.Show(this, "کد یافت نشد", "اخطار",
                                                                MessageBoxButtons.OK, MessageBoxIcon.Exclamation,
                                                                MessageBoxDefaultButton.Button1);
                                                            return;
                                                        }
                                                        else
                                                        {
                                                            //***
                                                            int AnbarId =
                                                                m_ProductDA.GetAnbarIdByProductId(pro_uomDATA.ProductId);
                                                            aProduct_AnbarDATA =
                                                                m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(AnbarId,
                                                                    pro_uomDATA.ProductId);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        aProduct_AnbarDATA =
                                                            m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(aProductCodeDATA
                                                                .AnbarId, aProductCodeDATA.ProductId);
                                                        // As with every alternate-code hit outside the
                                                        // prefix branch, the loaded product's code becomes
                                                        // the full scanned text.
                                                        aProduct_AnbarDATA.TheProduct.ProductCode = ProductCode;
                                                    }
                                                }
                                                else
                                                {
                                                    //***
                                                    aProduct_AnbarDATA =
                                                        m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(
                                                            aProductDATA.AnbarId, aProductDATA.ProductId);
                                                }
                                            }
                                        }
                                        else if (!UseTajmiOfDIGI && UseTajmiOfRadin &&
                                                 ProductCode.Substring(0, 2) != DIBALJamFlagCode &&
                                                 ProductCode.Substring(0, 2) != LSGJamFlagCode &&
                                                 ProductCode.Length >= 15)
                                        {
                                            // Radin handling needs at least 15 characters.
                                            // Characters 13-14 are compared as text with each
                                            // Radin scale's Workstation_number, taken from a list
                                            // loaded each time this branch runs, and the first
                                            // match ends the loop.
                                            bool IsRadinScale = false;
                                            List<Welvevik.MODEL.DTO.RadinScaleDTO> lstRadinScaleDTO =
                                                m_RadinScaleDA.FindDTO("");
                                            for (int ii = 0; ii < lstRadinScaleDTO.Count; ii++)
                                            {
                                                if (ProductCode.Substring(13, 2) ==
                                                    lstRadinScaleDTO[ii].Workstation_number.ToString())
                                                {
                                                    IsRadinScale = true;
                                                    break;
                                                }
                                            }
                                            if (IsRadinScale)
                                            {
                                                // A ReceiptHeaderDA is created for each lookup here
                                                // rather than held in a field like the other
                                                // data-access objects.
                                                ReceiptHeaderDA aReceiptHeaderDA = new ReceiptHeaderDA();
                                                // The code splits into a 7-character serial, a
                                                // 4-character receipt number, two characters that
                                                // are not read, and a 2-character workstation
                                                // number. For example, 123456700420012 gives serial
                                                // 1234567, receipt 42 and workstation 12. These
                                                // conversions run before the try, so non-digits in
                                                // those slices throw from the handler.
                                                _Serial_noInRadin = Convert.ToInt32(ProductCode.Substring(0, 7));
                                                _Receipt_noInRadin = Convert.ToInt32(ProductCode.Substring(7, 4));
                                                _Workstation_number = Convert.ToInt32(ProductCode.Substring(13, 2));
                                                //***
                                                try
                                                {
                                                    // The header is found by receipt number, serial and
                                                    // workstation together, and the result carries its
                                                    // detail lines in TheReceiptDetail.
                                                    ReceiptHeaderDATA aReceiptHeaderDATA =
                                                        aReceiptHeaderDA.GetByReceipt_no_Serial_no(_Serial_noInRadin,
                                                            _Receipt_noInRadin, _Workstation_number);

                                                    // A receipt that is found but has no detail lines
                                                    // adds no rows, sets no flag and shows no message.
                                                    // Only a missing receipt is reported and ends the
                                                    // keypress.
                                                    if (aReceiptHeaderDATA != null)
                                                    {
                                                        //---
                                                        if (aReceiptHeaderDATA.TheReceiptDetail.Count > 0)
                                                        {
                                                            // Rows are added from the focused row, and
                                                            // _HasTajmiRadin then keeps the closing single-row
                                                            // insert from running.
                                                            InsertProductsInGridXFromRadinRecieption(
                                                                gridView1.FocusedRowHandle, aReceiptHeaderDATA);

                                                            _HasTajmiRadin = true;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        //---
                                                        XtraMessageBox.Show(this,
                                                            "کاربر گرامی : \n\nاین فاکتور در جدول فروش ترازو یافت نشد .\nدقت نمایید که تاریخ کامپیوتر و تاریخ ترازو با هم برابر باشد\nو کنترل نمایید که نرم افزار واسط اجرا شده باشد .",
                                                            " ", MessageBoxButtons.OK, MessageBoxIcon.Stop,
                                                            MessageBoxDefaultButton.Button1);
                                                        return;
                                                    }
                                                }
                                                catch (Exception ex)
                                                {
                                                    // As in the MizanNet branch, any exception from the
                                                    // read or the insertion is shown by its message
                                                    // alone and ends the keypress.
                                                    XtraMessageBox.Show(ex.Message);
                                                    return;
                                                }
                                            }
                                            else
                                            {
                                                //---
                                                XtraMessageBox.Show(this,
                                                    "کاربر گرامی : \n\nدر لیست ترازوهای تعریف شده رادین ، از مسیر پرونده/ ترازوی رادین ، شماره دستگاه ترازو را کنترل نمایید",
                                                    " ", MessageBoxButtons.OK, MessageBoxIcon.Stop,
                                                    MessageBoxDefaultButton.Button1);
                                                // Unlike the other receipt branches, an unknown
                                                // workstation does not end the keypress. After the
                                                // warning the whole code is still looked up as an
                                                // ordinary product code, and the chain below runs as
                                                // usual.
                                                aProductDATA = m_ProductDA.GetSimpleByCode(ProductCode);
                                                //***
                                                if (aProductDATA == null)
                                                {
                                                    ProductCodeDATA aProductCodeDATA =
                                                        m_ProductCodeDA.GetByCode(ProductCode);
                                                    //***
                                                    if (aProductCodeDATA == null || aProductCodeDATA.ProductId == 0)
                                                    {
                                                        pro_uomDATA = m_Pro_UOMDA.GetByCode(ProductCode);
                                                        //***
                                                        if (pro_uomDATA == null || pro_uomDATA.Pro_UOMId == 0)
                                                        {
                                                            //--- Play a Simple Song. 
                                                            if (
                                                                m_MyPcDefaultDA.GetBoolByName(
                                                                    Dns.GetHostName().Trim().ToLower(), "SystemBeep"))
                                                            {
                                                                try
                                                                {
                                                                    Player.SoundLocation = Application.StartupPath +
                                                                               "\\urgent.wav";
                                                                    Player.Play();
                                                                }
                                                                catch (Exception ex)
                                                                {
                                                                }
                                                            }
                                                            // The define offer here follows the same SubServer,
                                                            // rights and setting tests as elsewhere, so one
                                                            // Enter can show the workstation warning and then a
                                                            // second dialog.
                                                            if (SplashForm._Kit.IndexOf("SubServer") <= 0)
                                                            {
                                                                if (HomePageForm.CurrentUser_Data.NewProduct1 ||
                                                                    HomePageForm.CurrentUser_Data.SuperVisor)
                                                                {
                                                                    if (m_SoftwareSettingDA.GetBoolByName(
                                                                            "ShowNewProductInInvoice"))
                                                                    {
                                                                        if (XtraMessageBox.Show(this,
                                                                                "کاربر گرامی : \n\nکد وارد شده در لیست کالاها موجود نمی باشد . \nآیا می خواهید این کد را تعریف نمایید ؟",
                                                                                "اخطار", MessageBoxButtons.YesNo,
                                                                                MessageBoxIcon.Exclamation,
                                                                                MessageBoxDefaultButton.Button1) ==
                                                                            DialogResult.Yes)
                                                                        {
                                                                            // The full code again seeds the quick-define form,
                                                                            // since this fallback looked the full text up.
                                                                            ProductQuikeDefineForm defineForm =
                                                                                new ProductQuikeDefineForm(ProductCode);
                                                                            if (defineForm.ShowDialog() ==
                                                                                DialogResult.OK &&
                                                                                defineForm.Product_AnbarId > 0)
                                                                            {
                                                                                aProduct_AnbarDATA =
                                                                                    m_Product_AnbarDA
                                                                                        .GetByIdByDapper(defineForm
                                                                                            .Product_AnbarId);
                                                                                //***
                                                                                if (NewMode)
                                                                                {
                                                                                    RefreshNewModeProductListInRepositoryProductId
                                                                                        ();
                                                                                    //---
                                                                                    return;
                                                                                }
                                                                                //***
                                                                                RefreshEditModeProductListInRepositoryProductId(
                                                                                    my_BranchSefareshDATA
                                                                                        .BranchSefareshId);
                                                                            }
                                                                        }

                                                                        return;
                                                                    }
                                                                }
                                                                XtraMessageBox.Show(this, "کد یافت نشد", "اخطار",
                                                                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation,
                                                                    MessageBoxDefaultButton.Button1);
                                                                //---
                                                                return;
                                                            }
                                                            XtraMessageBox.Show(this, "کد یافت نشد", "اخطار",
                                                                MessageBoxButtons.OK, MessageBoxIcon.Exclamation,
                                                                MessageBoxDefaultButton.Button1);
                                                            return;
                                                        }
                                                        else
                                                        {
                                                            //***
                                                            int AnbarId =
                                                                m_ProductDA.GetAnbarIdByProductId(pro_uomDATA.ProductId);
                                                            // Even after the workstation warning, a unit-code
                                                            // match loads the record and goes on to the closing
                                                            // single-row insert, so one Enter can show the
                                                            // warning and still add a row.
                                                            aProduct_AnbarDATA =
                                                                m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(AnbarId,
                                                                    pro_uomDATA.ProductId);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        aProduct_AnbarDATA =
                                                            m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(aProductCodeDATA
                                                                .AnbarId, aProductCodeDATA.ProductId);
                                                        // An alternate-code match after the workstation
                                                        // warning also goes on to the closing insert, with
                                                        // the full scanned text written into the product's
                                                        // code.
                                                        aProduct_AnbarDATA.TheProduct.ProductCode = ProductCode;
                                                    }
                                                }
                                                else
                                                {
                                                    //***
                                                    aProduct_AnbarDATA =
                                                        m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(
                                                            aProductDATA.AnbarId, aProductDATA.ProductId);
                                                }
                                            }
                                        }
                                        else if (ProductCode.Substring(0, 2) == DIBALJamFlagCode)
                                        {
                                            // DIBAL receipts need the kit text to contain dibal in
                                            // lower case. The search is case-sensitive, and
                                            // without a match a message is shown and the keypress
                                            // ends with nothing added.
                                            if (SplashForm._Kit.IndexOf("dibal") >= 0)
                                            {
                                                //***
                                                string _CheckGhabzDate =
                                                    m_CommonDA.MiladiToShamsi(System.DateTime.Now).Substring(2);
                                                //***
                                                try
                                                {
                                                    // Characters 11 to 14 are the receipt number and 15
                                                    // to 17 the scale number, so the barcode must have
                                                    // at least 18 characters. A shorter code throws
                                                    // ArgumentOutOfRangeException from Substring here,
                                                    // which the catch below shows.
                                                    _RecieptNO = Convert.ToInt32(ProductCode.Substring(11, 4));
                                                    _ScaleNO = Convert.ToInt32(ProductCode.Substring(15, 3));
                                                    // _CheckGhabzDate is built above from MiladiToShamsi
                                                    // of the current time with its first two characters
                                                    // dropped. It is passed to the sales query along
                                                    // with the scale and receipt numbers.
                                                    IList<DibalScaleSalesDATA> aDibalScaleSalesDATA =
                                                        m_DibalScaleSalesDA.GetByScalNoANDRecieptNo(_ScaleNO, _RecieptNO,
                                                            _CheckGhabzDate);

                                                    // A sale list with one or more lines is expanded
                                                    // into rows from the focused row and sets
                                                    // _HasTajmiDIBAL. An empty list shows the warning
                                                    // and ends the keypress.
                                                    if (aDibalScaleSalesDATA.Count > 0)
                                                    {
                                                        InsertProductsInGridXFromDIBALRecieption(gridView1.FocusedRowHandle,
                                                            aDibalScaleSalesDATA);
                                                        _HasTajmiDIBAL = true;
                                                    }
                                                    else
                                                    {
                                                        //---
                                                        XtraMessageBox.Show(this,
                                                            "کاربر گرامی : \n\nاین فاکتور در جدول فروش ترازو یافت نشد .\nدقت نمایید که تاریخ کامپیوتر و تاریخ ترازو با هم برابر باشد\nو همچنین شماره ترازو در نرم افزار واسط و ترازو همسان تعریف شده باشد\nسه رقم آخر بارکد انتهایی ترازو ، همان شماره ترازو می باشد\nو چهار رقم قبل از شماره ترازو ، همان شماره رسید می باشد \n\nنکته : تعداد کل ارقام بارکد تجمیع 18 رقم باید باشد",
                                                            " ", MessageBoxButtons.OK, MessageBoxIcon.Stop,
                                                            MessageBoxDefaultButton.Button1);
                                                        return;
                                                    }
                                                }
                                                catch (Exception ex)
                                                {
                                                    // Non-digit characters in the receipt or scale slice
                                                    // make Convert.ToInt32 throw FormatException, which
                                                    // this catch also shows before ending the keypress.
                                                    XtraMessageBox.Show(ex.Message);
                                                    return;
                                                }
                                            }
                                            else
                                            {
                                                // Without the DIBAL kit the code is not tried as a
                                                // product code either, so the message ends the
                                                // keypress.
                                                XtraMessageBox.Show(this,
                                                    "کاربر گرامی : \n\nجهت استفاده از خاصیت تجمیع و آنلاین ترازوی دیبال ، لطفا کیت مربوطه را از شرکت نوا سامانه خریداری نمایید.",
                                                    " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation,
                                                    MessageBoxDefaultButton.Button1);
                                                return;
                                            }
                                        }
                                        else if (ProductCode.Substring(0, 2) == LSGJamFlagCode)
                                        {
                                            // LSG receipts need SadrLSG in the kit text. The whole
                                            // scanned code is the query key with no slicing, so no
                                            // length beyond the 12 characters already checked is
                                            // required.
                                            if (SplashForm._Kit.IndexOf("SadrLSG") >= 0)
                                            {
                                                IList<SADR_DetailDATA> aSADR_DetailDATA = m_SADR_DetailDA
                                                    .GetByTotalBarcode(ProductCode);
                                                //***
                                                if (aSADR_DetailDATA.Count > 0)
                                                {
                                                    // The detail list is expanded into rows from the
                                                    // focused row, and _HasTajmiLSG keeps the closing
                                                    // single-row insert from running.
                                                    InsertProductsInGridXFromSADR_LSGScaleRecieption(
                                                        gridView1.FocusedRowHandle, aSADR_DetailDATA);
                                                    _HasTajmiLSG = true;
                                                }
                                                else
                                                {
                                                    //---
                                                    XtraMessageBox.Show(this,
                                                        "کاربر گرامی : \n\nاین فاکتور در جدول فروش ترازو یافت نشد .\nدقت نمایید که نرم افزار واسط بر روی کامپیوتر سرور در حال اجرا باشد",
                                                        " ", MessageBoxButtons.OK, MessageBoxIcon.Stop,
                                                        MessageBoxDefaultButton.Button1);
                                                    // An empty detail list means the scale sale was not
                                                    // found, so the warning ends the keypress with
                                                    // nothing added.
                                                    return;
                                                }
                                            }
                                            else
                                            {
                                                // Without the SadrLSG kit, a code with the LSG
                                                // prefix is likewise not tried as a product code,
                                                // and the keypress ends after the message.
                                                XtraMessageBox.Show(this,
                                                    "کاربر گرامی : \n\nجهت استفاده از خاصیت تجمیع و آنلاین ترازوی LSG ، لطفا کیت مربوطه را از شرکت نوا سامانه خریداری نمایید.",
                                                    " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation,
                                                    MessageBoxDefaultButton.Button1);
                                                return;
                                            }
                                        }
                                        else
                                        {
                                            // A long code under a Tajmi setting that matched none
                                            // of the receipt rules is treated as an ordinary item
                                            // code and looked up whole.
                                            aProductDATA = m_ProductDA.GetSimpleByCode(ProductCode);
                                            //***
                                            if (aProductDATA == null)
                                            {
                                                ProductCodeDATA aProductCodeDATA = m_ProductCodeDA.GetByCode(ProductCode);
                                                //***
                                                if (aProductCodeDATA == null || aProductCodeDATA.ProductId == 0)
                                                {
                                                    pro_uomDATA = m_Pro_UOMDA.GetByCode(ProductCode);
                                                    //***
                                                    if (pro_uomDATA == null || pro_uomDATA.Pro_UOMId == 0)
                                                    {
                                                        //--- Play a Simple Song. 
                                                        if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(),
                                                            "SystemBeep"))
                                                        {
                                                            try
                                                            {
                                                                Player.SoundLocation = Application.StartupPath +
                                                                           "\\urgent.wav";
                                                                Player.Play();
                                                            }
                                                            catch (Exception ex)
                                                            {
                                                            }
                                                        }
                                                        if (SplashForm._Kit.IndexOf("SubServer") <= 0)
                                                        {
                                                            if (HomePageForm.CurrentUser_Data.NewProduct1 ||
                                                                HomePageForm.CurrentUser_Data.SuperVisor)
                                                            {
                                                                if (m_SoftwareSettingDA.GetBoolByName("ShowNewProductInInvoice"))
                                                                {
                                                                    if (XtraMessageBox.Show(this,
                                                                        "کاربر گرامی : \n\nکد وارد شده در لیست کالاها موجود نمی باشد . \nآیا می خواهید این کد را تعریف نمایید ؟",
                                                                        "اخطار", MessageBoxButtons.YesNo,
                                                                        MessageBoxIcon.Exclamation,
                                                                        MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                                                    {
                                                                        ProductQuikeDefineForm defineForm =
                                                                            new ProductQuikeDefineForm(ProductCode);
                                                                        if (defineForm.ShowDialog() == DialogResult.OK &&
                                                                            defineForm.Product_AnbarId > 0)
                                                                        {
                                                                            aProduct_AnbarDATA =
                                                                                m_Product_AnbarDA.GetByIdByDapper(
                                                                                    defineForm.Product_AnbarId);
                                                                            //***
                                                                            if (NewMode)
                                                                            {
                                                                                RefreshNewModeProductListInRepositoryProductId();
                                                                                //---
                                                                                return;
                                                                            }
                                                                            //***
                                                                            RefreshEditModeProductListInRepositoryProductId(my_BranchSefareshDATA
                                                                                .BranchSefareshId);
                                                                        }
                                                                    }

                                                                    return;
                                                                }
                                                            }
                                                            XtraMessageBox.Show(this, "کد یافت نشد", "اخطار",
                                                                MessageBoxButtons.OK, MessageBoxIcon.Exclamation,
                                                                MessageBoxDefaultButton.Button1);
                                                            //---
                                                            return;
                                                        }
                                                        XtraMessageBox.Show(this, "کد یافت نشد", "اخطار",
                                                            MessageBoxButtons.OK, MessageBoxIcon.Exclamation,
                                                            MessageBoxDefaultButton.Button1);
                                                        return;
                                                    }
                                                    else
                                                    {
                                                        //***
                                                        int AnbarId = m_ProductDA.GetAnbarIdByProductId(pro_uomDATA.ProductId);
                                                        aProduct_AnbarDATA =
                                                            m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(AnbarId,
                                                                pro_uomDATA.ProductId);
                                                    }
                                                }
                                                else
                                                {
                                                    aProduct_AnbarDATA =
                                                        m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(aProductCodeDATA
                                                            .AnbarId, aProductCodeDATA.ProductId);
                                                    aProduct_AnbarDATA.TheProduct.ProductCode = ProductCode;
                                                }
                                            }
                                            else
                                            {
                                                //***
                                                aProduct_AnbarDATA =
                                                    m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(aProductDATA.AnbarId,
                                                        aProductDATA.ProductId);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Reached when UseDijiBarCode is on, the prefix is neither
                                        // VaznFlagCode nor FewFlagCode, and no Tajmi switch is
                                        // set. The long code is looked up whole.
                                        aProductDATA = m_ProductDA.GetSimpleByCode(ProductCode);
                                        //***
                                        if (aProductDATA == null)
                                        {
                                            ProductCodeDATA aProductCodeDATA = m_ProductCodeDA.GetByCode(ProductCode);
                                            //***
                                            if (aProductCodeDATA == null || aProductCodeDATA.ProductId == 0)
                                            {
                                                pro_uomDATA = m_Pro_UOMDA.GetByCode(ProductCode);
                                                //***
                                                if (pro_uomDATA == null || pro_uomDATA.Pro_UOMId == 0)
                                                {
                                                    //--- Play a Simple Song. 
                                                    if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(),
                                                        "SystemBeep"))
                                                    {
                                                        try
                                                        {
                                                            Player.SoundLocation = Application.StartupPath +
                                                                       "\\urgent.wav";
                                                            Player.Play();
                                                        }
                                                        catch (Exception ex)
                                                        {
                                                        }
                                                    }
                                                    if (SplashForm._Kit.IndexOf("SubServer") <= 0)
                                                    {
                                                        if (HomePageForm.CurrentUser_Data.NewProduct1 ||
                                                            HomePageForm.CurrentUser_Data.SuperVisor)
                                                        {
                                                            if (m_SoftwareSettingDA.GetBoolByName("ShowNewProductInInvoice"))
                                                            {
                                                                if (XtraMessageBox.Show(this,
                                                                    "کاربر گرامی : \n\nکد وارد شده در لیست کالاها موجود نمی باشد . \nآیا می خواهید این کد را تعریف نمایید ؟",
                                                                    "اخطار", MessageBoxButtons.YesNo,
                                                                    MessageBoxIcon.Exclamation,
                                                                    MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                                                {
                                                                    ProductQuikeDefineForm defineForm =
                                                                        new ProductQuikeDefineForm(ProductCode);
                                                                    if (defineForm.ShowDialog() == DialogResult.OK &&
                                                                        defineForm.Product_AnbarId > 0)
                                                                    {
                                                                        aProduct_AnbarDATA =
                                                                            m_Product_AnbarDA.GetByIdByDapper(
                                                                                defineForm.Product_AnbarId);
                                                                        //***
                                                                        if (NewMode)
                                                                        {
                                                                            RefreshNewModeProductListInRepositoryProductId();
                                                                            //---
                                                                            return;
                                                                        }
                                                                        //***
                                                                        RefreshEditModeProductListInRepositoryProductId(my_BranchSefareshDATA
                                                                            .BranchSefareshId);
                                                                    }
                                                                }

                                                                return;
                                                            }
                                                        }
                                                        XtraMessageBox.Show(this, "کد یافت نشد", "اخطار",
                                                            MessageBoxButtons.OK, MessageBoxIcon.Exclamation,
                                                            MessageBoxDefaultButton.Button1);
                                                        //---
                                                        return;
                                                    }
                                                    XtraMessageBox.Show(this, "کد یافت نشد", "اخطار",
                                                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation,
                                                        MessageBoxDefaultButton.Button1);
                                                    return;
                                                }
                                                else
                                                {
                                                    //***
                                                    int AnbarId = m_ProductDA.GetAnbarIdByProductId(pro_uomDATA.ProductId);
                                                    aProduct_AnbarDATA =
                                                        m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(AnbarId,
                                                            pro_uomDATA.ProductId);
                                                }
                                            }
                                            else
                                            {
                                                aProduct_AnbarDATA =
                                                    m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(aProductCodeDATA
                                                        .AnbarId, aProductCodeDATA.ProductId);
                                                aProduct_AnbarDATA.TheProduct.ProductCode = ProductCode;
                                            }
                                        }
                                        else
                                        {
                                            //***
                                            aProduct_AnbarDATA =
                                                m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(aProductDATA.AnbarId,
                                                    aProductDATA.ProductId);
                                        }
                                    }
                                }
                                else
                                {
                                    // With UseDijiBarCode off, a long code is never split, and the
                                    // same three-step chain runs on the full text.
                                    aProductDATA = m_ProductDA.GetSimpleByCode(ProductCode);
                                    //***
                                    if (aProductDATA == null)
                                    {
                                        ProductCodeDATA aProductCodeDATA = m_ProductCodeDA.GetByCode(ProductCode);
                                        //***
                                        if (aProductCodeDATA == null || aProductCodeDATA.ProductId == 0)
                                        {
                                            pro_uomDATA = m_Pro_UOMDA.GetByCode(ProductCode);
                                            //***
                                            if (pro_uomDATA == null || pro_uomDATA.Pro_UOMId == 0)
                                            {
                                                //--- Play a Simple Song. 
                                                if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(),
                                                    "SystemBeep"))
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
                                                    if (HomePageForm.CurrentUser_Data.NewProduct1 ||
                                                        HomePageForm.CurrentUser_Data.SuperVisor)
                                                    {
                                                        if (m_SoftwareSettingDA.GetBoolByName("ShowNewProductInInvoice"))
                                                        {
                                                            if (XtraMessageBox.Show(this,
                                                                "کاربر گرامی : \n\nکد وارد شده در لیست کالاها موجود نمی باشد . \nآیا می خواهید این کد را تعریف نمایید ؟",
                                                                "اخطار", MessageBoxButtons.YesNo,
                                                                MessageBoxIcon.Exclamation,
                                                                MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                                            {
                                                                ProductQuikeDefineForm defineForm =
                                                                    new ProductQuikeDefineForm(ProductCode);
                                                                if (defineForm.ShowDialog() == DialogResult.OK &&
                                                                    defineForm.Product_AnbarId > 0)
                                                                {
                                                                    aProduct_AnbarDATA = m_Product_AnbarDA.GetByIdByDapper(
                                                                        defineForm.Product_AnbarId);
                                                                    //***
                                                                    if (NewMode)
                                                                    {
                                                                        RefreshNewModeProductListInRepositoryProductId();
                                                                        //---
                                                                        return;
                                                                    }
                                                                    //***
                                                                    RefreshEditModeProductListInRepositoryProductId(
                                                                        my_BranchSefareshDATA.BranchSefareshId);
                                                                }
                                                            }

                                                            return;
                                                        }
                                                    }
                                                    XtraMessageBox.Show(this, "کد یافت نشد", "اخطار",
                                                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation,
                                                        MessageBoxDefaultButton.Button1);
                                                    //---
                                                    return;
                                                }
                                                XtraMessageBox.Show(this, "کد یافت نشد", "اخطار",
                                                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation,
                                                    MessageBoxDefaultButton.Button1);
                                                return;
                                            }
                                            else
                                            {
                                                //***
                                                int AnbarId = m_ProductDA.GetAnbarIdByProductId(pro_uomDATA.ProductId);
                                                aProduct_AnbarDATA =
                                                    m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(AnbarId,
                                                        pro_uomDATA.ProductId);
                                            }
                                        }
                                        else
                                        {
                                            aProduct_AnbarDATA =
                                                m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(aProductCodeDATA.AnbarId,
                                                    aProductCodeDATA.ProductId);
                                            aProduct_AnbarDATA.TheProduct.ProductCode = ProductCode;
                                        }
                                    }
                                    else
                                    {
                                        //***
                                        aProduct_AnbarDATA =
                                            m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(aProductDATA.AnbarId,
                                                aProductDATA.ProductId);
                                    }
                                }
                            }
                            else
                            {
                                // Codes under 12 characters from a barcode reader take the same
                                // three-step chain on the full text, so no substring call is made
                                // on them.
                                aProductDATA = m_ProductDA.GetSimpleByCode(ProductCode);
                                //***
                                if (aProductDATA == null)
                                {
                                    ProductCodeDATA aProductCodeDATA = m_ProductCodeDA.GetByCode(ProductCode);
                                    //***
                                    if (aProductCodeDATA == null || aProductCodeDATA.ProductId == 0)
                                    {
                                        pro_uomDATA = m_Pro_UOMDA.GetByCode(ProductCode);
                                        //***
                                        if (pro_uomDATA == null || pro_uomDATA.Pro_UOMId == 0)
                                        {
                                            //--- Play a Simple Song. 
                                            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(),
                                                "SystemBeep"))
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
                                                if (HomePageForm.CurrentUser_Data.NewProduct1 ||
                                                    HomePageForm.CurrentUser_Data.SuperVisor)
                                                {
                                                    if (m_SoftwareSettingDA.GetBoolByName("ShowNewProductInInvoice"))
                                                    {
                                                        if (XtraMessageBox.Show(this,
                                                                "کاربر گرامی : \n\nکد وارد شده در لیست کالاها موجود نمی باشد . \nآیا می خواهید این کد را تعریف نمایید ؟",
                                                                "اخطار", MessageBoxButtons.YesNo,
                                                                MessageBoxIcon.Exclamation,
                                                                MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                                        {
                                                            ProductQuikeDefineForm defineForm =
                                                                new ProductQuikeDefineForm(ProductCode);
                                                            if (defineForm.ShowDialog() == DialogResult.OK &&
                                                                defineForm.Product_AnbarId > 0)
                                                            {
                                                                aProduct_AnbarDATA =
                                                                    m_Product_AnbarDA.GetByIdByDapper(defineForm
                                                                        .Product_AnbarId);
                                                                //***
                                                                if (NewMode)
                                                                {
                                                                    RefreshNewModeProductListInRepositoryProductId();
                                                                    //---
                                                                    return;
                                                                }
                                                                //***
                                                                RefreshEditModeProductListInRepositoryProductId(
                                                                    my_BranchSefareshDATA.BranchSefareshId);
                                                            }
                                                        }

                                                        return;
                                                    }
                                                }
                                                XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK,
                                                    MessageBoxIcon.Exclamation,
                                                    MessageBoxDefaultButton.Button1);
                                                //---
                                                return;
                                            }
                                            XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK,
                                                MessageBoxIcon.Exclamation,
                                                MessageBoxDefaultButton.Button1);
                                            //---
                                            return;
                                        }
                                        else
                                        {
                                            //***
                                            int AnbarId = m_ProductDA.GetAnbarIdByProductId(pro_uomDATA.ProductId);
                                            aProduct_AnbarDATA =
                                                m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(AnbarId,
                                                    pro_uomDATA.ProductId);
                                        }
                                    }
                                    else
                                    {
                                        aProduct_AnbarDATA =
                                            m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(aProductCodeDATA.AnbarId,
                                                aProductCodeDATA.ProductId);
                                        aProduct_AnbarDATA.TheProduct.ProductCode = ProductCode;
                                    }
                                }
                                else
                                {
                                    aProduct_AnbarDATA =
                                        m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(aProductDATA.AnbarId,
                                            aProductDATA.ProductId);
                                }
                            }
                        }
                    }
                    else
                    {
                        // Without a barcode reader the typed text is looked up whole, in the same
                        // order of product code, alternate code and unit code.
                        aProductDATA = m_ProductDA.GetSimpleByCode(ProductCode);
                        //***
                        if (aProductDATA == null)
                        {
                            // This path creates m_ProductCodeDA when it is null. The other
                            // branches call it without that test, so they rely on it being set
                            // already.
                            if (m_ProductCodeDA == null)
                                m_ProductCodeDA = new ProductCodeDA();
                            ProductCodeDATA aProductCodeDATA =
                                m_ProductCodeDA.GetByCode(ProductCode);
                            //***
                            if (aProductCodeDATA == null || aProductCodeDATA.ProductId == 0)
                            {
                                pro_uomDATA = m_Pro_UOMDA.GetByCode(ProductCode);
                                //***
                                if (pro_uomDATA == null || pro_uomDATA.Pro_UOMId == 0)
                                {
                                    //--- Play a Simple Song. 
                                    if (
                                        m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SystemBeep"))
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
                                        if (HomePageForm.CurrentUser_Data.NewProduct1 ||
                                            HomePageForm.CurrentUser_Data.SuperVisor)
                                        {
                                            if (m_SoftwareSettingDA.GetBoolByName("ShowNewProductInInvoice"))
                                            {
                                                if (XtraMessageBox.Show(this,
                                                        "کاربر گرامی : \n\nکد وارد شده در لیست کالاها موجود نمی باشد . \nآیا می خواهید این کد را تعریف نمایید ؟",
                                                        "اخطار", MessageBoxButtons.YesNo,
                                                        MessageBoxIcon.Exclamation,
                                                        MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                                {
                                                    ProductQuikeDefineForm defineForm =
                                                        new ProductQuikeDefineForm(ProductCode);
                                                    if (defineForm.ShowDialog() == DialogResult.OK &&
                                                        defineForm.Product_AnbarId > 0)
                                                    {
                                                        aProduct_AnbarDATA = m_Product_AnbarDA.GetByIdByDapper(defineForm
                                                            .Product_AnbarId);
                                                        //***
                                                        if (NewMode)
                                                        {
                                                            RefreshNewModeProductListInRepositoryProductId();
                                                            //---
                                                            return;
                                                        }
                                                        //***
                                                        RefreshEditModeProductListInRepositoryProductId(my_BranchSefareshDATA
                                                            .BranchSefareshId);
                                                    }
                                                }

                                                return;
                                            }
                                        }
                                        XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK,
                                            MessageBoxIcon.Exclamation,
                                            MessageBoxDefaultButton.Button1);
                                        //---
                                        return;
                                    }
                                    XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK,
                                        MessageBoxIcon.Exclamation,
                                        MessageBoxDefaultButton.Button1);
                                    return;
                                }
                                else
                                {
                                    //***
                                    int AnbarId = m_ProductDA.GetAnbarIdByProductId(pro_uomDATA.ProductId);
                                    // For typed codes, a unit-code match still gives the row its
                                    // secondary unit and scaled purchase price in the closing
                                    // block.
                                    aProduct_AnbarDATA =
                                        m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(AnbarId, pro_uomDATA.ProductId);
                                }
                            }
                            else
                            {
                                aProduct_AnbarDATA =
                                    m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(aProductCodeDATA.AnbarId,
                                        aProductCodeDATA.ProductId);
                                aProduct_AnbarDATA.TheProduct.ProductCode = ProductCode;
                            }
                        }
                        else
                        {
                            //***
                            aProduct_AnbarDATA =
                                m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(aProductDATA.AnbarId,
                                    aProductDATA.ProductId);
                        }
                    }
                    //***
                    if (!_HasTajmiDIGI && !_HasTajmiDIBAL && !_HasTajmiLSG && !_HasTajmiRadin &&
                        !_HasTajmiDIGI_MizanNet && !_HazGhabzJamFlagCode)
                    {
                        // These are the defaults for a product or alternate-code hit: the
                        // product's own unit, conversion factor 1 and purchase price 0. Reading
                        // TheProduct here requires aProduct_AnbarDATA to have been loaded by one
                        // of the branches above.
                        int UomId = aProduct_AnbarDATA.TheProduct.UOMId;
                        decimal ConvertionFactor = 1, PurchasePrice = 0;
                        // HasSecondryUOM and the scaled price go with the unit, the factor, the
                        // scanned code and IsFewCode into insertProductIntoGridview.
                        // SelectActiveRowAndColumn runs only after that insert.
                        bool HasSecondryUOM = false;
                        // A positive UOMId comes only from a unit-code match, since that lookup is
                        // the only place pro_uomDATA is replaced. The row then uses that unit and
                        // factor, and the purchase price is scaled: a factor of 12 on a product
                        // purchase price of 1500 gives 18000.
                        if (pro_uomDATA.UOMId > 0)
                        {
                            UomId = pro_uomDATA.UOMId;
                            ConvertionFactor = pro_uomDATA.ConvertionFactor;
                            HasSecondryUOM = true;
                            PurchasePrice = ConvertionFactor * aProduct_AnbarDATA.TheProduct.PurchasePrice;
                        }
                        //---
                        insertProductIntoGridview(aProduct_AnbarDATA, UomId, ConvertionFactor, ProductCode, IsFewCode,
                            false, 0m, false, 0, HasSecondryUOM, PurchasePrice);
                        //---
                        SelectActiveRowAndColumn();
                    }
                }
            }
        }
    }
}
