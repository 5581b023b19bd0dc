using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using Welvevik.WinUI.Forms;
using NewDLL;
using RestSharp;
using SadrPosScale;
using SSP1126.PcPos;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Management;
using System.Net;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class ProductOrderForm : MySimpleBasedSizableForm
    {
        #region Product_ComboEditx

        /// <summary>
        /// Runs on every key down in the product-code editor. The Insert, Delete and F5 checks come
        /// before the sender cast, so they act even when sender is not a TextEdit. Only Enter needs
        /// the TextEdit and its EditValue. Any other key passes through without effect.
        /// </summary>
        private void repositoryItemTextEdit_ProductCode_KeyDown(object sender, KeyEventArgs e)
        {
            // Insert does not return here. Nothing further down reacts to Insert, so after the
            // search the handler ends at the cast check or the Enter test.
            if (e.KeyCode == Keys.Insert)
            {
                SearchByAllProductCodeList();
            }

            // Marking Delete as handled keeps further processing of this key down from running. No
            // text or grid row is removed by this handler.
            if (e.KeyCode == Keys.Delete)
            {
                e.Handled = true;
            }

            // Like Insert, F5 does not end the handler, but no later step reacts to it.
            if (e.KeyCode == Keys.F5)
            {
                ChangeSpecification();
            }
            // The cast matters only for Enter. A sender of any other type ends the handler without
            // a message.
            TextEdit te = sender as TextEdit;
            if (te == null) return;

            if (e.KeyCode == Keys.Return)
            {
                // Convert.ToString returns an empty string for a null EditValue, so null and empty
                // input both stop here, before the key is marked handled.
                if (Convert.ToString(te.EditValue) == "") return;

                // The whole lookup runs only when DontShowSearchProduct is true. Otherwise Enter
                // is not marked handled, and this handler inserts nothing.
                if (DontShowSearchProduct)
                {
                    // The key is consumed before any lookup, so Enter counts as handled even when
                    // the code is not found and the method returns early.
                    e.Handled = true;
                    // Every lookup and substring below works on this SafeFarsiStr result, not on
                    // the raw EditValue.
                    string enteredCode = SafeFarsiStr(Convert.ToString(te.EditValue));

                    // The three records start as fresh instances and are replaced by whichever
                    // lookup succeeds. The final insertion reads aData for the stock row and oData
                    // for unit data, so oData keeps this initial instance unless a Pro_UOM lookup
                    // replaces it.
                    Product_AnbarDATA aData = new Product_AnbarDATA();
                    ProductData oProduct = new ProductData();
                    Pro_UOMDATA oData = new Pro_UOMDATA();

                    // These flags are form fields that outlive one key press. Clearing them on
                    // each Enter stops a receipt inserted by an earlier scan from blocking the
                    // single-product insertion at the end.
                    _HasTajmiDIGI = false;
                    _HasTajmiDIBAL = false;
                    _HasTajmiLSG = false;
                    _HasTajmiDIGI_MizanNet = false;
                    _HasTajmiRadin = false;

                    // Cleared along with the receipt flags. The final condition requires this flag
                    // to be false as well.
                    _HazGhabzJamFlagCode = false;

                    // Set only in the embedded-code branch, when the full scanned code, not its
                    // five embedded characters, matches a product. The value is passed on to
                    // insertProductIntoGridview.
                    bool _IsProductDataBarcode = false;
                    // Without a barcode reader, all prefix parsing is skipped and the code goes to
                    // the whole-code lookup in the last else of this block.
                    if (UseBarCodeReader)
                    {
                        if (!_HazGhabzJamFlagCode)
                        {
                            // Codes shorter than 12 characters skip prefix parsing and are looked
                            // up whole. At 12 or more characters, Substring(0, 2) and Substring(2,
                            // 5) stay within the string, because together they reach only index 6.
                            if (enteredCode.Length >= 12)
                            {
                                // UseDijiBarCode gates both the embedded-code check and every
                                // receipt check. With it off, a long barcode is looked up whole.
                                if (UseDijiBarCode)
                                {
                                    // A two-character prefix equal to VaznFlagCode or FewFlagCode
                                    // means characters 2 to 6 hold a product code. For a code laid
                                    // out as PPCCCCCXXXXXX, CCCCC is looked up first and the rest
                                    // is not read in this branch.
                                    if (enteredCode.Substring(0, 2) == VaznFlagCode || enteredCode.Substring(0, 2) == FewFlagCode)
                                    {
                                        // This GetByCode call gets only the five embedded
                                        // characters. The other branches use GetSimpleByCode with
                                        // the whole code.
                                        oProduct = m_ProductDA.GetByCode(enteredCode.Substring(2, 5));

                                        if (oProduct != null)
                                        {
                                            // The stock record is fetched from the product's
                                            // AnbarId and ProductId.
                                            aData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper((int)oProduct.AnbarId, oProduct.ProductId);
                                        }
                                        else
                                        {
                                            // When the embedded code matches nothing, the full
                                            // scanned code is tried as a product code. A hit here
                                            // sets _IsProductDataBarcode for the later insertion.
                                            oProduct = m_ProductDA.GetByCode(enteredCode);
                                            if (oProduct != null)
                                            {
                                                _IsProductDataBarcode = true;
                                                aData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper((int)oProduct.AnbarId, oProduct.ProductId);

                                            }
                                            else
                                            {
                                                // Next, the five embedded characters are tried in
                                                // the ProductCode alias table. A ProductId of 0
                                                // counts as no match.
                                                ProductCodeDATA pcData = m_ProductCodeDA.GetByCode(enteredCode.Substring(2, 5));
                                                if (pcData.ProductId == 0)
                                                {
                                                    // Pro_UOM unit codes are matched against the full
                                                    // scanned code, not the embedded part. A Pro_UOMId
                                                    // of 0 means the code is unknown.
                                                    oData = m_Pro_UOMDA.GetByCode(enteredCode);
                                                    if (oData.Pro_UOMId == 0)
                                                    {
                                                        // When nothing matched, a sound plays only if the
                                                        // per-machine setting SystemBeep is on for this host
                                                        // name, trimmed and lowercased.
                                                        if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SystemBeep"))
                                                        {
                                                            // Any exception from setting or playing urgent.wav
                                                            // in the startup folder is swallowed, so the
                                                            // not-found handling still continues.
                                                            try
                                                            {
                                                                Player.SoundLocation = Application.StartupPath + @"\urgent.wav";
                                                                Player.Play();
                                                            }
                                                            catch (Exception)
                                                            {
                                                            }
                                                        }

                                                        // IndexOf returns -1 when SubServer is absent. With
                                                        // the <= 0 test, the define prompt is considered
                                                        // unless SubServer occurs after the first character
                                                        // of _Kit, in which case only the warning at the end
                                                        // of this block is shown.
                                                        if (SplashForm._Kit.IndexOf("SubServer") <= 0)
                                                        {
                                                            // Only users with NewProduct1 or SuperVisor rights
                                                            // can reach the define prompt. Everyone else gets
                                                            // the OK warning below.
                                                            if (HomePageForm.CurrentUser_Data.NewProduct1 || HomePageForm.CurrentUser_Data.SuperVisor)
                                                            {
                                                                // With ShowNewProductInInvoice on, the Yes/No prompt
                                                                // is shown and the handler returns whatever the
                                                                // answer is. With it off, the OK warning below is
                                                                // shown instead.
                                                                if (m_SoftwareSettingDA.GetBoolByName("ShowNewProductInInvoice"))
                                                                {
                                                                    if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nکد وارد شده در لیست کالاها موجود نمی باشد . \nآیا می خواهید این کد را تعریف نمایید ؟", "اخطار", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                                                                    {
                                                                        // In this branch the quick-define form gets the five
                                                                        // embedded characters as the code to define. The
                                                                        // using statement has no braces, so it disposes the
                                                                        // form after the if that follows.
                                                                        using (ProductQuikeDefineForm pqd = new ProductQuikeDefineForm(enteredCode.Substring(2, 5)))
                                                                        if (pqd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                                                                        {
                                                                            // A Product_AnbarId above zero means the dialog
                                                                            // produced a stock record. That record is loaded,
                                                                            // and the product lookup list is rebuilt so the
                                                                            // newly defined code is available to the grid.
                                                                            if (pqd.Product_AnbarId > 0)
                                                                            {
                                                                                aData = m_Product_AnbarDA.GetByIdByDapper(pqd.Product_AnbarId);

                                                                                // New and existing orders rebuild the list through
                                                                                // different methods. Edit mode needs the current
                                                                                // ProductOrderId.
                                                                                if (NewMode)
                                                                                {
                                                                                    RefreshNewModeProductListInRepositoryProductId();
                                                                                }
                                                                                else
                                                                                {
                                                                                    RefreshEditModeProductListInRepositoryProductId(my_ProductOrderDATA.ProductOrderId);
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                    // The handler returns after the prompt even when a
                                                                    // product was defined, so this Enter inserts no row.
                                                                    // The user has to enter the code again.
                                                                    return;
                                                                }
                                                            }
                                                            // Reached when the user lacks rights or
                                                            // ShowNewProductInInvoice is off. A plain OK warning
                                                            // is shown and the handler ends.
                                                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                                            return;
                                                        }
                                                        // Reached when _Kit contains SubServer after its
                                                        // first character. No define prompt is offered.
                                                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                                        return;
                                                    }
                                                    else
                                                    {
                                                        // For a unit code, the product is loaded by
                                                        // ProductId only to read its AnbarId. The stock
                                                        // record is then fetched from that AnbarId and the
                                                        // unit's ProductId.
                                                        aData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(m_ProductDA.GetByIdByDapper(oData.ProductId).AnbarId, oData.ProductId);
                                                    }
                                                }
                                                else
                                                {
                                                    // An alias hit loads the stock record for the alias
                                                    // row's AnbarId and ProductId.
                                                    aData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(pcData.AnbarId, pcData.ProductId);
                                                    // The product code on the loaded record is replaced
                                                    // by the five embedded characters, so the record
                                                    // passed to the insertion carries the alias instead
                                                    // of the product's own code.
                                                    aData.TheProduct.ProductCode = enteredCode.Substring(2, 5);
                                                }
                                            }
                                        }
                                    }
                                    else if (UseTajmiOfDIGI || UseTajmiOfDIBAL || UseTajmiOfLSG || UseTajmiOfRadin)
                                    {
                                        // The MizanNet check needs UseTajmiOfDIGI on,
                                        // UseTajmiOfRadin off, and a prefix equal to neither
                                        // DIBALJamFlagCode nor LSGJamFlagCode. When DIGI and Radin
                                        // are both on, neither scale branch matches, and the code
                                        // goes to the DIBAL, LSG or whole-code checks.
                                        if (UseTajmiOfDIGI && !UseTajmiOfRadin && enteredCode.Substring(0, 2) != DIBALJamFlagCode && enteredCode.Substring(0, 2) != LSGJamFlagCode)
                                        {
                                            bool _IsTrueJamFlag = false;
                                            // The first two characters count as a receipt barcode
                                            // only if they equal a registered scale's ScaleID as
                                            // text; ScaleForm takes IDs 20 to 29 only, so
                                            // ScaleID.ToString() always has two digits.
                                            IList<ScaleDTO> scaleList = m_MizanNetScaleDA.FindDTO("");
                                            // An empty scale list leaves _IsTrueJamFlag false, so
                                            // the code is then treated as an ordinary product
                                            // code.
                                            for (int i = 0; i < scaleList.Count; i++)
                                            {
                                                if (enteredCode.Substring(0, 2) == scaleList[i].ScaleID.ToString())
                                                {
                                                    _IsTrueJamFlag = true;
                                                    break;
                                                }
                                            }

                                            if (_IsTrueJamFlag)
                                            {
                                                // For a code starting 2301234, the scale number is
                                                // 23 and the receipt number is 1234, since
                                                // Convert.ToInt32 drops the leading zero. Both are
                                                // kept in form fields rather than locals, so they
                                                // remain set after this handler returns.
                                                _ScaleNO_MizanNet = Convert.ToInt32(enteredCode.Substring(0, 2));
                                                _RecieptNO_MizanNet = Convert.ToInt32(enteredCode.Substring(2, 5));

                                                try
                                                {
                                                    // The receipt is looked up by scale and receipt
                                                    // number. A null result means no such receipt; an
                                                    // error is shown and the handler returns.
                                                    MizanNetTotalDATA _MizanNetTotalDATA = m_MizanNetTotalDA.GetByScaleID_RecieptNo(_ScaleNO_MizanNet, _RecieptNO_MizanNet);
                                                    if (_MizanNetTotalDATA != null)
                                                    {
                                                        // Only a receipt with detail rows is inserted,
                                                        // starting at the focused grid row.
                                                        // _HasTajmiDIGI_MizanNet then makes the handler skip
                                                        // the single-product insertion. With no detail rows
                                                        // nothing is inserted here and the flag stays false.
                                                        if (_MizanNetTotalDATA.TheMizanNetDetail.Count > 0)
                                                        {
                                                            InsertProductsInGridXFromDIGIMizanNetRecieption(gridView1.FocusedRowHandle, _MizanNetTotalDATA);
                                                            _HasTajmiDIGI_MizanNet = true;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nاین فاکتور در جدول فروش ترازو یافت نشد .\nدقت نمایید که تاریخ کامپیوتر و تاریخ ترازو با هم برابر باشد\nو کنترل نمایید که سرویس میزان نت اجرا شده باشد .", " ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                                        return;
                                                    }
                                                }
                                                catch (Exception ex)
                                                {
                                                    // Any exception from the receipt lookup or the bulk
                                                    // insertion is shown by its message and ends the
                                                    // handler.
                                                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                                                    return;
                                                }
                                            }
                                            else
                                            {
                                                // A prefix that matches no registered ScaleID means
                                                // an ordinary code, so the whole code is looked up
                                                // with GetSimpleByCode.
                                                oProduct = m_ProductDA.GetSimpleByCode(enteredCode);
                                                if (oProduct != null)
                                                {
                                                    aData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper((int)oProduct.AnbarId, oProduct.ProductId);
                                                }
                                                else
                                                {
                                                    // The alias table is tried next. Here a null result
                                                    // and a ProductId of 0 both count as not found.
                                                    ProductCodeDATA pcData = m_ProductCodeDA.GetByCode(enteredCode);
                                                    if (pcData == null || pcData.ProductId == 0)
                                                    {
                                                        // Last, the whole code is tried as a Pro_UOM unit
                                                        // code. A null or zero-id result leads to the
                                                        // not-found handling.
                                                        oData = m_Pro_UOMDA.GetByCode(enteredCode);
                                                        if (oData == null || oData.Pro_UOMId == 0)
                                                        {
                                                            // The not-found handling matches the embedded-code
                                                            // branch: optional beep, then the define prompt or a
                                                            // warning. Every outcome returns.
                                                            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SystemBeep"))
                                                            {
                                                                try
                                                                {
                                                                    Player.SoundLocation = Application.StartupPath + @"\urgent.wav";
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
                                                                        if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nکد وارد شده در لیست کالاها موجود نمی باشد . \nآیا می خواهید این کد را تعریف نمایید ؟", "اخطار", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                                                                        {
                                                                            // In this branch the quick-define form gets the full
                                                                            // scanned code, not an embedded part.
                                                                            using (ProductQuikeDefineForm pqd = new ProductQuikeDefineForm(enteredCode))
                                                                            if (pqd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                                                                            {
                                                                                if (pqd.Product_AnbarId > 0)
                                                                                {
                                                                                    aData = m_Product_AnbarDA.GetByIdByDapper(pqd.Product_AnbarId);

                                                                                    if (NewMode)
                                                                                    {
                                                                                        RefreshNewModeProductListInRepositoryProductId();
                                                                                    }
                                                                                    else
                                                                                    {
                                                                                        RefreshEditModeProductListInRepositoryProductId(my_ProductOrderDATA.ProductOrderId);
                                                                                    }
                                                                                }
                                                                            }
                                                                        }
                                                                        // Whatever the dialog returns, the handler stops
                                                                        // here without inserting a row.
                                                                        return;
                                                                    }
                                                                }
                                                                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                                                return;
                                                            }
                                                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                                            return;
                                                        }
                                                        else
                                                        {
                                                            // For a unit code, GetAnbarIdByProductId supplies
                                                            // the AnbarId, and the stock record is fetched for
                                                            // that AnbarId and the unit's ProductId.
                                                            int _anbarId = m_ProductDA.GetAnbarIdByProductId(oData.ProductId);
                                                            aData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(_anbarId, oData.ProductId);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        aData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(pcData.AnbarId, pcData.ProductId);
                                                        // The full scanned code replaces the product code on
                                                        // the loaded record, so the inserted row carries the
                                                        // alias.
                                                        aData.TheProduct.ProductCode = enteredCode;
                                                    }
                                                }
                                            }
                                        }
                                        else if (!UseTajmiOfDIGI && UseTajmiOfRadin && enteredCode.Substring(0, 2) != DIBALJamFlagCode && enteredCode.Substring(0, 2) != LSGJamFlagCode && enteredCode.Length >= 15)
                                        {
                                            bool _IsTrueJamFlag = false;
                                            // An empty Radin scale list leaves the flag false, so
                                            // the code goes to the error message and whole-code
                                            // lookup below.
                                            List<RadinScaleDTO> scaleList = m_RadinScaleDA.FindDTO("");
                                            for (int i = 0; i < scaleList.Count; i++)
                                            {
                                                // Characters 13 and 14 are compared as text with
                                                // each Workstation_number. The first match stops the
                                                // loop.
                                                if (enteredCode.Substring(13, 2) == scaleList[i].Workstation_number.ToString())
                                                {
                                                    _IsTrueJamFlag = true;
                                                    break;
                                                }
                                            }


                                            if (_IsTrueJamFlag)
                                            {
                                                ReceiptHeaderDA _rhDA = new ReceiptHeaderDA();

                                                // For the 15-character code 123456789012345, the
                                                // serial number is 1234567 (indexes 0 to 6), the
                                                // receipt number is 8901 (indexes 7 to 10) and the
                                                // workstation is 45 (indexes 13 and 14). Indexes 11
                                                // and 12 are not read. All three values are kept in
                                                // form fields.
                                                _Serial_noInRadin = Convert.ToInt32(enteredCode.Substring(0, 7));
                                                _Receipt_noInRadin = Convert.ToInt32(enteredCode.Substring(7, 4));
                                                _Workstation_number = Convert.ToInt32(enteredCode.Substring(13, 2));

                                                try
                                                {
                                                    // The receipt header is found by receipt number,
                                                    // serial number and workstation together. A null
                                                    // result shows an error and returns.
                                                    ReceiptHeaderDATA rhData = _rhDA.GetByReceipt_no_Serial_no(_Serial_noInRadin, _Receipt_noInRadin, _Workstation_number);
                                                    if (rhData != null)
                                                    {
                                                        // Detail rows are inserted from the focused row, and
                                                        // _HasTajmiRadin then skips the single-product step.
                                                        // An empty detail list inserts nothing and leaves
                                                        // the flag false.
                                                        if (rhData.TheReceiptDetail.Count > 0)
                                                        {
                                                            InsertProductsInGridXFromRadinRecieption(gridView1.FocusedRowHandle, rhData);
                                                            _HasTajmiRadin = true;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nاین فاکتور در جدول فروش ترازو یافت نشد .\nدقت نمایید که تاریخ کامپیوتر و تاریخ ترازو با هم برابر باشد\nو کنترل نمایید که نرم افزار واسط اجرا شده باشد .", " ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                                        return;
                                                    }
                                                }
                                                catch (Exception ex)
                                                {
                                                    // An exception from the header lookup or the
                                                    // insertion is shown by its message and ends the
                                                    // handler.
                                                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                                                    return;
                                                }
                                            }
                                            else
                                            {
                                                // When no workstation matches, an error is shown but
                                                // the handler goes on. The code is still looked up
                                                // as an ordinary product code, so a matching product
                                                // is inserted after the message closes.
                                                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nدر لیست ترازوهای تعریف شده رادین ، از مسیر پرونده/ ترازوی رادین ، شماره دستگاه ترازو را کنترل نمایید", " ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                                oProduct = m_ProductDA.GetSimpleByCode(enteredCode);
                                                if (oProduct != null)
                                                {
                                                    aData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper((int)oProduct.AnbarId, oProduct.ProductId);
                                                }
                                                else
                                                {
                                                    ProductCodeDATA pcData = m_ProductCodeDA.GetByCode(enteredCode);
                                                    if (pcData == null || pcData.ProductId == 0)
                                                    {
                                                        // The whole code is tried as a Pro_UOM unit code
                                                        // after the product and alias lookups fail.
                                                        oData = m_Pro_UOMDA.GetByCode(enteredCode);
                                                        if (oData == null || oData.Pro_UOMId == 0)
                                                        {
                                                            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SystemBeep"))
                                                            {
                                                                try
                                                                {
                                                                    Player.SoundLocation = Application.StartupPath + @"\urgent.wav";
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
                                                                        if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nکد وارد شده در لیست کالاها موجود نمی باشد . \nآیا می خواهید این کد را تعریف نمایید ؟", "اخطار", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                                                                        {
                                                                            // The full scanned code goes to the quick-define
                                                                            // form. The handler returns after the dialog at the
                                                                            // end of this block.
                                                                            using (ProductQuikeDefineForm pqd = new ProductQuikeDefineForm(enteredCode))
                                                                            if (pqd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                                                                            {
                                                                                if (pqd.Product_AnbarId > 0)
                                                                                {
                                                                                    aData = m_Product_AnbarDA.GetByIdByDapper(pqd.Product_AnbarId);

                                                                                    if (NewMode)
                                                                                    {
                                                                                        RefreshNewModeProductListInRepositoryProductId();
                                                                                    }
                                                                                    else
                                                                                    {
                                                                                        RefreshEditModeProductListInRepositoryProductId(my_ProductOrderDATA.ProductOrderId);
                                                                                    }
                                                                                }
                                                                            }
                                                                        }
                                                                        return;
                                                                    }
                                                                }
                                                                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                                                return;
                                                            }
                                                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                                            return;
                                                        }
                                                        else
                                                        {
                                                            // For a unit code, the AnbarId comes from
                                                            // GetAnbarIdByProductId before the stock record is
                                                            // fetched.
                                                            int _anbarId = m_ProductDA.GetAnbarIdByProductId(oData.ProductId);
                                                            aData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(_anbarId, oData.ProductId);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        aData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(pcData.AnbarId, pcData.ProductId);
                                                        // The alias record's product code is replaced by the
                                                        // scanned code before insertion.
                                                        aData.TheProduct.ProductCode = enteredCode;
                                                    }
                                                }
                                            }
                                        }
                                        else if (enteredCode.Substring(0, 2) == DIBALJamFlagCode)
                                        {
                                            // DIBAL receipt handling also needs the text dibal in
                                            // _Kit, matched case-sensitively. Without it, a
                                            // warning is shown and the handler returns.
                                            if (SplashForm._Kit.IndexOf("dibal") >= 0)
                                            {

                                                // The current date is converted with MiladiToShamsi
                                                // and its first two characters are dropped. The
                                                // sales lookup is filtered by this string, so only
                                                // receipts stored under today's converted date are
                                                // found.
                                                string currDate = m_CommonDA.MiladiToShamsi(DateTime.Now).Substring(2);

                                                try
                                                {
                                                    // The receipt number comes from indexes 11 to 14 and
                                                    // the scale number from 15 to 17, so the code needs
                                                    // at least 18 characters. If characters 11 to 17 are
                                                    // 0042015, the receipt is 42 and the scale is 15. A
                                                    // shorter or non-numeric code throws inside the try,
                                                    // and its message is shown.
                                                    _RecieptNO = Convert.ToInt32(enteredCode.Substring(11, 4));
                                                    _ScaleNO = Convert.ToInt32(enteredCode.Substring(15, 3));
                                                    IList<DibalScaleSalesDATA> _IList = m_DibalScaleSalesDA.GetByScalNoANDRecieptNo(_ScaleNO, _RecieptNO, currDate);

                                                    // Sales rows found are inserted at the focused row,
                                                    // and _HasTajmiDIBAL skips the single-product step.
                                                    // No rows means an error and a return.
                                                    if (_IList.Count > 0)
                                                    {
                                                        InsertProductsInGridXFromDIBALRecieption(gridView1.FocusedRowHandle, _IList);
                                                        _HasTajmiDIBAL = true;
                                                    }
                                                    else
                                                    {
                                                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nاین فاکتور در جدول فروش ترازو یافت نشد .\nدقت نمایید که تاریخ کامپیوتر و تاریخ ترازو با هم برابر باشد\nو همچنین شماره ترازو در نرم افزار واسط و ترازو همسان تعریف شده باشد\nسه رقم آخر بارکد انتهایی ترازو ، همان شماره ترازو می باشد\nو چهار رقم قبل از شماره ترازو ، همان شماره رسید می باشد \n\nنکته : تعداد کل ارقام بارکد تجمیع 18 رقم باید باشد", " ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                                        return;
                                                    }
                                                }
                                                catch (Exception ex)
                                                {
                                                    // Parsing and lookup failures, including a code too
                                                    // short for the substrings above, end up here: the
                                                    // exception message is shown and the handler
                                                    // returns.
                                                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                                                    return;
                                                }
                                            }
                                            else
                                            {
                                                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nجهت استفاده از خاصیت تجمیع و آنلاین ترازوی دیبال ، لطفا کیت مربوطه را از شرکت آرمان سامانه خریداری نمایید.", " ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                                return;
                                            }

                                        }
                                        else if (enteredCode.Substring(0, 2) == LSGJamFlagCode)
                                        {
                                            if (SplashForm._Kit.IndexOf("SadrLSG") >= 0)
                                            {
                                                // LSG sales rows are found by the whole scanned code
                                                // rather than by parsed parts.
                                                IList<SADR_DetailDATA> _IList = m_SADR_DetailDA.GetByTotalBarcode(enteredCode);
                                                // Rows found are inserted at the focused row, and
                                                // _HasTajmiLSG skips the single-product step. No
                                                // rows means an error and a return.
                                                if (_IList.Count > 0)
                                                {
                                                    InsertProductsInGridXFromSADR_LSGScaleRecieption(gridView1.FocusedRowHandle, _IList);
                                                    _HasTajmiLSG = true;
                                                }
                                                else
                                                {
                                                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nاین فاکتور در جدول فروش ترازو یافت نشد .\nدقت نمایید که نرم افزار واسط بر روی کامپیوتر سرور در حال اجرا باشد", " ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                                    return;
                                                }
                                            }
                                            else
                                            {
                                                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nجهت استفاده از خاصیت تجمیع و آنلاین ترازوی LSG ، لطفا کیت مربوطه را از شرکت آرمان سامانه خریداری نمایید.", " ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                                return;
                                            }

                                        }
                                        else
                                        {
                                            // A receipt mode is on, but none of the receipt
                                            // branches matched, so the code is looked up whole
                                            // like any ordinary product code.
                                            oProduct = m_ProductDA.GetSimpleByCode(enteredCode);
                                            if (oProduct != null)
                                            {
                                                aData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper((int)oProduct.AnbarId, oProduct.ProductId);
                                            }
                                            else
                                            {
                                                // The alias lookup runs only after the direct
                                                // product lookup fails. A null result or a ProductId
                                                // of 0 moves on to the unit codes.
                                                ProductCodeDATA pcData = m_ProductCodeDA.GetByCode(enteredCode);
                                                if (pcData == null || pcData.ProductId == 0)
                                                {
                                                    // The whole code is tried as a Pro_UOM unit code
                                                    // before the not-found handling starts.
                                                    oData = m_Pro_UOMDA.GetByCode(enteredCode);
                                                    if (oData == null || oData.Pro_UOMId == 0)
                                                    {
                                                        if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SystemBeep"))
                                                        {
                                                            try
                                                            {
                                                                Player.SoundLocation = Application.StartupPath + @"\urgent.wav";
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
                                                                    if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nکد وارد شده در لیست کالاها موجود نمی باشد . \nآیا می خواهید این کد را تعریف نمایید ؟", "اخطار", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                                                                    {
                                                                        // The quick-define form gets the full code. Whatever
                                                                        // the dialog returns, the handler returns after it.
                                                                        using (ProductQuikeDefineForm pqd = new ProductQuikeDefineForm(enteredCode))
                                                                        if (pqd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                                                                        {
                                                                            if (pqd.Product_AnbarId > 0)
                                                                            {
                                                                                aData = m_Product_AnbarDA.GetByIdByDapper(pqd.Product_AnbarId);
                                                                                if (NewMode)
                                                                                {
                                                                                    RefreshNewModeProductListInRepositoryProductId();
                                                                                }
                                                                                else
                                                                                {
                                                                                    RefreshEditModeProductListInRepositoryProductId(my_ProductOrderDATA.ProductOrderId);
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                    return;
                                                                }
                                                            }
                                                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                                            return;
                                                        }
                                                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                                        return;
                                                    }
                                                    else
                                                    {
                                                        // A unit code hit resolves its AnbarId through
                                                        // GetAnbarIdByProductId before the stock lookup.
                                                        int _anbarId = m_ProductDA.GetAnbarIdByProductId(oData.ProductId);
                                                        aData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(_anbarId, oData.ProductId);
                                                    }
                                                }
                                                else
                                                {
                                                    aData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(pcData.AnbarId, pcData.ProductId);
                                                    // The scanned alias code replaces the product code
                                                    // on the loaded record.
                                                    aData.TheProduct.ProductCode = enteredCode;
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // UseDijiBarCode is on, but no receipt mode is enabled and
                                        // the prefix is not an embedded-code flag, so the whole
                                        // code is looked up.
                                        oProduct = m_ProductDA.GetSimpleByCode(enteredCode);
                                        if (oProduct != null)
                                        {
                                            aData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper((int)oProduct.AnbarId, oProduct.ProductId);
                                        }
                                        else
                                        {
                                            // The whole code is tried in the alias table after the
                                            // direct lookup fails.
                                            ProductCodeDATA pcData = m_ProductCodeDA.GetByCode(enteredCode);
                                            if (pcData == null || pcData.ProductId == 0)
                                            {
                                                // Unit codes come last. A null or zero-id result
                                                // leads to the beep, prompt or warning, each ending
                                                // in a return.
                                                oData = m_Pro_UOMDA.GetByCode(enteredCode);
                                                if (oData == null || oData.Pro_UOMId == 0)
                                                {
                                                    if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SystemBeep"))
                                                    {
                                                        try
                                                        {
                                                            Player.SoundLocation = Application.StartupPath + @"\urgent.wav";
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
                                                                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nکد وارد شده در لیست کالاها موجود نمی باشد . \nآیا می خواهید این کد را تعریف نمایید ؟", "اخطار", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                                                                {
                                                                    // The full scanned code goes to the quick-define
                                                                    // form.
                                                                    using (ProductQuikeDefineForm pqd = new ProductQuikeDefineForm(enteredCode))
                                                                    if (pqd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                                                                    {
                                                                        if (pqd.Product_AnbarId > 0)
                                                                        {
                                                                            aData = m_Product_AnbarDA.GetByIdByDapper(pqd.Product_AnbarId);
                                                                            if (NewMode)
                                                                            {
                                                                                RefreshNewModeProductListInRepositoryProductId();
                                                                            }
                                                                            else
                                                                            {
                                                                                RefreshEditModeProductListInRepositoryProductId(my_ProductOrderDATA.ProductOrderId);
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                                return;
                                                            }
                                                        }
                                                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                                        return;
                                                    }
                                                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                                    return;
                                                }
                                                else
                                                {
                                                    // For a unit code, GetAnbarIdByProductId supplies
                                                    // the AnbarId for the stock lookup.
                                                    int _anbarId = m_ProductDA.GetAnbarIdByProductId(oData.ProductId);
                                                    aData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(_anbarId, oData.ProductId);
                                                }
                                            }
                                            else
                                            {
                                                aData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(pcData.AnbarId, pcData.ProductId);
                                                // The scanned code is stored as the product code on
                                                // the loaded alias record.
                                                aData.TheProduct.ProductCode = enteredCode;
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // UseDijiBarCode is off, so a barcode of 12 or more characters
                                    // is looked up whole without any prefix parsing.
                                    oProduct = m_ProductDA.GetSimpleByCode(enteredCode);
                                    if (oProduct != null)
                                    {
                                        aData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper((int)oProduct.AnbarId, oProduct.ProductId);

                                    }
                                    else
                                    {
                                        // The alias lookup follows a failed direct lookup. A null
                                        // result or zero ProductId moves on to the unit codes.
                                        ProductCodeDATA pcData = m_ProductCodeDA.GetByCode(enteredCode);
                                        if (pcData == null || pcData.ProductId == 0)
                                        {
                                            // The whole code is tried as a Pro_UOM unit code. A
                                            // null or zero-id result means not found.
                                            oData = m_Pro_UOMDA.GetByCode(enteredCode);
                                            if (oData == null || oData.Pro_UOMId == 0)
                                            {
                                                if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SystemBeep"))
                                                {
                                                    try
                                                    {
                                                        Player.SoundLocation = Application.StartupPath + @"\urgent.wav";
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
                                                            if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nکد وارد شده در لیست کالاها موجود نمی باشد . \nآیا می خواهید این کد را تعریف نمایید ؟", "اخطار", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                                                            {
                                                                // The full code goes to the quick-define form, and
                                                                // the handler returns after the dialog.
                                                                using (ProductQuikeDefineForm pqd = new ProductQuikeDefineForm(enteredCode))
                                                                if (pqd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                                                                {
                                                                    if (pqd.Product_AnbarId > 0)
                                                                    {
                                                                        aData = m_Product_AnbarDA.GetByIdByDapper(pqd.Product_AnbarId);
                                                                        if (NewMode)
                                                                        {
                                                                            RefreshNewModeProductListInRepositoryProductId();
                                                                        }
                                                                        else
                                                                        {
                                                                            RefreshEditModeProductListInRepositoryProductId(my_ProductOrderDATA.ProductOrderId);
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                            return;
                                                        }
                                                    }
                                                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                                    return;
                                                }
                                                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                                return;
                                            }
                                            else
                                            {
                                                // For a unit code, GetAnbarIdByProductId supplies
                                                // the AnbarId.
                                                int _anbarId = m_ProductDA.GetAnbarIdByProductId(oData.ProductId);
                                                aData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(_anbarId, oData.ProductId);
                                            }
                                        }
                                        else
                                        {
                                            aData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(pcData.AnbarId, pcData.ProductId);
                                            // The scanned code replaces the product code on the
                                            // alias record.
                                            aData.TheProduct.ProductCode = enteredCode;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // Barcodes shorter than 12 characters go through the same
                                // whole-code lookup: product, then alias, then unit code.
                                oProduct = m_ProductDA.GetSimpleByCode(enteredCode);
                                if (oProduct != null)
                                {
                                    aData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper((int)oProduct.AnbarId, oProduct.ProductId);

                                }
                                else
                                {
                                    // The alias table is consulted only when GetSimpleByCode
                                    // returned null.
                                    ProductCodeDATA pcData = m_ProductCodeDA.GetByCode(enteredCode);
                                    if (pcData == null || pcData.ProductId == 0)
                                    {
                                        // Unit codes are tried last. A failed match leads to the
                                        // beep, prompt or warning, each ending in a return.
                                        oData = m_Pro_UOMDA.GetByCode(enteredCode);
                                        if (oData == null || oData.Pro_UOMId == 0)
                                        {
                                            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SystemBeep"))
                                            {
                                                try
                                                {
                                                    Player.SoundLocation = Application.StartupPath + @"\urgent.wav";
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
                                                        if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nکد وارد شده در لیست کالاها موجود نمی باشد . \nآیا می خواهید این کد را تعریف نمایید ؟", "اخطار", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                                                        {
                                                            // The full code goes to the quick-define form.
                                                            using (ProductQuikeDefineForm pqd = new ProductQuikeDefineForm(enteredCode))
                                                            if (pqd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                                                            {
                                                                if (pqd.Product_AnbarId > 0)
                                                                {
                                                                    aData = m_Product_AnbarDA.GetByIdByDapper(pqd.Product_AnbarId);
                                                                    if (NewMode)
                                                                    {
                                                                        RefreshNewModeProductListInRepositoryProductId();
                                                                    }
                                                                    else
                                                                    {
                                                                        RefreshEditModeProductListInRepositoryProductId(my_ProductOrderDATA.ProductOrderId);
                                                                    }
                                                                }
                                                            }
                                                        }
                                                        return;
                                                    }
                                                }
                                                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                                return;
                                            }
                                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                            return;
                                        }
                                        else
                                        {
                                            // For a unit code, the AnbarId is looked up by
                                            // ProductId before the stock record is fetched.
                                            int _anbarId = m_ProductDA.GetAnbarIdByProductId(oData.ProductId);
                                            aData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(_anbarId, oData.ProductId);
                                        }
                                    }
                                    else
                                    {
                                        aData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(pcData.AnbarId, pcData.ProductId);
                                        // The scanned code replaces the product code on the alias
                                        // record.
                                        aData.TheProduct.ProductCode = enteredCode;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // Without a barcode reader, the typed code is looked up whole: product
                        // first, then alias, then unit code.
                        oProduct = m_ProductDA.GetSimpleByCode(enteredCode);
                        if (oProduct != null)
                        {
                            aData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper((int)oProduct.AnbarId, oProduct.ProductId);
                        }
                        else
                        {
                            // m_ProductCodeDA is created on demand here if it is still null,
                            // before the alias lookup.
                            if (m_ProductCodeDA == null) m_ProductCodeDA = new ProductCodeDA();
                            ProductCodeDATA pcData = m_ProductCodeDA.GetByCode(enteredCode);
                            if (pcData == null || pcData.ProductId == 0)
                            {
                                // The whole code is tried as a Pro_UOM unit code once the alias
                                // lookup fails.
                                oData = m_Pro_UOMDA.GetByCode(enteredCode);
                                if (oData == null || oData.Pro_UOMId == 0)
                                {
                                    // From here the not-found handling follows the same pattern as
                                    // the branches above: optional beep, then the define prompt or
                                    // a warning, then a return.
                                    if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SystemBeep"))
                                    {
                                        try
                                        {
                                            Player.SoundLocation = Application.StartupPath + @"\urgent.wav";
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
                                                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nکد وارد شده در لیست کالاها موجود نمی باشد . \nآیا می خواهید این کد را تعریف نمایید ؟", "اخطار", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                                                {
                                                    // The typed code goes to the quick-define form, and
                                                    // the handler returns after the dialog.
                                                    using (ProductQuikeDefineForm pqd = new ProductQuikeDefineForm(enteredCode))
                                                    if (pqd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                                                    {
                                                        if (pqd.Product_AnbarId > 0)
                                                        {
                                                            aData = m_Product_AnbarDA.GetByIdByDapper(pqd.Product_AnbarId);
                                                            if (NewMode)
                                                            {
                                                                RefreshNewModeProductListInRepositoryProductId();
                                                            }
                                                            else
                                                            {
                                                                RefreshEditModeProductListInRepositoryProductId(my_ProductOrderDATA.ProductOrderId);
                                                            }
                                                        }
                                                    }
                                                }
                                                return;
                                            }
                                        }
                                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                        return;
                                    }
                                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                    return;
                                }
                                else
                                {
                                    // For a unit code, GetAnbarIdByProductId supplies the AnbarId
                                    // for the stock lookup.
                                    int _anbarId = m_ProductDA.GetAnbarIdByProductId(oData.ProductId);
                                    aData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(_anbarId, oData.ProductId);
                                }
                            }
                            else
                            {
                                aData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(pcData.AnbarId, pcData.ProductId);
                                // The typed code replaces the product code on the alias record.
                                aData.TheProduct.ProductCode = enteredCode;
                            }
                        }
                    }

                    // A bulk receipt insertion sets one of these flags and skips this step.
                    // Otherwise the single product is inserted using aData and oData as the
                    // lookups left them; the not-found branches above have already returned.
                    if (!_HasTajmiDIGI && !_HasTajmiDIBAL && !_HasTajmiLSG && !_HasTajmiRadin && !_HasTajmiDIGI_MizanNet && !_HazGhabzJamFlagCode)
                    {
                        // For myOrderType 'F', the price comes from the unit record's SalePrice.
                        // For any other order type, a purchase price is derived from the product.
                        if (myOrderType == 'F')
                        {
                            // The defaults describe the product's base unit: its own UOMId, factor
                            // 1 and price 0. These are passed unless a unit code was scanned.
                            int _UOMId = aData.TheProduct.UOMId;
                            decimal _ConvertionFactor = 1;
                            decimal _SalePrice = 0;
                            bool _IsUOM = false;

                            // A UOMId above zero on oData means a Pro_UOM code matched. The row
                            // then uses that unit, its conversion factor and its SalePrice, and is
                            // flagged as a unit row.
                            if (oData.UOMId > 0)
                            {
                                _UOMId = oData.UOMId;
                                _ConvertionFactor = oData.ConvertionFactor;
                                _IsUOM = true;
                                _SalePrice = oData.SalePrice;
                            }

                            // The call passes the stock record, unit, factor, entered code,
                            // embedded-barcode flag, unit flag and price. The literal false and 0
                            // arguments are the same in both order-type branches.
                            insertProductIntoGridview(aData, _UOMId, _ConvertionFactor, enteredCode, _IsProductDataBarcode, false, 0, false, 0, _IsUOM, _SalePrice);
                        }
                        else
                        {
                            // Same base-unit defaults as the sale branch, except that the price
                            // passed is a purchase price.
                            int _UOMId = aData.TheProduct.UOMId;
                            decimal _ConvertionFactor = 1;
                            decimal _PurchasePrice = 0;
                            bool _IsUOM = false;

                            // A matched unit code sets the unit, the factor and the unit-row flag,
                            // as in the sale branch.
                            if (oData.UOMId > 0)
                            {
                                _UOMId = oData.UOMId;
                                _ConvertionFactor = oData.ConvertionFactor;
                                _IsUOM = true;
                                // The unit's purchase price is the base product PurchasePrice
                                // times the conversion factor. For example, a factor of 12 and a
                                // PurchasePrice of 5000 give 60000. Without a unit code, 0 is
                                // passed.
                                _PurchasePrice = _ConvertionFactor * aData.TheProduct.PurchasePrice;
                            }
                            insertProductIntoGridview(aData, _UOMId, _ConvertionFactor, enteredCode, _IsProductDataBarcode, false, 0, false, 0, _IsUOM, _PurchasePrice);
                        }

                        // Focus moves to the active row and column only after a single-product
                        // insertion. Receipt insertions skip this call.
                        SelectActiveRowAndColumn();
                    }
                }
            }
        }
        #endregion
    }
}
