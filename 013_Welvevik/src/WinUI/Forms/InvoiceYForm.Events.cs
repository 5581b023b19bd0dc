/*
 * Turns a code typed or scanned into the invoice grid's product-code cell into one or more grid
 * rows, and maps a few function keys to search and specification actions. On Enter, the code is
 * classified by length, prefix and the form's barcode options: a prefixed 13-character form, a
 * scale label whose two-character flag marks weight or count, an aggregated receipt from a DIGI
 * MizanNet, Radin, Radin MKII, DIBAL or LSG scale, or a plain product code. Receipt paths insert a
 * batch of rows through the InsertProductsInGridX methods and set one of the _HasTajmi flags.
 * Plain paths resolve one Product_AnbarDATA through a product-code, alternate-code, unit-code
 * fallback chain. The flags are reset at the start of each Enter and decide at the end whether
 * that single product is validated and inserted.
 */
using Welvevik.MODEL.DATA;
using System;
using System.Drawing.Text;
using System.Management;
using System.Windows.Forms;
using Welvevik.MODEL.DA;
using System.Net;
using System.Net.NetworkInformation;
using DevExpress.XtraEditors;
using DevExpress.Utils;

namespace Welvevik.WinUI.Forms {
    public partial class InvoiceYForm : MySimpleBasedSizableForm {

