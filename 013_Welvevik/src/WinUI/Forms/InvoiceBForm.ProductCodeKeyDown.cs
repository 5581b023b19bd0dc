/*
 * Handles keys pressed in the product-code cell editor of the invoice grid and turns an entered or
 * scanned code into invoice rows. Insert, Delete and F5 each get their own handling, while Return
 * starts a lookup that runs only when DontShowSearchProduct is set and the one-shot
 * _KeyPressInInvoice flag is still true. With UseBarCodeReader on, the code is first tested
 * against fixed barcode layouts chosen by its length, its leading characters and the scale
 * settings. The ISACO layout inserts its row and returns at once, and the scale-receipt layouts
 * add every line of a stored receipt and raise one of the receipt flags. Most other paths fall
 * back to a three-step search by main product code, alternative code and unit code, then reach the
 * shared insert step, which adds one row only when no receipt flag is set.
 */
using System;

using System.Collections;
using System.Collections.Generic;

using System.Windows.Forms;
 
using System.Net;

using DevExpress.Data;

using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DTO; 
using DevExpress.XtraGrid.Columns;
using Welvevik;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceBForm : MySimpleBasedSizableForm
    {
        #region ViewControlEvents
        /// <summary>
        /// Only Return reaches the lookup; other keys run their own branch and then stop at the
        /// TextEdit cast or the Return test. Insert, Delete and F5 are tested in one if/else chain,
        /// so one key event triggers at most one of them, and none of the three sets e.Handled
        /// except Delete.
        /// </summary>
        private void repositoryItemTextEdit_ProductCode_KeyDown(object sender, KeyEventArgs e)
        {
            // Insert opens the search over all product codes instead of resolving the text in the
            // cell; Delete is marked handled so the editor ignores it.
            if (e.KeyCode == Keys.Insert)
            {
                SearchByAllProductCodeList();
            }
            else if (e.KeyCode == Keys.Delete)
            { e.Handled = true; }
            else if (e.KeyCode == Keys.F5)
            { ChangeSpecification(); }
            // The cast uses as, so a sender that is not a DevExpress TextEdit ends the handler
            // quietly instead of throwing.
            TextEdit txtEdit = sender as TextEdit;
            if (txtEdit == null) return;
            if (e.KeyCode == Keys.Return)
            {

                // Convert.ToString turns a null EditValue into an empty string, so an empty cell
                // and a null cell both stop here before any database call is made.
                if (System.Convert.ToString(txtEdit.EditValue) == "") return;
                // Every lookup sits under this setting; with it off, Return is left unhandled and
                // the grid treats it in its usual way.
                if (DontShowSearchProduct)
                {
                    // Setting Handled first means the editor and grid do not also act on this
                    // Return, including on the many paths below that return early.
                    e.Handled = true;

                    // _KeyPressInInvoice acts as a one-shot gate: it is cleared before any lookup
                    // starts, so a repeated Return is ignored until the flag is set true again.
                    if (!_KeyPressInInvoice) return;
                    _KeyPressInInvoice = false;
                    // Every later prefix test, substring cut and lookup works on this SafeFarsiStr
                    // result, never on the raw EditValue.
                    string strEditValue1 = SafeFarsiStr(System.Convert.ToString(txtEdit.EditValue));
                    // The three records start as fresh objects so that later steps can read them
                    // on paths that never assign them. pUM stays this fresh object unless a
                    // unit-code lookup replaces it, and the insert step reads its UOMId to decide
                    // whether a unit conversion applies.
                    MODEL.DATA.Product_AnbarDATA PAM = new MODEL.DATA.Product_AnbarDATA();
                    MODEL.DATA.ProductData PM = new MODEL.DATA.ProductData();
                    MODEL.DATA.Pro_UOMDATA pUM = new MODEL.DATA.Pro_UOMDATA();

                    // The receipt flags are reset on every Return, so a receipt added by the
                    // previous scan cannot suppress the single-row insert for this code.
                    _HasTajmiDIGI = false;
                    _HasTajmiDIBAL = false;
                    _HasTajmiLSG = false;
                    _HasTajmiDIGI_MizanNet = false;
                    _HasTajmiRadin = false;
                    // This flag belongs to the same set tested before the final insert; false lets
                    // the single-row insert run.
                    _HazGhabzJamFlagCode = false;

                    // Passed on to insertProductIntoGridview. It becomes true only in the DIGIPLUS
                    // branch, when the five-character product code fails and the full scanned text
                    // then matches a main product code.
                    bool hasFlagBarCodeFromIsaco = false;
                    #region Barcode Reader
                    // With the barcode reader setting off, the code skips every layout test and
                    // goes straight to the regular three-step search further down.
                    if (UseBarCodeReader)
                    {
                        if(!_HazGhabzJamFlagCode)
                        {
                            #region ISACO CAMA
                            // Codes shorter than 12 characters skip all layout tests and use the
                            // plain search at the end of this block. Twelve characters also keep
                            // the two-character prefix tests and the five-character cut at
                            // position 2 in range.
                            if (strEditValue1.Length >= 12)
                            {
                                // The ISACO layout needs at least 13 characters so the
                                // 10-character cut after the 3-character prefix fits: "]C1"
                                // followed by "1234567890" yields product code "1234567890".
                                // ToUpper makes the prefix test case-insensitive, so "]c1" also
                                // matches.
                                if (strEditValue1.Length >= 13 && (strEditValue1.Substring(0, 3).ToUpper() == "]C1" || strEditValue1.Substring(0, 3).ToUpper() == "چژ1"))
                                {
                                    string strNewEditValue = strEditValue1.Substring(3, 10);
                                    // For this layout only the main product code is searched;
                                    // alternative codes and unit codes are not tried.
                                    PM = m_ProductDA.GetSimpleByCode(strNewEditValue);
                                    if (PM != null)
                                    {
                                        // The row is built from the product's record under its own
                                        // AnbarId, and ProductCode is overwritten with the cut
                                        // code so the grid shows the scanned value.
                                        PAM = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(PM.AnbarId, PM.ProductId);
                                        PAM.TheProduct.ProductCode = strNewEditValue;
                                        // The row goes in with the product's own UOMId, a factor
                                        // of 1 and no price override, and the handler returns, so
                                        // the shared insert step at the end never sees an ISACO
                                        // code.
                                        insertProductIntoGridview(PAM, PAM.TheProduct.UOMId, 1, strNewEditValue, hasFlagBarCodeFromIsaco, false, 0, false, 0, false, 0);
                                        SelectActiveRowAndColumn();
                                        return;
                                    }
                                    else
                                    {
                                        // An unknown ISACO code shows a message and stops; it does
                                        // not fall back to the other searches and never offers to
                                        // define the product.
                                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nکد وارد شده بعنوان بارکد ایساکویی می باشد و در لیست کالاها تعریف نشده است");
                                        return;
                                    }
                                }
                                #region DIGIPLUS
                                else if (UseDijiBarCode)
                                {
                                    // A code starting with VaznFlagCode or FewFlagCode carries the
                                    // product code in characters 2 to 6. Example: if the flag were
                                    // "AB", the code "AB12345678901" would look up "12345".
                                    if (strEditValue1.Substring(0, 2) == VaznFlagCode ||
                                        strEditValue1.Substring(0, 2) == FewFlagCode)
                                    {
                                        // The five-character cut is tried first as a main product
                                        // code.
                                        PM = m_ProductDA.GetSimpleByCode(strEditValue1.Substring(2, 5));
                                        if (PM == null)
                                        {
                                            // When the cut fails, the whole scanned text is tried
                                            // as a main product code; a match here is the one case
                                            // that sets hasFlagBarCodeFromIsaco.
                                            PM = m_ProductDA.GetSimpleByCode(strEditValue1);
                                            if (PM == null)
                                            {
                                                // The alternative-code table is searched with the
                                                // five-character cut, while the unit-code table
                                                // below is searched with the full text. A record
                                                // with ProductId 0 counts as not found, the same as
                                                // null.
                                                MODEL.DATA.ProductCodeDATA PCM = m_ProductCodeDA.GetByCode(strEditValue1.Substring(2, 5));
                                                if (PCM == null || PCM.ProductId == 0)
                                                {
                                                    // Last step of the search: the full text as a unit
                                                    // code. A record with Pro_UOMId 0 is treated as a
                                                    // miss.
                                                    pUM = m_Pro_UOMDA.GetByCode(strEditValue1);
                                                    if (pUM == null || pUM.Pro_UOMId == 0)
                                                    {
                                                        // The beep is chosen per computer: the setting is
                                                        // read under the trimmed, lower-cased host name. Any
                                                        // error while setting or playing urgent.wav from the
                                                        // startup folder is caught and ignored, so a sound
                                                        // problem never stops the lookup.
                                                        if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "SystemBeep"))
                                                        {
                                                            try
                                                            {
                                                                Player.SoundLocation = System.Windows.Forms.Application.StartupPath + "\\urgent.wav";
                                                                Player.Play();
                                                            }
                                                            catch (Exception Err) { }
                                                        }
                                                        // IndexOf returns -1 when "SubServer" is absent and
                                                        // 0 when _Kit starts with it, and both pass this
                                                        // test; only a later position skips the offer to
                                                        // define a new product.
                                                        if (SplashForm._Kit.IndexOf("SubServer") <= 0)
                                                        {
                                                            // Only users with NewProduct1 or SuperVisor rights,
                                                            // and only while the ShowNewProductInInvoice setting
                                                            // is on, are offered the quick-define form; everyone
                                                            // else falls through to the plain not-found message.
                                                            if (HomePageForm.CurrentUser_Data.NewProduct1 || HomePageForm.CurrentUser_Data.SuperVisor)
                                                            {
                                                                if (m_SoftwareSettingDA.GetBoolByName("ShowNewProductInInvoice"))
                                                                {
                                                                    // Button1, the Yes button, is the default, so
                                                                    // pressing Enter in this box accepts the offer.
                                                                    if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nکد وارد شده در لیست کالاها موجود نمی باشد . \nآیا می خواهید این کد را تعریف نمایید ؟", "اخطار", MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                                                    {
                                                                        // In this branch the quick-define form receives the
                                                                        // five-character cut, not the full scan, as the new
                                                                        // product's code.
                                                                        ProductQuikeDefineForm PQDFrm = new ProductQuikeDefineForm(strEditValue1.Substring(2, 5));
                                                                        // A product counts as created only when the dialog
                                                                        // returns OK and reports a positive Product_AnbarId.
                                                                        // In every case the handler returns right after, so
                                                                        // this key press loads the new record but inserts no
                                                                        // row.
                                                                        if (PQDFrm.ShowDialog() == DialogResult.OK && PQDFrm.Product_AnbarId > 0)
                                                                        {

                                                                            PAM = m_Product_AnbarDA.GetByIdByDapper(PQDFrm.Product_AnbarId);
                                                                            // Called only after a successful define, so the
                                                                            // product lists are reloaded only when a product was
                                                                            // actually added.
                                                                            RefreshNewModeProductListInRepositoryProductId();
                                                                        }
                                                                    }
                                                                    return;
                                                                }
                                                            }
                                                            // Reached when the user lacks the rights or the
                                                            // setting is off; the message ends the handler
                                                            // without inserting anything.
                                                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                                                            return;
                                                        }
                                                        // Reached when "SubServer" appears in _Kit past its
                                                        // first character; such installs never get the offer
                                                        // to define a product.
                                                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                                                        return;
                                                    }
                                                    else
                                                    {
                                                        // A unit code carries only ProductId, so the AnbarId
                                                        // is fetched for that product before its record is
                                                        // loaded. pUM keeps this record, and the insert step
                                                        // later applies its unit, conversion factor and sale
                                                        // price.
                                                        int intAnbarId1 = m_ProductDA.GetAnbarIdByProductId(pUM.ProductId);
                                                        PAM = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(intAnbarId1, pUM.ProductId);
                                                    }
                                                }
                                                else
                                                {
                                                    // An alternative-code record carries its own AnbarId
                                                    // and ProductId; ProductCode is replaced by the cut
                                                    // code so the row shows what was scanned rather than
                                                    // the main code.
                                                    PAM = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(PCM.AnbarId, PCM.ProductId);
                                                    PAM.TheProduct.ProductCode = strEditValue1.Substring(2, 5);
                                                }
                                            }
                                            else
                                            {
                                                // The full scan matched a main product code, which
                                                // the insert call later receives as true.
                                                hasFlagBarCodeFromIsaco = true;
                                                PAM = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(PM.AnbarId, PM.ProductId);
                                            }
                                        }
                                        else
                                        {
                                            // Usual case for this layout: the five-character cut
                                            // is itself a main product code.
                                            PAM = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(PM.AnbarId, PM.ProductId);
                                        }
                                    }
                                    else if (UseTajmiOfDIGI || UseTajmiOfDIBAL || UseTajmiOfLSG || UseTajmiOfRadin)
                                    {
                                        #region TajmiDIGI

                                        // The DIGI receipt path runs only when UseTajmiOfDIGI is
                                        // on without UseTajmiOfRadin and the code starts with
                                        // neither the DIBAL nor the LSG flag. With both DIGI and
                                        // Radin on, neither receipt path runs and the code moves
                                        // on to the flag tests below.
                                        if (UseTajmiOfDIGI && (!UseTajmiOfRadin) && strEditValue1.Substring(0, 2) != DIBALJamFlagCode && strEditValue1.Substring(0, 2) != LSGJamFlagCode)
                                        {
                                            bool HasScaleNoInList = false;
                                            // All MizanNet scales are loaded with an empty filter,
                                            // and each ScaleID is compared as text with the first
                                            // two characters; the first match ends the loop.
                                            IList<ScaleDTO> LstSc = m_MizanNetScaleDA.FindDTO("");
                                            for (int I = 0; I < LstSc.Count; I++)
                                            {
                                                if (strEditValue1.Substring(0, 2) == LstSc[I].ScaleID.ToString())
                                                {
                                                    HasScaleNoInList = true;
                                                    break;
                                                }
                                            }
                                            // Without a matching scale number the text is not read
                                            // as a receipt at all and goes through the ordinary
                                            // product search instead.
                                            if (HasScaleNoInList)
                                            {
                                                // Example: "0701234..." gives scale 7 from "07" and
                                                // receipt 1234 from characters 2 to 6, "01234".
                                                // Non-digits in these places throw FormatException,
                                                // which the catch below shows as a message.
                                                try
                                                {
                                                    _ScaleNO_MizanNet = Convert.ToInt32(strEditValue1.Substring(0, 2));
                                                    _RecieptNO_MizanNet = Convert.ToInt32(strEditValue1.Substring(2, 5));
                                                    // The scale and receipt numbers are kept in form
                                                    // fields, not locals, so they stay set after the
                                                    // handler ends.
                                                    MODEL.DATA.MizanNetTotalDATA MZNDT = m_MizanNetTotalDA.GetByScaleID_RecieptNo(_ScaleNO_MizanNet, _RecieptNO_MizanNet);
                                                    if (MZNDT != null)
                                                    {
                                                        // A receipt with no detail lines adds nothing and
                                                        // ends the lookup.
                                                        if (MZNDT.TheMizanNetDetail.Count > 0)
                                                        {
                                                            // All detail lines of the receipt are added starting
                                                            // at the grid's focused row, and the flag raised
                                                            // next makes the shared insert step skip its own
                                                            // single row.
                                                            InsertProductsInGridXFromDIGIMizanNetRecieption(((ColumnView)gridView1).FocusedRowHandle, MZNDT);
                                                            _HasTajmiDIGI_MizanNet = true;
                                                        }
                                                        else
                                                        {
                                                            return;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // No stored receipt matches this scale and number;
                                                        // the message points at the computer and scale dates
                                                        // and at the MizanNet service, and nothing is
                                                        // inserted.
                                                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nاین فاکتور در جدول فروش ترازو یافت نشد .\nدقت نمایید که تاریخ کامپیوتر و تاریخ ترازو با هم برابر باشد\nو کنترل نمایید که سرویس میزان نت اجرا شده باشد .", " ", MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                                                        return;
                                                    }
                                                }
                                                catch (Exception Err)
                                                {
                                                    // Errors from parsing or from the receipt lookup
                                                    // show their own message text and end the handler
                                                    // without touching the grid.
                                                    DevExpress.XtraEditors.XtraMessageBox.Show(Err.Message);
                                                    return;
                                                }
                                            }
                                            else
                                            {
                                                // Here no part of the code is cut out: the whole
                                                // scanned text is used as main code, alternative
                                                // code and unit code in turn.
                                                PM = m_ProductDA.GetSimpleByCode(strEditValue1);
                                                if (PM == null)
                                                {
                                                    // A miss on the main code moves to the
                                                    // alternative-code table, still with the whole text.
                                                    MODEL.DATA.ProductCodeDATA PCM = m_ProductCodeDA.GetByCode(strEditValue1);
                                                    if (PCM == null || PCM.ProductId == 0)
                                                    {
                                                        // The unit-code table is the last chance before the
                                                        // not-found handling below.
                                                        pUM = m_Pro_UOMDA.GetByCode(strEditValue1);
                                                        if (pUM == null || pUM.Pro_UOMId == 0)
                                                        {
                                                            // The per-host beep setting is checked before any
                                                            // message, so the sound plays before the dialog
                                                            // appears.
                                                            if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "SystemBeep"))
                                                            {
                                                                try
                                                                {
                                                                    Player.SoundLocation = System.Windows.Forms.Application.StartupPath + "\\urgent.wav";
                                                                    Player.Play();
                                                                }
                                                                catch (Exception Err) { }
                                                            }
                                                            // Only installs whose _Kit has "SubServer" at a
                                                            // position past 0 skip the define offer.
                                                            if (SplashForm._Kit.IndexOf("SubServer") <= 0)
                                                            {
                                                                // Rights and the ShowNewProductInInvoice setting
                                                                // must both allow the offer; otherwise the not-found
                                                                // box below is shown.
                                                                if (HomePageForm.CurrentUser_Data.NewProduct1 || HomePageForm.CurrentUser_Data.SuperVisor)
                                                                {
                                                                    if (m_SoftwareSettingDA.GetBoolByName("ShowNewProductInInvoice"))
                                                                    {
                                                                        if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nکد وارد شده در لیست کالاها موجود نمی باشد . \nآیا می خواهید این کد را تعریف نمایید ؟", "اخطار", MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                                                        {
                                                                            // The quick-define form receives the whole scanned
                                                                            // text as the new code.
                                                                            ProductQuikeDefineForm PQDFrm = new ProductQuikeDefineForm(strEditValue1);
                                                                            // Only an OK result with a positive Product_AnbarId
                                                                            // loads the new record; the return after the offer
                                                                            // means no row is inserted by this key press.
                                                                            if (PQDFrm.ShowDialog() == DialogResult.OK && PQDFrm.Product_AnbarId > 0)
                                                                            {
                                                                                PAM = m_Product_AnbarDA.GetByIdByDapper(PQDFrm.Product_AnbarId);
                                                                                RefreshNewModeProductListInRepositoryProductId();
                                                                            }
                                                                        }
                                                                        return;
                                                                    }
                                                                }
                                                                // Shown when rights or the setting rule out the
                                                                // offer.
                                                                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                                                                return;
                                                            }
                                                            // Shown when _Kit rules out the offer; both boxes
                                                            // end the handler.
                                                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                                                            return;
                                                        }
                                                        else
                                                        {
                                                            // The AnbarId is looked up from the product before
                                                            // its record is loaded; pUM keeps the unit data for
                                                            // the insert step.
                                                            int intAnbarId1 = m_ProductDA.GetAnbarIdByProductId(pUM.ProductId);
                                                            PAM = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(intAnbarId1, pUM.ProductId);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // The alternative code is written into the row's
                                                        // ProductCode so the grid shows the scanned value.
                                                        PAM = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(PCM.AnbarId, PCM.ProductId);
                                                        PAM.TheProduct.ProductCode = strEditValue1;
                                                    }
                                                }
                                                else
                                                {
                                                    // The whole text matched a main product code; the
                                                    // record is loaded under the product's own AnbarId.
                                                    PAM = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(PM.AnbarId, PM.ProductId);
                                                }
                                            }
                                        }
                                        #endregion
                                        else if ((!UseTajmiOfDIGI) && UseTajmiOfRadin && strEditValue1.Substring(0, 2) != DIBALJamFlagCode && strEditValue1.Substring(0, 2) != LSGJamFlagCode && strEditValue1.Length >= 15)
                                        {
                                            // The Radin path needs at least 15 characters, the end
                                            // of the workstation number at positions 13 and 14,
                                            // and the code must start with neither the DIBAL nor
                                            // the LSG flag, with UseTajmiOfRadin on and
                                            // UseTajmiOfDIGI off.
                                            bool HasScaleNoInList = false;

                                            // Each Radin scale's Workstation_number is compared as
                                            // text with characters 13 and 14; the first match ends
                                            // the loop.
                                            List<RadinScaleDTO> LstSc = m_RadinScaleDA.FindDTO("");
                                            for (int I = 0; I < LstSc.Count; I++)
                                            {
                                                if (strEditValue1.Substring(13, 2) == LstSc[I].Workstation_number.ToString())
                                                {
                                                    HasScaleNoInList = true;
                                                    break;
                                                }
                                            }
                                            if (HasScaleNoInList)
                                            {
                                                // A new ReceiptHeaderDA is created for each scan on
                                                // this path.
                                                var dtRadinScaleDa = new MODEL.DA.ReceiptHeaderDA();
                                                // Example: "123456789012345" gives serial 1234567
                                                // from characters 0 to 6, receipt 8901 from 7 to 10
                                                // and workstation 45 from 13 and 14; characters 11
                                                // and 12 are not read. All three values stay in form
                                                // fields after the handler ends.
                                                _Serial_noInRadin = Convert.ToInt32(strEditValue1.Substring(0, 7));
                                                _Receipt_noInRadin = Convert.ToInt32(strEditValue1.Substring(7, 4));
                                                _Workstation_number = Convert.ToInt32(strEditValue1.Substring(13, 2));
                                                try
                                                {
                                                    // The receipt is found by serial, receipt number and
                                                    // workstation together.
                                                    var dtRadinDTO = dtRadinScaleDa.GetByReceipt_no_Serial_no(_Serial_noInRadin, _Receipt_noInRadin, _Workstation_number);
                                                    if (dtRadinDTO != null)
                                                    {
                                                        if (dtRadinDTO.TheReceiptDetail.Count > 0)
                                                        {
                                                            // Receipt lines go in from the focused row, and
                                                            // _HasTajmiRadin keeps the shared single-row insert
                                                            // from adding another row.
                                                            InsertProductsInGridXFromRadinRecieption(((ColumnView)gridView1).FocusedRowHandle, dtRadinDTO);
                                                            _HasTajmiRadin = true;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // No receipt for this serial, receipt and
                                                        // workstation; the message points at the dates and
                                                        // the bridging program, and the handler ends.
                                                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nاین فاکتور در جدول فروش ترازو یافت نشد .\nدقت نمایید که تاریخ کامپیوتر و تاریخ ترازو با هم برابر باشد\nو کنترل نمایید که نرم افزار واسط اجرا شده باشد .", " ", MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                                                        return;
                                                    }
                                                }
                                                catch (Exception Err)
                                                {
                                                    DevExpress.XtraEditors.XtraMessageBox.Show(Err.Message);
                                                    return;
                                                }
                                            }
                                            else
                                            {
                                                // An unknown workstation number shows a warning but
                                                // does not stop: once the box closes, the whole text
                                                // is searched as an ordinary product code.
                                                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nدر لیست ترازوهای تعریف شده رادین ، از مسیر پرونده/ ترازوی رادین ، شماره دستگاه ترازو را کنترل نمایید" ,
                                                    " ", MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1);

                                                // Same three-step search on the whole text, entered
                                                // only after the workstation warning.
                                                PM = m_ProductDA.GetSimpleByCode(strEditValue1);
                                                if (PM == null)
                                                {
                                                    // Alternative codes are tried next; a null record
                                                    // and a ProductId of 0 both count as a miss.
                                                    MODEL.DATA.ProductCodeDATA PCM = m_ProductCodeDA.GetByCode(strEditValue1);
                                                    if (PCM == null || PCM.ProductId == 0)
                                                    {
                                                        // The unit code is the last lookup before the beep
                                                        // and the not-found handling.
                                                        pUM = m_Pro_UOMDA.GetByCode(strEditValue1);
                                                        if (pUM == null || pUM.Pro_UOMId == 0)
                                                        {
                                                            // The beep uses the same per-host setting and
                                                            // ignores any error from the sound file.
                                                            if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "SystemBeep"))
                                                            {
                                                                try
                                                                {
                                                                    Player.SoundLocation = System.Windows.Forms.Application.StartupPath + "\\urgent.wav";
                                                                    Player.Play();
                                                                }
                                                                catch (Exception Err) { }
                                                            }
                                                            // _Kit decides whether this install may offer to
                                                            // define a new product.
                                                            if (SplashForm._Kit.IndexOf("SubServer") <= 0)
                                                            {
                                                                if (HomePageForm.CurrentUser_Data.NewProduct1 || HomePageForm.CurrentUser_Data.SuperVisor)
                                                                {
                                                                    // ShowNewProductInInvoice must be on for the Yes/No
                                                                    // offer to appear.
                                                                    if (m_SoftwareSettingDA.GetBoolByName("ShowNewProductInInvoice"))
                                                                    {
                                                                        if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nکد وارد شده در لیست کالاها موجود نمی باشد . \nآیا می خواهید این کد را تعریف نمایید ؟", "اخطار", MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                                                        {
                                                                            ProductQuikeDefineForm PQDFrm = new ProductQuikeDefineForm(strEditValue1);
                                                                            // A defined product is loaded and the lists
                                                                            // refreshed, but the return that follows leaves the
                                                                            // grid unchanged for this key press.
                                                                            if (PQDFrm.ShowDialog() == DialogResult.OK && PQDFrm.Product_AnbarId > 0)
                                                                            {
                                                                                PAM = m_Product_AnbarDA.GetByIdByDapper(PQDFrm.Product_AnbarId);
                                                                                RefreshNewModeProductListInRepositoryProductId();
                                                                            }
                                                                        }
                                                                        return;
                                                                    }
                                                                }
                                                                // Not-found message for users without the rights or
                                                                // with the setting off.
                                                                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                                                                return;
                                                            }
                                                            // Not-found message for installs where _Kit rules
                                                            // out the offer.
                                                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                                                            return;
                                                        }
                                                        else
                                                        {
                                                            // The product's AnbarId is fetched before loading
                                                            // its record; pUM keeps the unit's factor and price
                                                            // for the insert step.
                                                            int intAnbarId1 = m_ProductDA.GetAnbarIdByProductId(pUM.ProductId);
                                                            PAM = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(intAnbarId1, pUM.ProductId);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // The row shows the alternative code that was
                                                        // scanned, not the main code.
                                                        PAM = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(PCM.AnbarId, PCM.ProductId);
                                                        PAM.TheProduct.ProductCode = strEditValue1;
                                                    }
                                                }
                                                else
                                                {
                                                    // The text matched a main product code.
                                                    PAM = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(PM.AnbarId, PM.ProductId);
                                                }

                                            }
                                        }
                                        else if (strEditValue1.Substring(0, 2) == DIBALJamFlagCode)
                                        {
                                            // The DIBAL receipt feature needs "dibal" in _Kit,
                                            // matched with exact case.
                                            if (SplashForm._Kit.IndexOf("dibal") >= 0)
                                            {
                                                // Sales are matched against today's date: the
                                                // current date is converted by
                                                // m_CommonDA.MiladiToShamsi and its first two
                                                // characters are dropped before the lookup.
                                                var DateStr = m_CommonDA.MiladiToShamsi(DateTime.Now).Substring(2);
                                                try
                                                {
                                                    // Receipt number is characters 11 to 14 and scale
                                                    // number 15 to 17, so the full code has 18
                                                    // characters. Example: for "123456789012345678",
                                                    // receipt is 2345 and scale is 678. A code of 12 to
                                                    // 17 characters throws here, caught below.
                                                    _RecieptNO = Convert.ToInt32(strEditValue1.Substring(11, 4));
                                                    _ScaleNO = Convert.ToInt32(strEditValue1.Substring(15, 3));
                                                    // Rows are selected by scale number, receipt number
                                                    // and today's date string together, so a receipt
                                                    // stored under another date is not found.
                                                    var DibalScaleSalesDatas = m_DibalScaleSalesDA.GetByScalNoANDRecieptNo(_ScaleNO, _RecieptNO, DateStr);

                                                    // Every returned row is inserted from the focused
                                                    // grid row and _HasTajmiDIBAL is raised; an empty
                                                    // result shows a message describing the expected
                                                    // 18-digit layout and stops.
                                                    if (DibalScaleSalesDatas.Count > 0)
                                                    {
                                                        InsertProductsInGridXFromDIBALRecieption(((ColumnView)gridView1).FocusedRowHandle, DibalScaleSalesDatas);

                                                        _HasTajmiDIBAL = true;
                                                    }
                                                    else
                                                    {
                                                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nاین فاکتور در جدول فروش ترازو یافت نشد .\nدقت نمایید که تاریخ کامپیوتر و تاریخ ترازو با هم برابر باشد\nو همچنین شماره ترازو در نرم افزار واسط و ترازو همسان تعریف شده باشد\nسه رقم آخر بارکد انتهایی ترازو ، همان شماره ترازو می باشد\nو چهار رقم قبل از شماره ترازو ، همان شماره رسید می باشد \n\nنکته : تعداد کل ارقام بارکد تجمیع 18 رقم باید باشد", " ", MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                                                        return;
                                                    }
                                                }
                                                catch (Exception Err)
                                                {
                                                    // Errors from cutting or parsing the code, or from
                                                    // the sales lookup, show their own text and end the
                                                    // handler.
                                                    DevExpress.XtraEditors.XtraMessageBox.Show(Err.Message);
                                                    return;
                                                }
                                            }
                                            else
                                            {
                                                // Without the DIBAL kit, a code with this prefix is
                                                // refused outright and never searched as a product.
                                                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nجهت استفاده از خاصیت تجمیع و آنلاین ترازوی دیبال ، لطفا کیت مربوطه را از شرکت نمونه سازان خریداری نمایید.", " ", MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                                                return;
                                            }
                                        }
                                        else if (strEditValue1.Substring(0, 2) == LSGJamFlagCode)
                                        {
                                            // The LSG path needs "SadrLSG" in _Kit; the whole
                                            // scanned text is the key for the stored receipt
                                            // lines, with no parts cut out.
                                            if (SplashForm._Kit.IndexOf("SadrLSG") >= 0)
                                            {
                                                var SADR_Detail = m_SADR_DetailDA.GetByTotalBarcode(strEditValue1);
                                                // Any lines found are inserted from the focused row
                                                // and _HasTajmiLSG blocks the single-row insert;
                                                // none found shows a message about the bridging
                                                // program on the server and ends the handler.
                                                if (SADR_Detail.Count > 0)
                                                {
                                                    InsertProductsInGridXFromSADR_LSGScaleRecieption(((ColumnView)gridView1).FocusedRowHandle, SADR_Detail);

                                                    _HasTajmiLSG = true;
                                                }
                                                else
                                                {
                                                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nاین فاکتور در جدول فروش ترازو یافت نشد .\nدقت نمایید که نرم افزار واسط بر روی کامپیوتر سرور در حال اجرا باشد", " ", MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                                                    return;
                                                }
                                            }
                                            else
                                            {
                                                // Without the LSG kit, a code with the LSG prefix is
                                                // refused and not searched as a product.
                                                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nجهت استفاده از خاصیت تجمیع و آنلاین ترازوی LSG ، لطفا کیت مربوطه را از شرکت نمونه سازان خریداری نمایید.", " ", MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                                                return;
                                            }
                                        }
                                        else
                                        {
                                            // A code that met a receipt setting but matched none
                                            // of the receipt layouts is searched whole as an
                                            // ordinary code.
                                            PM = m_ProductDA.GetSimpleByCode(strEditValue1);
                                            if (PM == null)
                                            {
                                                // Alternative-code step, using the whole text.
                                                MODEL.DATA.ProductCodeDATA PCM = m_ProductCodeDA.GetByCode(strEditValue1);
                                                if (PCM == null || PCM.ProductId == 0)
                                                {
                                                    // Unit-code step; a null record or Pro_UOMId 0 leads
                                                    // to the not-found handling.
                                                    pUM = m_Pro_UOMDA.GetByCode(strEditValue1);
                                                    if (pUM == null || pUM.Pro_UOMId == 0)
                                                    {
                                                        // The beep is read per host and any sound error is
                                                        // ignored.
                                                        if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "SystemBeep"))
                                                        {
                                                            try
                                                            {
                                                                Player.SoundLocation = System.Windows.Forms.Application.StartupPath + "\\urgent.wav";
                                                                Player.Play();
                                                            }
                                                            catch (Exception Err) { }
                                                        }
                                                        // The define offer is open only when "SubServer" is
                                                        // absent from _Kit or at its very start.
                                                        if (SplashForm._Kit.IndexOf("SubServer") <= 0)
                                                        {
                                                            if (HomePageForm.CurrentUser_Data.NewProduct1 || HomePageForm.CurrentUser_Data.SuperVisor)
                                                            {
                                                                if (m_SoftwareSettingDA.GetBoolByName("ShowNewProductInInvoice"))
                                                                {
                                                                    // Yes is the default button; choosing No also ends
                                                                    // the handler through the return below.
                                                                    if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nکد وارد شده در لیست کالاها موجود نمی باشد . \nآیا می خواهید این کد را تعریف نمایید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                                                    {
                                                                        ProductQuikeDefineForm PQDFrm = new ProductQuikeDefineForm(strEditValue1);
                                                                        // Only an OK result with a positive Product_AnbarId
                                                                        // loads the new record and refreshes the lists.
                                                                        if (PQDFrm.ShowDialog() == DialogResult.OK && PQDFrm.Product_AnbarId > 0)
                                                                        {
                                                                            PAM = m_Product_AnbarDA.GetByIdByDapper(PQDFrm.Product_AnbarId);
                                                                            RefreshNewModeProductListInRepositoryProductId();
                                                                        }
                                                                    }
                                                                    return;
                                                                }
                                                            }
                                                            // Not-found box when rights or the setting rule out
                                                            // the offer.
                                                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                                            return;
                                                        }
                                                        // Not-found box when _Kit rules out the offer.
                                                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                                        return;
                                                    }
                                                    else
                                                    {
                                                        // The AnbarId comes from the product because the
                                                        // unit-code record does not carry one; pUM keeps the
                                                        // unit for the insert step.
                                                        int intAnbarId1 = m_ProductDA.GetAnbarIdByProductId(pUM.ProductId);
                                                        PAM = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(intAnbarId1, pUM.ProductId);
                                                    }
                                                }
                                                else
                                                {
                                                    // The scanned alternative code replaces ProductCode
                                                    // on the loaded record.
                                                    PAM = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(PCM.AnbarId, PCM.ProductId);
                                                    PAM.TheProduct.ProductCode = strEditValue1;
                                                }
                                            }
                                            else
                                            {
                                                // The whole text is a main product code.
                                                PAM = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(PM.AnbarId, PM.ProductId);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // DIGIPLUS is on but the code carries neither weight flag
                                        // and no receipt setting is on, so the whole text is
                                        // searched as an ordinary code.
                                        PM = m_ProductDA.GetSimpleByCode(strEditValue1);
                                        if (PM == null)
                                        {
                                            // Alternative-code step with the whole text.
                                            MODEL.DATA.ProductCodeDATA PCM = m_ProductCodeDA.GetByCode(strEditValue1);
                                            if (PCM == null || PCM.ProductId == 0)
                                            {
                                                // Unit-code step before the not-found handling.
                                                pUM = m_Pro_UOMDA.GetByCode(strEditValue1);
                                                if (pUM == null || pUM.Pro_UOMId == 0)
                                                {
                                                    // Beep per host setting; sound errors are ignored.
                                                    if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "SystemBeep"))
                                                    {
                                                        try
                                                        {
                                                            Player.SoundLocation = System.Windows.Forms.Application.StartupPath + "\\urgent.wav";
                                                            Player.Play();
                                                        }
                                                        catch (Exception Err) { }
                                                    }
                                                    // Installs with "SubServer" past the start of _Kit
                                                    // get only the not-found message.
                                                    if (SplashForm._Kit.IndexOf("SubServer") <= 0)
                                                    {
                                                        if (HomePageForm.CurrentUser_Data.NewProduct1 || HomePageForm.CurrentUser_Data.SuperVisor)
                                                        {
                                                            // The offer to define a product needs the rights
                                                            // above and the ShowNewProductInInvoice setting.
                                                            if (m_SoftwareSettingDA.GetBoolByName("ShowNewProductInInvoice"))
                                                            {
                                                                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nکد وارد شده در لیست کالاها موجود نمی باشد . \nآیا می خواهید این کد را تعریف نمایید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                                                {
                                                                    ProductQuikeDefineForm PQDFrm = new ProductQuikeDefineForm(strEditValue1);
                                                                    // A successful define loads the record and refreshes
                                                                    // the lists; the return after the offer inserts
                                                                    // nothing.
                                                                    if (PQDFrm.ShowDialog() == DialogResult.OK && PQDFrm.Product_AnbarId > 0)
                                                                    {
                                                                        PAM = m_Product_AnbarDA.GetByIdByDapper(PQDFrm.Product_AnbarId);
                                                                        RefreshNewModeProductListInRepositoryProductId();
                                                                    }
                                                                }
                                                                return;
                                                            }
                                                        }
                                                        // Not-found box for users without the rights or with
                                                        // the setting off.
                                                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                                        return;
                                                    }
                                                    // Not-found box when _Kit blocks the offer.
                                                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                                    return;
                                                }
                                                else
                                                {
                                                    // AnbarId is looked up for the unit's product; pUM
                                                    // carries the unit into the insert step.
                                                    int intAnbarId1 = m_ProductDA.GetAnbarIdByProductId(pUM.ProductId);
                                                    PAM = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(intAnbarId1, pUM.ProductId);
                                                }
                                            }
                                            else
                                            {
                                                // The row shows the scanned alternative code.
                                                PAM = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(PCM.AnbarId, PCM.ProductId);
                                                PAM.TheProduct.ProductCode = strEditValue1;
                                            }
                                        }
                                        else
                                        {
                                            // The whole text is a main product code.
                                            PAM = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(PM.AnbarId, PM.ProductId);
                                        }
                                    }
                                }
                                #endregion
                                else
                                {
                                    // DIGIPLUS is off: a code of 12 or more characters that is not
                                    // ISACO is searched whole as an ordinary code.
                                    PM = m_ProductDA.GetSimpleByCode(strEditValue1);
                                    if (PM == null)
                                    {
                                        // Alternative-code step; a null record or ProductId 0
                                        // moves on to unit codes.
                                        MODEL.DATA.ProductCodeDATA PCM = m_ProductCodeDA.GetByCode(strEditValue1);
                                        if (PCM == null || PCM.ProductId == 0)
                                        {
                                            // Unit-code step, the last lookup before not-found
                                            // handling.
                                            pUM = m_Pro_UOMDA.GetByCode(strEditValue1);
                                            if (pUM == null || pUM.Pro_UOMId == 0)
                                            {
                                                // Beep per host setting, with sound errors ignored.
                                                if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "SystemBeep"))
                                                {
                                                    try
                                                    {
                                                        Player.SoundLocation = System.Windows.Forms.Application.StartupPath + "\\urgent.wav";
                                                        Player.Play();
                                                    }
                                                    catch (Exception Err) { }
                                                }
                                                // _Kit decides whether the define offer can appear.
                                                if (SplashForm._Kit.IndexOf("SubServer") <= 0)
                                                {
                                                    if (HomePageForm.CurrentUser_Data.NewProduct1 || HomePageForm.CurrentUser_Data.SuperVisor)
                                                    {
                                                        // The offer also needs ShowNewProductInInvoice to be
                                                        // on.
                                                        if (m_SoftwareSettingDA.GetBoolByName("ShowNewProductInInvoice"))
                                                        {
                                                            if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nکد وارد شده در لیست کالاها موجود نمی باشد . \nآیا می خواهید این کد را تعریف نمایید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                                            {
                                                                ProductQuikeDefineForm PQDFrm = new ProductQuikeDefineForm(strEditValue1);
                                                                // The new record is loaded only on OK with a
                                                                // positive Product_AnbarId, and the return after the
                                                                // offer leaves the grid unchanged.
                                                                if (PQDFrm.ShowDialog() == DialogResult.OK && PQDFrm.Product_AnbarId > 0)
                                                                {
                                                                    PAM = m_Product_AnbarDA.GetByIdByDapper(PQDFrm.Product_AnbarId);
                                                                    RefreshNewModeProductListInRepositoryProductId();
                                                                }
                                                            }
                                                            return;
                                                        }
                                                    }
                                                    // Not-found box when rights or the setting rule out
                                                    // the offer.
                                                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                                    return;
                                                }
                                                // Not-found box when _Kit rules out the offer.
                                                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                                return;
                                            }
                                            else
                                            {
                                                // The unit's product gives the AnbarId; pUM keeps
                                                // the unit for the insert step.
                                                int intAnbarId1 = m_ProductDA.GetAnbarIdByProductId(pUM.ProductId);
                                                PAM = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(intAnbarId1, pUM.ProductId);
                                            }
                                        }
                                        else
                                        {
                                            // The scanned alternative code becomes the row's
                                            // ProductCode.
                                            PAM = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(PCM.AnbarId, PCM.ProductId);
                                            PAM.TheProduct.ProductCode = strEditValue1;
                                        }
                                    }
                                    else
                                    {
                                        // The whole text is a main product code.
                                        PAM = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(PM.AnbarId, PM.ProductId);
                                    }
                                }
                            }
                            else
                            {
                                // Codes shorter than 12 characters skip every layout test and go
                                // through the same three-step search on the whole text.
                                PM = m_ProductDA.GetSimpleByCode(strEditValue1);
                                if (PM == null)
                                {
                                    // Alternative-code step for short codes.
                                    MODEL.DATA.ProductCodeDATA PCM = m_ProductCodeDA.GetByCode(strEditValue1);
                                    if (PCM == null || PCM.ProductId == 0)
                                    {
                                        // Unit-code step for short codes.
                                        pUM = m_Pro_UOMDA.GetByCode(strEditValue1);
                                        if (pUM == null || pUM.Pro_UOMId == 0)
                                        {
                                            // Beep per host setting, with sound errors ignored.
                                            if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "SystemBeep"))
                                            {
                                                try
                                                {
                                                    Player.SoundLocation = System.Windows.Forms.Application.StartupPath + "\\urgent.wav";
                                                    Player.Play();
                                                }
                                                catch (Exception Err) { }
                                            }
                                            // _Kit gates the define offer as in the other
                                            // searches.
                                            if (SplashForm._Kit.IndexOf("SubServer") <= 0)
                                            {
                                                if (HomePageForm.CurrentUser_Data.NewProduct1 || HomePageForm.CurrentUser_Data.SuperVisor)
                                                {
                                                    // The setting must allow the offer as well as the
                                                    // user's rights.
                                                    if (m_SoftwareSettingDA.GetBoolByName("ShowNewProductInInvoice"))
                                                    {
                                                        if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nکد وارد شده در لیست کالاها موجود نمی باشد . \nآیا می خواهید این کد را تعریف نمایید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                                        {
                                                            ProductQuikeDefineForm PQDFrm = new ProductQuikeDefineForm(strEditValue1);
                                                            // Only an OK result with a positive Product_AnbarId
                                                            // loads the new record; the return after the offer
                                                            // means no row is added.
                                                            if (PQDFrm.ShowDialog() == DialogResult.OK && PQDFrm.Product_AnbarId > 0)
                                                            {
                                                                PAM = m_Product_AnbarDA.GetByIdByDapper(PQDFrm.Product_AnbarId);
                                                                RefreshNewModeProductListInRepositoryProductId();
                                                            }
                                                        }
                                                        return;
                                                    }
                                                }
                                                // Not-found box when rights or the setting rule out
                                                // the offer.
                                                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                                return;
                                            }
                                            // Not-found box when _Kit rules out the offer.
                                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                            return;
                                        }
                                        else
                                        {
                                            // The AnbarId is fetched for the unit's product, and
                                            // pUM carries the unit's factor and price forward.
                                            int intAnbarId1 = m_ProductDA.GetAnbarIdByProductId(pUM.ProductId);
                                            PAM = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(intAnbarId1, pUM.ProductId);
                                        }
                                    }
                                    else
                                    {
                                        // The short alternative code replaces ProductCode on the
                                        // loaded record.
                                        PAM = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(PCM.AnbarId, PCM.ProductId);
                                        PAM.TheProduct.ProductCode = strEditValue1;
                                    }
                                }
                                else
                                {
                                    // The short code is a main product code.
                                    PAM = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(PM.AnbarId, PM.ProductId);
                                }
                            }
                            #endregion
                        }
                    }
                    #endregion
                    #region Regular
                    else
                    {
                        // Regular path with the barcode reader setting off: the whole text is
                        // searched as main code, alternative code and unit code, with no layout
                        // tests and no receipt handling.
                        PM = m_ProductDA.GetSimpleByCode(strEditValue1);
                        if (PM == null)
                        {
                            // m_ProductCodeDA is created here if it does not exist yet, before the
                            // alternative-code lookup uses it.
                            if(m_ProductCodeDA == null)
                            {
                                m_ProductCodeDA = new MODEL.DA.ProductCodeDA();
                            }
                            MODEL.DATA.ProductCodeDATA PCM = m_ProductCodeDA.GetByCode(strEditValue1);
                            // A null record or a ProductId of 0 both count as a miss and move on
                            // to the unit-code table.
                            if (PCM == null || PCM.ProductId == 0)
                            {
                                pUM = m_Pro_UOMDA.GetByCode(strEditValue1);
                                // A null record or a Pro_UOMId of 0 means the code is unknown in
                                // all three tables.
                                if (pUM == null || pUM.Pro_UOMId == 0)
                                {
                                    // Beep per host setting, with any sound error ignored.
                                    if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "SystemBeep"))
                                    {
                                        try
                                        {
                                            Player.SoundLocation = System.Windows.Forms.Application.StartupPath + "\\urgent.wav";
                                            Player.Play();
                                        }
                                        catch (Exception Err) { }
                                    }
                                    // Only installs whose _Kit has "SubServer" past its first
                                    // character skip the define offer.
                                    if (SplashForm._Kit.IndexOf("SubServer") <= 0)
                                    {
                                        if (HomePageForm.CurrentUser_Data.NewProduct1 || HomePageForm.CurrentUser_Data.SuperVisor)
                                        {
                                            // The offer needs NewProduct1 or SuperVisor rights and
                                            // the ShowNewProductInInvoice setting.
                                            if (m_SoftwareSettingDA.GetBoolByName("ShowNewProductInInvoice"))
                                            {
                                                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nکد وارد شده در لیست کالاها موجود نمی باشد . \nآیا می خواهید این کد را تعریف نمایید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                                {
                                                    ProductQuikeDefineForm PQDFrm = new ProductQuikeDefineForm(strEditValue1);
                                                    // A new product is loaded and the lists refreshed
                                                    // only on OK with a positive Product_AnbarId; the
                                                    // return after the offer leaves the grid unchanged.
                                                    if (PQDFrm.ShowDialog() == DialogResult.OK && PQDFrm.Product_AnbarId > 0)
                                                    {
                                                        PAM = m_Product_AnbarDA.GetByIdByDapper(PQDFrm.Product_AnbarId);
                                                        RefreshNewModeProductListInRepositoryProductId();
                                                    }
                                                }
                                                return;
                                            }
                                        }
                                        // Not-found box when rights or the setting rule out the
                                        // offer.
                                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                        return;
                                    }
                                    // Not-found box when _Kit rules out the offer.
                                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                    return;
                                }
                                else
                                {
                                    // AnbarId is looked up for the unit's product, and pUM keeps
                                    // the unit's factor and price for the insert step.
                                    int intAnbarId1 = m_ProductDA.GetAnbarIdByProductId(pUM.ProductId);
                                    PAM = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(intAnbarId1, pUM.ProductId);
                                }
                            }
                            else
                            {
                                // The alternative-code record gives the AnbarId, and the scanned
                                // code becomes the row's ProductCode.
                                PAM = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(PCM.AnbarId, PCM.ProductId);
                                PAM.TheProduct.ProductCode = strEditValue1;
                            }
                        }
                        else
                        {
                            // The whole text is a main product code, loaded under the product's
                            // own AnbarId.
                            PAM = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(PM.AnbarId, PM.ProductId);
                        }
                    }
                    #endregion

                    #region Insert IN Grid
                    // Any raised receipt flag means rows were already added above, so this step
                    // adds a single row only while all six flags are false.
                    if (!_HasTajmiDIGI && !_HasTajmiDIBAL && !_HasTajmiLSG && !_HasTajmiRadin && !_HasTajmiDIGI_MizanNet && !_HazGhabzJamFlagCode)
                    {
                        // Defaults: the product's own unit, a factor of 1 and no sale-price
                        // override.
                        int UOMId = PAM.TheProduct.UOMId;
                        decimal intUOMConvertionFactor = 1;
                        decimal decNewSalePrice = default(decimal);

                        bool hasNewSalePrice = false;
                        // A positive pUM.UOMId marks a hit from a unit-code lookup; that unit, its
                        // ConvertionFactor and its SalePrice then replace the defaults. Example: a
                        // unit code with factor 12 and price 50000 passes UOMId of that unit, 12
                        // and 50000, with hasNewSalePrice true.
                        if (pUM.UOMId > 0)
                        {
                            UOMId = pUM.UOMId;
                            intUOMConvertionFactor = pUM.ConvertionFactor;
                            hasNewSalePrice = true;
                            decNewSalePrice = pUM.SalePrice;
                        }

                        // The scanned text is passed as the code, not the product's stored code,
                        // along with the ISACO flag and the unit values; the remaining arguments
                        // stay false or 0, as on the ISACO path.
                        insertProductIntoGridview(PAM, UOMId, intUOMConvertionFactor, strEditValue1, hasFlagBarCodeFromIsaco, false, 0, false, 0, hasNewSalePrice, decNewSalePrice);

                        // Called after every single-row insert, matching the ISACO path, once the
                        // row is in the grid.
                        SelectActiveRowAndColumn();
                    }
                    #endregion
                }
            }
        }
        #endregion
    }
}