        #region Event Handler
        /// <summary>
        /// Runs on every key pressed in the product-code cell editor. Insert, Delete and F5 are
        /// tested with independent ifs and none of them returns, so each acts before the sender
        /// check and the Enter handling below. Only Enter (Keys.Return) reaches the code lookup,
        /// and only when the sender is a TextEdit.
        /// </summary>
        private void repositoryItemTextEdit_ProductCode_KeyDown(object sender, KeyEventArgs e) {
            // Insert opens the product search through SearchByAllProductCodeList, whatever text is
            // currently in the cell.
            if (e.KeyCode == Keys.Insert) {
                SearchByAllProductCodeList();
            }
            // Setting Handled on Delete tells WinForms the key was dealt with, so the editor's own
            // default processing of that key is suppressed; nothing else happens for Delete in
            // this handler.
            if (e.KeyCode == Keys.Delete) {
                e.Handled = true;
            }
            // F5 calls ChangeSpecification. As with Insert, the handler then carries on, but no
            // later branch reacts to F5.
            if (e.KeyCode == Keys.F5) {
                ChangeSpecification();
            }

            // The pattern match both checks and casts the sender. If the event came from anything
            // other than a DevExpress TextEdit, the handler stops here, after the function-key
            // actions above have already run.
            if (!(sender is DevExpress.XtraEditors.TextEdit txtbx))
                return;

            // Only Enter continues past this point; for any other key the handler simply ends.
            if (e.KeyCode == Keys.Return) {

                // Convert.ToString turns a null EditValue into an empty string, so an empty or
                // cleared cell ends the handler without a lookup or a message.
                if (Convert.ToString(txtbx.EditValue) == "") return;

                // Reads the model object behind the focused grid row. The as-cast gives null when
                // the row object is not an InvoiceYItemGrid_DapperDATA.
                Welvevik.MODEL.DapperDATA.InvoiceYItemGrid_DapperDATA invoiceYItem = gridView1.GetRow(gridView1.FocusedRowHandle) as Welvevik.MODEL.DapperDATA.InvoiceYItemGrid_DapperDATA;
                // A row that already carries a product (ProductId above zero) keeps it, and
                // pressing Enter there does nothing, so scanned codes are only resolved into a row
                // without a product. A null row or a ProductId of zero lets the lookup continue.
                if (invoiceYItem != null && invoiceYItem.ProductId > 0) return;

                // The whole lookup is gated on DontShowSearchProduct. When it is false, Enter with
                // a code in an empty row leaves the handler without resolving anything and without
                // marking the key handled.
                if (DontShowSearchProduct) {

                    // Marked handled before any lookup, so the Enter key is consumed even when a
                    // later branch returns with a message.
                    e.Handled = true;
                    // Every comparison, substring and lookup below works on this processed text,
                    // not on the raw EditValue. Its length decides which barcode layouts are
                    // tried.
                    string stringCode = SafeFarsiStr(Convert.ToString(txtbx.EditValue));

                    // These start as freshly constructed instances, so branches that never assign
                    // them still leave non-null objects. The unit-of-measure test near the end
                    // reads pro_UOMDATA.UOMId whether or not a unit code was looked up.
                    Product_AnbarDATA product_AnbarDATA = new Product_AnbarDATA();
                    ProductData productData = new ProductData();
                    Pro_UOMDATA pro_UOMDATA = new Pro_UOMDATA();
                    // The batch flags are cleared on every Enter. A receipt branch sets one of
                    // them after inserting its rows. The final block validates and inserts the
                    // single product_AnbarDATA only when all of them are still false, so a batch
                    // scan does not also add a single product row.
                    _HasTajmiDIGI = false;
                    _HasTajmiDIBAL = false;
                    _HasTajmiLSG = false;
                    _HasTajmiDIGI_MizanNet = false;
                    _HasTajmiRadin = false;
                    _HazGhabzJamFlagCode = false;

                    // Passed to insertProductIntoGridview. It becomes true only in the scale-label
                    // branch, when the five-character key failed but the whole scanned code
                    // matched a product directly.
                    bool sameProduct = false;
                    // With the reader option off, the code skips every length and prefix rule and
                    // goes straight to the plain lookup in the else at the end of this if.
                    if (UseBarCodeReader) {
                        if (!_HazGhabzJamFlagCode) {
                            // Codes under 12 characters are never treated as structured barcodes;
                            // they take the plain lookup in the matching else. From 12 characters
                            // on, prefix and flag checks decide the layout.
                            if (stringCode.Length >= 12) {
                                // The length test must come first because Substring(0, 3) and
                                // Substring(3, 10) need at least 13 characters. The prefix is
                                // compared after ToUpper, so ]c1 matches as well as ]C1. For
                                // example, a 15-character code starting with one of the two
                                // prefixes yields the ten characters at positions 3 to 12 as the
                                // product code, and the characters after position 12 are ignored.
                                if (stringCode.Length >= 13 && (stringCode.Substring(0, 3).ToUpper() == "]C1" || stringCode.Substring(0, 3).ToUpper() == "چژ1")) {
                                    string productcode = stringCode.Substring(3, 10);
                                    // Only the product table is consulted for this layout. There
                                    // is no alternate-code or unit-code fallback, and an unknown
                                    // code gets its own message instead of the beep and
                                    // quick-define flow.
                                    productData = m_ProductDA.GetSimpleByCode(productcode);
                                    
                                        if (productData != null) {
                                            product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(productData.AnbarId, productData.ProductId);
                                            // The scanned ten-character code overwrites the code
                                            // on the loaded product record, so the grid row shows
                                            // what was scanned. This requires
                                            // GetByAnbarIdProductIdByDapper to return an object
                                            // with TheProduct filled in.
                                            product_AnbarDATA.TheProduct.ProductCode = productcode;
                                            // Inserted with the product's base unit, conversion
                                            // factor 1 and no unit sale price, because this layout
                                            // never looks up a unit code; sameProduct is still
                                            // false here.
                                            insertProductIntoGridview(product_AnbarDATA, product_AnbarDATA.TheProduct.UOMId, 1, productcode, sameProduct, false, 0, false, 0, false, 0, null);
                                            SelectActiveRowAndColumn();
                                        } else {
                                            XtraMessageBox.Show(this, "کاربر گرامی : \n\nکد وارد شده بعنوان بارکد ایساکویی می باشد و در لیست کالاها تعریف نشده است");
                                        }
                                    
                                    // Returns whether or not the product was found, so this layout
                                    // never reaches the common active-product and Model checks at
                                    // the end of the method.
                                    return;
                                } else if (UseDijiBarCode) {
                                    // The first two characters are the label flag, and either the
                                    // weight flag or the count flag selects this branch. If
                                    // neither matches, the receipt-aggregation options are tried
                                    // next, and if none of those is enabled the plain lookup runs.
                                    if (stringCode.Substring(0, 2) == VaznFlagCode || stringCode.Substring(0, 2) == FewFlagCode) {
                                        // For a label laid out as FF12345..., with FF equal to one
                                        // of the flags, the product key is 12345, the five
                                        // characters at positions 2 to 6. The rest of the label is
                                        // not read on this path.
                                        productData = m_ProductDA.GetSimpleByCode(stringCode.Substring(2, 5));
                                        if (productData == null) {
                                            // This fallback runs when the five-character key is
                                            // not a product code, and tries the whole scanned text
                                            // as an ordinary code. A hit here is the one place
                                            // sameProduct becomes true.
                                            productData = m_ProductDA.GetSimpleByCode(stringCode);
                                            if (productData == null) {
                                                // The second fallback looks up the five-character
                                                // key in the alternate product-code table. A null
                                                // result and a row with ProductId 0 both count as
                                                // not found.
                                                ProductCodeDATA _PCoDATA = m_ProductCodeDA.GetByCode(stringCode.Substring(2, 5));
                                                if (_PCoDATA == null || _PCoDATA.ProductId == 0) {
                                                    // The last fallback is the unit-of-measure code
                                                    // table, keyed by the whole scanned text rather than
                                                    // the five-character part. A hit here carries the
                                                    // unit, conversion factor and unit price that the
                                                    // final block passes on.
                                                    pro_UOMDATA = m_Pro_UOMDA.GetByCode(stringCode);
                                                    if (pro_UOMDATA == null || pro_UOMDATA.Pro_UOMId == 0) {
                                                        // This per-computer setting is looked up by the
                                                        // trimmed, lower-cased host name. When it is true,
                                                        // an audible alert is played before any message
                                                        // appears.
                                                        if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SystemBeep")) {
                                                            try {
                                                                // The sound file is expected in the application's
                                                                // startup folder. Any exception from setting or
                                                                // playing it is caught and discarded, so a missing
                                                                // or unplayable file does not stop the not-found
                                                                // handling.
                                                                Player.SoundLocation = Application.StartupPath + "\\urgent.wav";
                                                                Player.Play();
                                                            } catch (Exception) {
                                                            }
                                                        }

                                                        // The quick-define offer is skipped when the kit
                                                        // text contains SubServer at a position above zero.
                                                        // IndexOf returns -1 when the text is absent, and
                                                        // that passes this test.
                                                        if (SplashForm._Kit.IndexOf("SubServer") <= 0) {
                                                            // Only users with the NewProduct1 right, or
                                                            // supervisors, are offered the chance to define the
                                                            // missing code. Other users fall through to the
                                                            // plain not-found message.
                                                            if (HomePageForm.CurrentUser_Data.NewProduct1 || HomePageForm.CurrentUser_Data.SuperVisor) {
                                                                // When the ShowNewProductInInvoice setting is off,
                                                                // the user also falls through to the not-found
                                                                // message.
                                                                if (m_SoftwareSettingDA.GetBoolByName("ShowNewProductInInvoice")) {
                                                                    if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nکد وارد شده در لیست کالاها موجود نمی باشد . \nآیا می خواهید این کد را تعریف نمایید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes) {
                                                                        // The dialog is seeded with the five-character key
                                                                        // rather than the full label, matching the key used
                                                                        // for the first product lookup.
                                                                        ProductQuikeDefineForm frm = new ProductQuikeDefineForm(stringCode.Substring(2, 5));
                                                                        if (frm.ShowDialog() == DialogResult.OK) {
                                                                            // A Product_AnbarId of zero after OK means nothing
                                                                            // usable came back, and the product list is left as
                                                                            // it is.
                                                                            if (frm.Product_AnbarId > 0) {
                                                                                product_AnbarDATA = m_Product_AnbarDA.GetByIdByDapper(frm.Product_AnbarId);
                                                                                // The grid's product lookup list is reloaded so the
                                                                                // new product can be picked. In edit mode the reload
                                                                                // is scoped to the current invoice's InvoiceId.
                                                                                if (NewMode) {
                                                                                    RefreshNewModeProductListInRepositoryProductId();
                                                                                } else {
                                                                                    RefreshEditModeProductListInRepositoryProductId(my_InvoiceDATA.InvoiceId);
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                    // Returns whatever the user answered, so the
                                                                    // not-found message below is not shown once the
                                                                    // offer was made. The product loaded after a
                                                                    // successful definition is not inserted into the
                                                                    // grid by this handler.
                                                                    return;
                                                                }
                                                            }

                                                        }
                                                        // This message is reached when no quick-define offer
                                                        // was made: the kit test, the user's rights or the
                                                        // setting ruled it out.
                                                        XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                                        return;
                                                    } else {
                                                        // A unit code carries only the ProductId, so the
                                                        // product's warehouse is fetched separately before
                                                        // the product-warehouse record is loaded.
                                                        // pro_UOMDATA keeps the matched unit for the final
                                                        // block.
                                                        int anbarId = m_ProductDA.GetAnbarIdByProductId(pro_UOMDATA.ProductId);
                                                        product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(anbarId, pro_UOMDATA.ProductId);
                                                    }
                                                } else {
                                                    // An alternate-code row already names both the
                                                    // warehouse and the product, so no separate
                                                    // warehouse lookup is needed.
                                                    product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(_PCoDATA.AnbarId, _PCoDATA.ProductId);
                                                    // The five-character key replaces the product's own
                                                    // code on the loaded record, so the row shows the
                                                    // code that was scanned.
                                                    product_AnbarDATA.TheProduct.ProductCode = stringCode.Substring(2, 5);
                                                }
                                            } else {
                                                // The whole label is a product's own code. The
                                                // record is loaded from that product's AnbarId and
                                                // ProductId, and sameProduct passes this case on to
                                                // insertProductIntoGridview.
                                                sameProduct = true;
                                                product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(productData.AnbarId, productData.ProductId);
                                            }
                                        } else {
                                            // This is a direct hit on the five-character key, and
                                            // the product's own code is kept unchanged.
                                            product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(productData.AnbarId, productData.ProductId);
                                        }
                                    } else if (UseTajmiOfDIGI || UseTajmiOfDIBAL || UseTajmiOfLSG || UseTajmiOfRadin) {
                                        // DIGI handling needs DIGI on, Radin off, and a prefix
                                        // that is neither the DIBAL nor the LSG flag. When DIGI
                                        // and Radin are both on, neither this branch nor the Radin
                                        // branch applies, and codes without a DIBAL or LSG flag
                                        // fall to the plain lookup.
                                        if (UseTajmiOfDIGI && !UseTajmiOfRadin && stringCode.Substring(0, 2) != DIBALJamFlagCode && stringCode.Substring(0, 2) != LSGJamFlagCode) {

                                            //--------- Check MizanNet Receiption
                                            bool CheckMizanNet = false;
                                            // The MizanNet scale list is loaded on every scan. The
                                            // code is treated as a MizanNet receipt only when its
                                            // first two characters equal some scale's ID as text.
                                            System.Collections.Generic.IList<Welvevik.MODEL.DTO.ScaleDTO> mizanNetScaleListDTO = m_MizanNetScaleDA.FindDTO("");
                                            for (int i = 0; i < mizanNetScaleListDTO.Count; i++) {
                                                // This is a string comparison. ScaleID 12 matches a
                                                // code starting with 12, while a single-digit ID
                                                // such as 7 gives the text 7 and never equals a
                                                // two-character prefix.
                                                if (stringCode.Substring(0, 2) == mizanNetScaleListDTO[i].ScaleID.ToString()) {
                                                    CheckMizanNet = true;
                                                    break;
                                                }
                                            }

                                            if (CheckMizanNet) {
                                                // A code starting 1200345 gives scale 12 (positions
                                                // 0 and 1) and receipt 345 (positions 2 to 6). Both
                                                // values are stored in fields on the form, so other
                                                // methods of the form can read them after this call.
                                                _ScaleNO_MizanNet = Convert.ToInt32(stringCode.Substring(0, 2));
                                                _RecieptNO_MizanNet = Convert.ToInt32(stringCode.Substring(2, 5));
                                                try {
                                                    // The receipt header with its detail lines is
                                                    // fetched by scale and receipt number. The try
                                                    // covers this fetch and the insert, so their
                                                    // exceptions end in a plain message and a return.
                                                    MizanNetTotalDATA _MizanTotal = m_MizanNetTotalDA.GetByScaleID_RecieptNo(_ScaleNO_MizanNet, _RecieptNO_MizanNet);
                                                    if (_MizanTotal != null) {
                                                        // Rows are inserted at the focused row only when the
                                                        // receipt has detail lines. A receipt that is found
                                                        // but has no lines inserts nothing, shows no
                                                        // message, and leaves the MizanNet flag false.
                                                        if (_MizanTotal.TheMizanNetDetail.Count > 0) {
                                                            InsertProductsInGridXFromDIGIMizanNetRecieption(gridView1.FocusedRowHandle, _MizanTotal);
                                                            _HasTajmiDIGI_MizanNet = true;
                                                        }
                                                    } else {
                                                        // A receipt missing from the scale sales table stops
                                                        // the scan with a stop message.
                                                        XtraMessageBox.Show(this, "کاربر گرامی : \n\nاین فاکتور در جدول فروش ترازو یافت نشد .\nدقت نمایید که تاریخ کامپیوتر و تاریخ ترازو با هم برابر باشد\nو کنترل نمایید که سرویس میزان نت اجرا شده باشد .", " ", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                                        return;
                                                    }


                                                } catch (Exception excep) {
                                                    // Any exception from the fetch or the insert is
                                                    // reported by its message only, and the scan is
                                                    // abandoned.
                                                    XtraMessageBox.Show(excep.Message);
                                                    return;
                                                }
                                            } else {
                                                // A DIGI-mode code that matches no MizanNet scale is
                                                // treated as an ordinary code: product code, then
                                                // alternate code, then unit code, each keyed by the
                                                // whole text.
                                                productData = m_ProductDA.GetSimpleByCode(stringCode);
                                                if (productData == null) {
                                                    ProductCodeDATA _PCoDATA = m_ProductCodeDA.GetByCode(stringCode);
                                                    if (_PCoDATA == null || _PCoDATA.ProductId == 0) {
                                                        pro_UOMDATA = m_Pro_UOMDA.GetByCode(stringCode);
                                                        if (pro_UOMDATA == null || pro_UOMDATA.Pro_UOMId == 0) {
                                                            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SystemBeep")) {
                                                                try {
                                                                    Player.SoundLocation = Application.StartupPath + "\\urgent.wav";
                                                                    Player.Play();
                                                                } catch (Exception) {
                                                                }
                                                            }

                                                            // This is the same quick-define gate as in the
                                                            // scale-label branch, here applied to a whole-code
                                                            // miss under DIGI aggregation.
                                                            if (SplashForm._Kit.IndexOf("SubServer") <= 0) {
                                                                if (HomePageForm.CurrentUser_Data.NewProduct1 || HomePageForm.CurrentUser_Data.SuperVisor) {
                                                                    if (m_SoftwareSettingDA.GetBoolByName("ShowNewProductInInvoice")) {
                                                                        if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nکد وارد شده در لیست کالاها موجود نمی باشد . \nآیا می خواهید این کد را تعریف نمایید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes) {
                                                                            // Unlike the scale-label branch, this dialog
                                                                            // receives the whole scanned text.
                                                                            ProductQuikeDefineForm frm = new ProductQuikeDefineForm(stringCode);
                                                                            if (frm.ShowDialog() == DialogResult.OK) {
                                                                                if (frm.Product_AnbarId > 0) {
                                                                                    product_AnbarDATA = m_Product_AnbarDA.GetByIdByDapper(frm.Product_AnbarId);
                                                                                    if (NewMode) {
                                                                                        RefreshNewModeProductListInRepositoryProductId();
                                                                                    } else {
                                                                                        RefreshEditModeProductListInRepositoryProductId(my_InvoiceDATA.InvoiceId);
                                                                                    }
                                                                                }
                                                                            }
                                                                        }
                                                                        return;
                                                                    }
                                                                }

                                                            }
                                                            XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                                            return;
                                                        } else {
                                                            int anbarId = m_ProductDA.GetAnbarIdByProductId(pro_UOMDATA.ProductId);
                                                            product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(anbarId, pro_UOMDATA.ProductId);
                                                        }
                                                    } else {
                                                        product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(_PCoDATA.AnbarId, _PCoDATA.ProductId);
                                                        product_AnbarDATA.TheProduct.ProductCode = stringCode;
                                                    }
                                                } else {
                                                    product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(productData.AnbarId, productData.ProductId);
                                                }
                                            }
                                        } else if (!UseTajmiOfDIGI && UseTajmiOfRadin && stringCode.Substring(0, 2) != DIBALJamFlagCode && stringCode.Substring(0, 2) != LSGJamFlagCode && stringCode.Length >= 15) {
                                            // When RADINOfflineJustTotalPrice is set, the whole
                                            // code is handed to InsertToGridxFromRADINOffline. The
                                            // handler then returns without setting any batch flag
                                            // or consulting the scale lists.
                                            if (m_SoftwareSettingDA.GetBoolByName("RADINOfflineJustTotalPrice")) {
                                                InsertToGridxFromRADINOffline(stringCode);
                                                return;
                                            }

                                            bool CheckRadins = false;
                                            bool CheckRadinMKII = false;

                                            // Two lists are read from the Radin scale table:
                                            // classic scales (Model 0, with null treated as 0 by
                                            // ISNULL) and MKII scales (Model 1). The filters are
                                            // SQL fragments passed to FindDTO.
                                            System.Collections.Generic.List<Welvevik.MODEL.DTO.RadinScaleDTO> _RadinScaleList_Radin = m_RadinScaleDA.FindDTO(" Where ISNULL(Model,0)= 0 ");
                                            System.Collections.Generic.List<Welvevik.MODEL.DTO.RadinScaleDTO> _RadinScaleList_Radin_MKII = m_RadinScaleDA.FindDTO(" Where ISNULL(Model,0)= 1 ");

                                            // Workstation numbers are compared as integers, so a
                                            // code ending in 05 matches workstation 5.
                                            for (int i = 0; i < _RadinScaleList_Radin.Count; i++) {
                                                if (Convert.ToInt32(stringCode.Substring(13, 2)) == _RadinScaleList_Radin[i].Workstation_number) {
                                                    CheckRadins = true;
                                                    break;
                                                }
                                            }

                                            // The MKII list is searched only when no classic scale
                                            // matched, so a workstation number present in both
                                            // lists is handled as classic.
                                            if (!CheckRadins) {
                                                for (int i = 0; i < _RadinScaleList_Radin_MKII.Count; i++) {
                                                    if (Convert.ToInt32(stringCode.Substring(13, 2)) == _RadinScaleList_Radin_MKII[i].Workstation_number) {
                                                        CheckRadinMKII = true;
                                                        break;
                                                    }
                                                }
                                            }

                                            if (CheckRadins) {
                                                ReceiptHeaderDA _ReceiptHeaderDA = new Welvevik.MODEL.DA.ReceiptHeaderDA();
                                                // For the 15-character code 123456700420105, the
                                                // serial is 1234567 (positions 0 to 6), the receipt
                                                // is 42 (positions 7 to 10) and the workstation is 5
                                                // (positions 13 and 14); positions 11 and 12 are not
                                                // read.
                                                _Serial_noInRadin = Convert.ToInt32(stringCode.Substring(0, 7));
                                                _Receipt_noInRadin = Convert.ToInt32(stringCode.Substring(7, 4));
                                                _Workstation_number = Convert.ToInt32(stringCode.Substring(13, 2));

                                                try {

                                                    // The list of Radin receipts already added is
                                                    // created on first use and kept on the form.
                                                    // Duplicate detection therefore spans every scan
                                                    // made while this form instance lives.
                                                    if (RepeatedRadinInvoiceList == null) {
                                                        RepeatedRadinInvoiceList = new System.Collections.Generic.List<Welvevik.MODEL.DTO.RepeatedRadinInvoiceDTO>();
                                                    }

                                                    // The header and its detail lines are looked up by
                                                    // serial, receipt and workstation together.
                                                    Welvevik.MODEL.DATA.ReceiptHeaderDATA _ReceiptHeaderDATA = _ReceiptHeaderDA.GetByReceipt_no_Serial_no(_Serial_noInRadin, _Receipt_noInRadin, _Workstation_number);
                                                    // With DontAllowRepeatedRadinInvoice off, the
                                                    // receipt is inserted without the existence,
                                                    // emptiness, BeforeScaned or duplicate checks, and
                                                    // it is still added to the repeated list.
                                                    if (!m_SoftwareSettingDA.GetBoolByName("DontAllowRepeatedRadinInvoice")) {
                                                        InsertProductsInGridXFromRadinRecieption(gridView1.FocusedRowHandle, _ReceiptHeaderDATA);
                                                        _HasTajmiRadin = true;
                                                        Welvevik.MODEL.DTO.RepeatedRadinInvoiceDTO _RepeatedRadinInvoiceDTO = new Welvevik.MODEL.DTO.RepeatedRadinInvoiceDTO();
                                                        _RepeatedRadinInvoiceDTO.Serial_noInRadin = _Serial_noInRadin;
                                                        _RepeatedRadinInvoiceDTO.Receipt_noInRadin = _Receipt_noInRadin;
                                                        _RepeatedRadinInvoiceDTO.Workstation_number = _Workstation_number;
                                                        // Recording serial, receipt and workstation here
                                                        // lets the duplicate check recognise this receipt if
                                                        // the setting is on for a later scan in the same
                                                        // form; the setting is read again on every scan.
                                                        RepeatedRadinInvoiceList.Add(_RepeatedRadinInvoiceDTO);
                                                    } else if (_ReceiptHeaderDATA != null) {
                                                        if (_ReceiptHeaderDATA.TheReceiptDetail.Count > 0) {
                                                            if (!_ReceiptHeaderDATA.BeforeScaned) {
                                                                bool _FindThisInvoice = false;
                                                                // A receipt counts as repeated only when all three
                                                                // numbers match an earlier entry. Two receipts that
                                                                // share serial and receipt number but come from
                                                                // different workstations are both accepted.
                                                                for (int i = 0; i < RepeatedRadinInvoiceList.Count; i++) {
                                                                    if (_Serial_noInRadin == RepeatedRadinInvoiceList[i].Serial_noInRadin &&
                                                                        _Receipt_noInRadin == RepeatedRadinInvoiceList[i].Receipt_noInRadin &&
                                                                        _Workstation_number == RepeatedRadinInvoiceList[i].Workstation_number) {
                                                                        _FindThisInvoice = true;
                                                                        break;
                                                                    }
                                                                }

                                                                // A receipt not seen before is inserted at the
                                                                // focused row and recorded, so a second scan of it
                                                                // in this form is refused.
                                                                if (!_FindThisInvoice) {
                                                                    InsertProductsInGridXFromRadinRecieption(gridView1.FocusedRowHandle, _ReceiptHeaderDATA);

                                                                    _HasTajmiRadin = true;
                                                                    Welvevik.MODEL.DTO.RepeatedRadinInvoiceDTO _RepeatedRadinInvoiceDTO = new Welvevik.MODEL.DTO.RepeatedRadinInvoiceDTO();
                                                                    _RepeatedRadinInvoiceDTO.Serial_noInRadin = _Serial_noInRadin;
                                                                    _RepeatedRadinInvoiceDTO.Receipt_noInRadin = _Receipt_noInRadin;
                                                                    _RepeatedRadinInvoiceDTO.Workstation_number = _Workstation_number;
                                                                    RepeatedRadinInvoiceList.Add(_RepeatedRadinInvoiceDTO);
                                                                } else {
                                                                    // This is the refusal for a receipt already added in
                                                                    // this form. The same message is used below for a
                                                                    // receipt the header marks as BeforeScaned.
                                                                    XtraMessageBox.Show(this, "کاربر گرامی : \n\nاین فاکتور قبلا ثبت شده است .\nنمی توانید فاکتور تکراری ثبت نمایید .", " ", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                                                    return;
                                                                }
                                                            } else {
                                                                XtraMessageBox.Show(this, "کاربر گرامی : \n\nاین فاکتور قبلا ثبت شده است .\nنمی توانید فاکتور تکراری ثبت نمایید .", " ", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                                                return;
                                                            }
                                                        } else {
                                                            // The receipt was found but has no detail lines.
                                                            XtraMessageBox.Show(this, "کاربر گرامی : \n\nاقلام فاکتور خالی است .", " ", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                                            return;
                                                        }
                                                    } else {
                                                        // No receipt header exists for these three numbers.
                                                        XtraMessageBox.Show(this, "کاربر گرامی : \n\nاین فاکتور در جدول فروش ترازو یافت نشد .\nدقت نمایید که تاریخ کامپیوتر و تاریخ ترازو با هم برابر باشد\nو کنترل نمایید که نرم افزار واسط اجرا شده باشد .", " ", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                                        return;
                                                    }


                                                } catch (Exception excep) {
                                                    XtraMessageBox.Show(excep.Message);
                                                    return;
                                                }
                                            } else if (CheckRadinMKII) {
                                                ReceiptHeaderDA _ReceiptHeaderDA = new Welvevik.MODEL.DA.ReceiptHeaderDA();
                                                _Serial_noInRadin = Convert.ToInt32(stringCode.Substring(0, 7));
                                                _Receipt_noInRadin = Convert.ToInt32(stringCode.Substring(7, 4));

                                                try {
                                                    // The MKII header carries its own detail list type,
                                                    // which is inserted through the MKII-specific
                                                    // method.
                                                    Welvevik.MODEL.DATA.RadinScale_MKIIInvoiceHeaderDATA _RadinScale_MKIIInvoiceHeaderDATA = _ReceiptHeaderDA.GetByReceipt_no_Serial_no_MKII(_Serial_noInRadin, _Receipt_noInRadin);
                                                    if (_RadinScale_MKIIInvoiceHeaderDATA != null) {
                                                        // As with MizanNet, an MKII receipt with no detail
                                                        // lines inserts nothing and shows no message.
                                                        if (_RadinScale_MKIIInvoiceHeaderDATA.TheMKIIInvoiceDetailList.Count > 0) {
                                                            InsertProductsInGridXFromRadinMKIIRecieption(gridView1.FocusedRowHandle, _RadinScale_MKIIInvoiceHeaderDATA);
                                                            _HasTajmiRadin = true;
                                                        }
                                                    } else {
                                                        XtraMessageBox.Show("کاربر گرامی : \n\nاین فاکتور در جدول فروش ترازو یافت نشد .\nدقت نمایید که تاریخ کامپیوتر و تاریخ ترازو با هم برابر باشد\nو کنترل نمایید که نرم افزار واسط اجرا شده باشد .", " ", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                                        return;
                                                    }
                                                } catch (Exception excep) {
                                                    XtraMessageBox.Show(excep.Message);
                                                    return;
                                                }
                                            } else {
                                                // A Radin-length code whose workstation is in
                                                // neither list shows this warning and then still
                                                // goes through the ordinary product lookup with the
                                                // whole code, so it may end up inserted as a single
                                                // product.
                                                XtraMessageBox.Show(this, "کاربر گرامی : \n\nدر لیست ترازوهای تعریف شده رادین ، از مسیر پرونده/ ترازوی رادین ، شماره دستگاه ترازو را کنترل نمایید", " ", MessageBoxButtons.OK, MessageBoxIcon.Stop);

                                                productData = m_ProductDA.GetSimpleByCode(stringCode);
                                                if (productData == null) {
                                                    ProductCodeDATA _PCoDATA = m_ProductCodeDA.GetByCode(stringCode);
                                                    if (_PCoDATA == null || _PCoDATA.ProductId == 0) {
                                                        pro_UOMDATA = m_Pro_UOMDA.GetByCode(stringCode);
                                                        if (pro_UOMDATA == null || pro_UOMDATA.Pro_UOMId == 0) {
                                                            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SystemBeep")) {
                                                                try {
                                                                    Player.SoundLocation = Application.StartupPath + "\\urgent.wav";
                                                                    Player.Play();
                                                                } catch (Exception) {
                                                                }
                                                            }

                                                            if (SplashForm._Kit.IndexOf("SubServer") <= 0) {
                                                                if (HomePageForm.CurrentUser_Data.NewProduct1 || HomePageForm.CurrentUser_Data.SuperVisor) {
                                                                    if (m_SoftwareSettingDA.GetBoolByName("ShowNewProductInInvoice")) {
                                                                        if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nکد وارد شده در لیست کالاها موجود نمی باشد . \nآیا می خواهید این کد را تعریف نمایید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes) {
                                                                            ProductQuikeDefineForm frm = new ProductQuikeDefineForm(stringCode);
                                                                            if (frm.ShowDialog() == DialogResult.OK) {
                                                                                if (frm.Product_AnbarId > 0) {
                                                                                    product_AnbarDATA = m_Product_AnbarDA.GetByIdByDapper(frm.Product_AnbarId);
                                                                                    if (NewMode) {
                                                                                        RefreshNewModeProductListInRepositoryProductId();
                                                                                    } else {
                                                                                        RefreshEditModeProductListInRepositoryProductId(my_InvoiceDATA.InvoiceId);
                                                                                    }
                                                                                }
                                                                            }
                                                                        }
                                                                        return;
                                                                    }
                                                                }

                                                            }
                                                            XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                                            return;
                                                        } else {
                                                            int anbarId = m_ProductDA.GetAnbarIdByProductId(pro_UOMDATA.ProductId);
                                                            product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(anbarId, pro_UOMDATA.ProductId);
                                                        }
                                                    } else {
                                                        product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(_PCoDATA.AnbarId, _PCoDATA.ProductId);
                                                        product_AnbarDATA.TheProduct.ProductCode = stringCode;
                                                    }
                                                } else {
                                                    product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(productData.AnbarId, productData.ProductId);
                                                }
                                            }
                                        } else if (stringCode.Substring(0, 2) == DIBALJamFlagCode) {
                                            // The kit test is a plain substring search on
                                            // SplashForm._Kit, so the lower-case text dibal must
                                            // appear somewhere in it.
                                            if (SplashForm._Kit.IndexOf("dibal") >= 0) {
                                                // Today's date is converted to the Shamsi calendar
                                                // by m_CommonDA, and its first two characters are
                                                // dropped. The remainder is passed as the date
                                                // argument of the DIBAL sales lookup.
                                                string _Cdate = m_CommonDA.MiladiToShamsi(DateTime.Now).Substring(2);
                                                try {
                                                    // The receipt number is read from characters 11-14
                                                    // and the scale number from characters 15-17. Fewer
                                                    // than 18 characters throws here, caught below.
                                                    _RecieptNO = Convert.ToInt32(stringCode.Substring(11, 4));
                                                    _ScaleNO = Convert.ToInt32(stringCode.Substring(15, 3));
                                                    // The sales rows for this scale number, receipt
                                                    // number and date make up the batch.
                                                    System.Collections.Generic.IList<Welvevik.MODEL.DATA.DibalScaleSalesDATA> _DibalScaleSalesDATAList = m_DibalScaleSalesDA.GetByScalNoANDRecieptNo(_ScaleNO, _RecieptNO, _Cdate);
                                                    // An empty list means the receipt is not in the
                                                    // sales table, and the scan ends with a stop
                                                    // message.
                                                    if (_DibalScaleSalesDATAList.Count > 0) {
                                                        // The rows are inserted as one batch at the focused
                                                        // row, and the DIBAL flag then keeps the final
                                                        // single-product block from running.
                                                        InsertProductsInGridXFromDIBALRecieption(gridView1.FocusedRowHandle, _DibalScaleSalesDATAList);
                                                        _HasTajmiDIBAL = true;
                                                    } else {
                                                        XtraMessageBox.Show(this, "کاربر گرامی : \n\nاین فاکتور در جدول فروش ترازو یافت نشد .\nدقت نمایید که تاریخ کامپیوتر و تاریخ ترازو با هم برابر باشد\nو همچنین شماره ترازو در نرم افزار واسط و ترازو همسان تعریف شده باشد\nسه رقم آخر بارکد انتهایی ترازو ، همان شماره ترازو می باشد\nو چهار رقم قبل از شماره ترازو ، همان شماره رسید می باشد \n\nنکته : تعداد کل ارقام بارکد تجمیع 18 رقم باید باشد", " ", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                                        return;
                                                    }
                                                } catch (Exception excep) {
                                                    XtraMessageBox.Show(excep.Message);
                                                    return;
                                                }
                                            } else {
                                                XtraMessageBox.Show(this, "کاربر گرامی : \n\nجهت استفاده از خاصیت تجمیع و آنلاین ترازوی دیبال ، لطفا کیت مربوطه را از شرکت نمونه سامانه خریداری نمایید.", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                                return;
                                            }
                                        } else if (stringCode.Substring(0, 2) == LSGJamFlagCode) {
                                            if (SplashForm._Kit.IndexOf("SadrLSG") >= 0) {
                                                System.Collections.Generic.IList<Welvevik.MODEL.DATA.SADR_DetailDATA> _SADR_DetailDATA = m_SADR_DetailDA.GetByTotalBarcode(stringCode);
                                                if (_SADR_DetailDATA.Count > 0) {
                                                    // Returned rows are inserted as one batch at the
                                                    // focused row, and the LSG flag is set. No rows
                                                    // means the receipt is missing, and the scan ends
                                                    // with a stop message.
                                                    InsertProductsInGridXFromSADR_LSGScaleRecieption(gridView1.FocusedRowHandle, _SADR_DetailDATA);
                                                    _HasTajmiLSG = true;
                                                } else {
                                                    XtraMessageBox.Show(this, "کاربر گرامی : \n\nاین فاکتور در جدول فروش ترازو یافت نشد .\nدقت نمایید که نرم افزار واسط بر روی کامپیوتر سرور در حال اجرا باشد", " ", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                                    return;
                                                }
                                            } else {
                                                XtraMessageBox.Show(this, "کاربر گرامی : \n\nجهت استفاده از خاصیت تجمیع و آنلاین ترازوی LSG ، لطفا کیت مربوطه را از شرکت نمونه سامانه خریداری نمایید.", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                                return;
                                            }
                                        } else {
                                            // Aggregation is on, but the code fits none of the
                                            // receipt layouts above, including the case where DIGI
                                            // and Radin are both enabled. The ordinary three-stage
                                            // lookup runs on the whole code.
                                            productData = m_ProductDA.GetSimpleByCode(stringCode);
                                            if (productData == null) {
                                                ProductCodeDATA _PCoDATA = m_ProductCodeDA.GetByCode(stringCode);
                                                if (_PCoDATA == null || _PCoDATA.ProductId == 0) {
                                                    pro_UOMDATA = m_Pro_UOMDA.GetByCode(stringCode);
                                                    if (pro_UOMDATA == null || pro_UOMDATA.Pro_UOMId == 0) {
                                                        if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SystemBeep")) {
                                                            try {
                                                                Player.SoundLocation = Application.StartupPath + "\\urgent.wav";
                                                                Player.Play();
                                                            } catch (Exception) {
                                                            }
                                                        }

                                                        if (SplashForm._Kit.IndexOf("SubServer") <= 0) {
                                                            if (HomePageForm.CurrentUser_Data.NewProduct1 || HomePageForm.CurrentUser_Data.SuperVisor) {
                                                                if (m_SoftwareSettingDA.GetBoolByName("ShowNewProductInInvoice")) {
                                                                    if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nکد وارد شده در لیست کالاها موجود نمی باشد . \nآیا می خواهید این کد را تعریف نمایید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes) {
                                                                        ProductQuikeDefineForm frm = new ProductQuikeDefineForm(stringCode);
                                                                        if (frm.ShowDialog() == DialogResult.OK) {
                                                                            if (frm.Product_AnbarId > 0) {
                                                                                product_AnbarDATA = m_Product_AnbarDA.GetByIdByDapper(frm.Product_AnbarId);
                                                                                if (NewMode) {
                                                                                    RefreshNewModeProductListInRepositoryProductId();
                                                                                } else {
                                                                                    RefreshEditModeProductListInRepositoryProductId(my_InvoiceDATA.InvoiceId);
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                    return;
                                                                }
                                                            }

                                                        }
                                                        XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                                        return;
                                                    } else {
                                                        int anbarId = m_ProductDA.GetAnbarIdByProductId(pro_UOMDATA.ProductId);
                                                        product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(anbarId, pro_UOMDATA.ProductId);
                                                    }
                                                } else {
                                                    product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(_PCoDATA.AnbarId, _PCoDATA.ProductId);
                                                    product_AnbarDATA.TheProduct.ProductCode = stringCode;
                                                }
                                            } else {
                                                product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(productData.AnbarId, productData.ProductId);
                                            }
                                        }
                                    } else {
                                        // In scale-label mode, a prefix that is neither label flag
                                        // with no aggregation option enabled leads to the ordinary
                                        // lookup on the whole code.
                                        productData = m_ProductDA.GetSimpleByCode(stringCode);
                                        if (productData == null) {
                                            ProductCodeDATA _PCoDATA = m_ProductCodeDA.GetByCode(stringCode);
                                            if (_PCoDATA == null || _PCoDATA.ProductId == 0) {
                                                pro_UOMDATA = m_Pro_UOMDA.GetByCode(stringCode);
                                                if (pro_UOMDATA == null || pro_UOMDATA.Pro_UOMId == 0) {
                                                    if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SystemBeep")) {
                                                        try {
                                                            Player.SoundLocation = Application.StartupPath + "\\urgent.wav";
                                                            Player.Play();
                                                        } catch (Exception) {
                                                        }
                                                    }

                                                    if (SplashForm._Kit.IndexOf("SubServer") <= 0) {
                                                        if (HomePageForm.CurrentUser_Data.NewProduct1 || HomePageForm.CurrentUser_Data.SuperVisor) {
                                                            if (m_SoftwareSettingDA.GetBoolByName("ShowNewProductInInvoice")) {
                                                                if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nکد وارد شده در لیست کالاها موجود نمی باشد . \nآیا می خواهید این کد را تعریف نمایید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes) {
                                                                    ProductQuikeDefineForm frm = new ProductQuikeDefineForm(stringCode);
                                                                    if (frm.ShowDialog() == DialogResult.OK) {
                                                                        if (frm.Product_AnbarId > 0) {
                                                                            product_AnbarDATA = m_Product_AnbarDA.GetByIdByDapper(frm.Product_AnbarId);
                                                                            if (NewMode) {
                                                                                RefreshNewModeProductListInRepositoryProductId();
                                                                            } else {
                                                                                RefreshEditModeProductListInRepositoryProductId(my_InvoiceDATA.InvoiceId);
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                                return;
                                                            }
                                                        }

                                                    }
                                                    XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                                    return;
                                                } else {
                                                    int anbarId = m_ProductDA.GetAnbarIdByProductId(pro_UOMDATA.ProductId);
                                                    product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(anbarId, pro_UOMDATA.ProductId);
                                                }
                                            } else {
                                                product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(_PCoDATA.AnbarId, _PCoDATA.ProductId);
                                                product_AnbarDATA.TheProduct.ProductCode = stringCode;
                                            }
                                        } else {
                                            product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(productData.AnbarId, productData.ProductId);
                                        }
                                    }
                                } else {
                                    // When scale-label mode is off and the three-character prefix
                                    // did not match, the ordinary lookup runs on the whole code.
                                    productData = m_ProductDA.GetSimpleByCode(stringCode);
                                    if (productData == null) {
                                        ProductCodeDATA _PCoDATA = m_ProductCodeDA.GetByCode(stringCode);
                                        if (_PCoDATA == null || _PCoDATA.ProductId == 0) {
                                            pro_UOMDATA = m_Pro_UOMDA.GetByCode(stringCode);
                                            if (pro_UOMDATA == null || pro_UOMDATA.Pro_UOMId == 0) {
                                                if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SystemBeep")) {
                                                    try {
                                                        Player.SoundLocation = Application.StartupPath + "\\urgent.wav";
                                                        Player.Play();
                                                    } catch (Exception) {
                                                    }
                                                }

                                                if (SplashForm._Kit.IndexOf("SubServer") <= 0) {
                                                    if (HomePageForm.CurrentUser_Data.NewProduct1 || HomePageForm.CurrentUser_Data.SuperVisor) {
                                                        if (m_SoftwareSettingDA.GetBoolByName("ShowNewProductInInvoice")) {
                                                            if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nکد وارد شده در لیست کالاها موجود نمی باشد . \nآیا می خواهید این کد را تعریف نمایید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes) {
                                                                ProductQuikeDefineForm frm = new ProductQuikeDefineForm(stringCode);
                                                                if (frm.ShowDialog() == DialogResult.OK) {
                                                                    if (frm.Product_AnbarId > 0) {
                                                                        product_AnbarDATA = m_Product_AnbarDA.GetByIdByDapper(frm.Product_AnbarId);
                                                                        if (NewMode) {
                                                                            RefreshNewModeProductListInRepositoryProductId();
                                                                        } else {
                                                                            RefreshEditModeProductListInRepositoryProductId(my_InvoiceDATA.InvoiceId);
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                            return;
                                                        }
                                                    }

                                                }
                                                XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                                return;
                                            } else {
                                                int anbarId = m_ProductDA.GetAnbarIdByProductId(pro_UOMDATA.ProductId);
                                                product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(anbarId, pro_UOMDATA.ProductId);
                                            }
                                        } else {
                                            product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(_PCoDATA.AnbarId, _PCoDATA.ProductId);
                                            product_AnbarDATA.TheProduct.ProductCode = stringCode;
                                        }
                                    } else {
                                        product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(productData.AnbarId, productData.ProductId);
                                    }
                                }
                            } else {
                                // In reader mode, a code shorter than 12 characters gets the
                                // ordinary lookup on the whole code.
                                productData = m_ProductDA.GetSimpleByCode(stringCode);
                                if (productData == null) {
                                    ProductCodeDATA _PCoDATA = m_ProductCodeDA.GetByCode(stringCode);
                                    if (_PCoDATA == null || _PCoDATA.ProductId == 0) {
                                        pro_UOMDATA = m_Pro_UOMDA.GetByCode(stringCode);
                                        if (pro_UOMDATA == null || pro_UOMDATA.Pro_UOMId == 0) {
                                            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SystemBeep")) {
                                                try {
                                                    Player.SoundLocation = Application.StartupPath + "\\urgent.wav";
                                                    Player.Play();
                                                } catch (Exception) {
                                                }
                                            }

                                            // "code not found" is shown after the kit check, so on a
                                            // sub-server an unknown code is reported as well.
                                            if (SplashForm._Kit.IndexOf("SubServer") <= 0) {
                                                if (HomePageForm.CurrentUser_Data.NewProduct1 || HomePageForm.CurrentUser_Data.SuperVisor) {
                                                    if (m_SoftwareSettingDA.GetBoolByName("ShowNewProductInInvoice")) {
                                                        if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nکد وارد شده در لیست کالاها موجود نمی باشد . \nآیا می خواهید این کد را تعریف نمایید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes) {
                                                            ProductQuikeDefineForm frm = new ProductQuikeDefineForm(stringCode);
                                                            if (frm.ShowDialog() == DialogResult.OK) {
                                                                if (frm.Product_AnbarId > 0) {
                                                                    product_AnbarDATA = m_Product_AnbarDA.GetByIdByDapper(frm.Product_AnbarId);
                                                                    if (NewMode) {
                                                                        RefreshNewModeProductListInRepositoryProductId();
                                                                    } else {
                                                                        RefreshEditModeProductListInRepositoryProductId(my_InvoiceDATA.InvoiceId);
                                                                    }
                                                                }
                                                            }
                                                        }
                                                        return;
                                                    }
                                                }
                                            }

                                            XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                            return;
                                        } else {
                                            int anbarId = m_ProductDA.GetAnbarIdByProductId(pro_UOMDATA.ProductId);
                                            product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(anbarId, pro_UOMDATA.ProductId);
                                        }
                                    } else {
                                        product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(_PCoDATA.AnbarId, _PCoDATA.ProductId);
                                        product_AnbarDATA.TheProduct.ProductCode = stringCode;
                                    }
                                } else {
                                    product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(productData.AnbarId, productData.ProductId);
                                }
                            }
                        }
                    } else {
                        // With reader mode off, the same ordinary lookup is reached without any
                        // length or prefix test.
                        productData = m_ProductDA.GetSimpleByCode(stringCode);
                        if (productData == null) {
                            // Only this path creates m_ProductCodeDA when it is null; the other
                            // branches call it as it stands.
                            if (m_ProductCodeDA == null) {
                                m_ProductCodeDA = new ProductCodeDA();
                            }
                            // This path falls back to the alternate-code table and then the
                            // unit-code table, as the reader branches do.
                            ProductCodeDATA _PCoDATA = m_ProductCodeDA.GetByCode(stringCode);
                            if (_PCoDATA == null || _PCoDATA.ProductId == 0) {
                                pro_UOMDATA = m_Pro_UOMDA.GetByCode(stringCode);
                                if (pro_UOMDATA == null || pro_UOMDATA.Pro_UOMId == 0) {
                                    if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SystemBeep")) {
                                        try {
                                            Player.SoundLocation = Application.StartupPath + "\\urgent.wav";
                                            Player.Play();
                                        } catch (Exception) {
                                        }
                                    }

                                    if (SplashForm._Kit.IndexOf("SubServer") <= 0) {
                                        if (HomePageForm.CurrentUser_Data.NewProduct1 || HomePageForm.CurrentUser_Data.SuperVisor) {
                                            if (m_SoftwareSettingDA.GetBoolByName("ShowNewProductInInvoice")) {
                                                if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nکد وارد شده در لیست کالاها موجود نمی باشد . \nآیا می خواهید این کد را تعریف نمایید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes) {
                                                    ProductQuikeDefineForm frm = new ProductQuikeDefineForm(stringCode);
                                                    if (frm.ShowDialog() == DialogResult.OK) {
                                                        if (frm.Product_AnbarId > 0) {
                                                            product_AnbarDATA = m_Product_AnbarDA.GetByIdByDapper(frm.Product_AnbarId);
                                                            if (NewMode) {
                                                                RefreshNewModeProductListInRepositoryProductId();
                                                            } else {
                                                                RefreshEditModeProductListInRepositoryProductId(my_InvoiceDATA.InvoiceId);
                                                            }
                                                        }
                                                    }
                                                }
                                                return;
                                            }
                                        }

                                    }
                                    XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                    return;
                                } else {
                                    int anbarId = m_ProductDA.GetAnbarIdByProductId(pro_UOMDATA.ProductId);
                                    product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(anbarId, pro_UOMDATA.ProductId);
                                }
                            } else {
                                product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(_PCoDATA.AnbarId, _PCoDATA.ProductId);
                                product_AnbarDATA.TheProduct.ProductCode = stringCode;
                            }
                        } else {
                            product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(productData.AnbarId, productData.ProductId);
                        }
                    }

                    // Single-product insertion runs only when no batch flag was set during this
                    // Enter. Every return above skips this block entirely, so it is reached only
                    // by paths that assigned product_AnbarDATA from a lookup.
                    if (!_HasTajmiDIGI && !_HasTajmiDIBAL && !_HasTajmiLSG && !_HasTajmiRadin && !_HasTajmiDIGI_MizanNet && !_HazGhabzJamFlagCode) {
                        // An inactive product is refused with a warning that includes its name,
                        // and nothing is inserted.
                        if (!product_AnbarDATA.TheProduct.IsActive) {
                            XtraMessageBox.Show(this, "کالای وارد شده غیر فعال می باشد\n" + product_AnbarDATA.TheProduct.ProductName, "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return;
                        }
                        // A product whose Model equals this marker literal is refused with a
                        // warning that includes its name.
                        if (product_AnbarDATA.TheProduct.Model == "#*Not_Article*#") {
                            XtraMessageBox.Show(this, "کار خدماتی را نمیتوانید وارد نمایید\n" + product_AnbarDATA.TheProduct.ProductName, "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return;
                        }

                        // These are the defaults for a scan that did not come through a unit code:
                        // the product's own unit, factor 1, no unit price, and no conversion.
                        int _UOMId = product_AnbarDATA.TheProduct.UOMId;
                        decimal _ConvertionFactor = 1;
                        decimal UOMSalePrice = 0;
                        bool _HasConvertionFactor = false;
                        // A unit-code hit overrides all four values. For example, a unit row with
                        // ConvertionFactor 12 passes 12 as the factor, its UOMId as the unit and
                        // its SalePrice as the unit price, with the conversion flag true. For
                        // product or alternate-code hits, pro_UOMDATA is still the instance
                        // created at the start of the lookup.
                        if (pro_UOMDATA.UOMId > 0) {
                            _UOMId = pro_UOMDATA.UOMId;
                            _ConvertionFactor = pro_UOMDATA.ConvertionFactor;
                            _HasConvertionFactor = true;
                            UOMSalePrice = pro_UOMDATA.SalePrice;
                        }
                        // The whole processed code is passed as the scanned code, together with
                        // sameProduct. The remaining false, zero and null arguments are the same
                        // fixed values used in the prefixed-barcode insert.
                        insertProductIntoGridview(product_AnbarDATA, _UOMId, _ConvertionFactor, stringCode, sameProduct, false, 0, false, 0, _HasConvertionFactor, UOMSalePrice, null);
                        // Called after each single-product insert, as in the prefixed-barcode
                        // path.
                        SelectActiveRowAndColumn();
                    }
                }
            }
        }
        #endregion
    }
}
