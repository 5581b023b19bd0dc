/*
 * Handles keys pressed in the product-code cell editor of the invoice grid, turning a typed or
 * scanned code into one or more invoice rows. Insert, F5 and Delete get fixed actions. Enter
 * starts a lookup only when the text is non-empty, the focused row has no product yet and
 * DontShowSearchProduct is true. The text is then routed by its length, its first characters and
 * the form's barcode settings. It goes either to a batch branch, which reads a whole scale receipt
 * from its own store and inserts all its items, or to a chain that tries main product codes,
 * alternate codes and unit-of-measure codes in turn. Batch branches record success in the
 * _HasTajmi flags, which are reset on each Enter and checked at the end, so the single-product
 * insert runs only when no batch was inserted.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Welvevik.MODEL;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using SolriVel;
using NewDLL;
using Stimulsoft.Report;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceQForm : MySimpleBasedSizableForm
    {
        #region ' code editor '

        /// <summary>
        /// Runs on every KeyDown in the product-code editor. The Insert, Delete and F5 checks come
        /// first and none of them returns, so control still reaches the editor cast after them.
        /// Only Enter goes further, and it ends either in a return from one of the branches or in
        /// the single-product insert at the bottom.
        /// </summary>
        void repositoryItemTextEdit_ProductCode_KeyDown(object sender, KeyEventArgs e)
        {
            // Insert opens the search over all product codes. The key is not marked handled here,
            // unlike Delete.
            if (e.KeyCode == Keys.Insert)
            {
                SearchByAllProductCodeList();
            }
            // Delete is only marked handled. Unlike Insert and F5, it triggers no action of its
            // own in this handler.
            if (e.KeyCode == Keys.Delete)
            {
                e.Handled = true;
            }
            // F5 calls ChangeSpecification and, like Insert, falls through to the checks below.
            if (e.KeyCode == Keys.F5)
            {
                ChangeSpecification();
            }
            // The code below needs the editor itself to read its EditValue. A sender of another
            // type ends the handler here, after any Insert, Delete or F5 action has already run.
            TextEdit editor = sender as TextEdit;
            if (editor == null) return;
            // Enter is the only key that starts the code lookup. For every other key the handler
            // ends once this block is skipped.
            if (e.KeyCode == Keys.Return)
            {
                // Convert.ToString also returns an empty string for a null EditValue, so an empty
                // cell and an unset value both end here without any lookup or message.
                if (System.Convert.ToString(editor.EditValue) == "") return;


                // The focused row is read from gridView1 as the Dapper grid item. If it already
                // holds a product (ProductId above zero), Enter leaves that row untouched instead
                // of resolving the code again.
                var row= gridView1.GetRow(gridView1.FocusedRowHandle) as InvoiceQItemGrid_DapperDATA;
                if (row != null && row.ProductId>0)
                    return;

                // Enter resolves the code here only when DontShowSearchProduct is true. When it is
                // false, this handler does nothing more on Enter.
                if (DontShowSearchProduct)
                {
                    // Enter is marked handled before any lookup, so every later return, including
                    // the failure messages, still counts as having consumed the key.
                    e.Handled = true;
                    // All matching below uses the text after SafeFarsiStr, not the raw EditValue,
                    // so every substring position counts characters of this result.
                    var str = SafeFarsiStr(System.Convert.ToString(editor.EditValue));
                    // dt, data and data2 start as fresh objects rather than null. The final block
                    // reads data2.UOMId even when no unit-of-measure lookup ran, and a batch
                    // branch that inserts nothing leaves dt as this fresh object.
                    Product_AnbarDATA dt = new Product_AnbarDATA();
                    ProductData data = new ProductData();
                    Pro_UOMDATA data2 = new Pro_UOMDATA();
                    // The batch flags are cleared on every Enter, so a receipt inserted by an
                    // earlier scan cannot suppress the single-product insert of this one. A branch
                    // sets its flag only after it has inserted that receipt's items.
                    _HasTajmiDIGI = false;
                    _HasTajmiDIBAL = false;
                    _HasTajmiLSG = false;
                    _HasTajmiDIGI_MizanNet = false;
                    _HasTajmiRadin = false;
                    _HazGhabzJamFlagCode = false;
                    // isdibal becomes true only in the weight/count-flag branch, when the
                    // five-character slice is not a main product code but the full text is. It
                    // then goes unchanged to the final insert.
                    bool isdibal = false;
                    // With the barcode reader setting on, the text is classified by length and
                    // prefix. With it off, the plain lookup at the end of this method runs on the
                    // full text.
                    if (UseBarCodeReader)
                    {
                        // _HazGhabzJamFlagCode was set to false just above, so this block is
                        // entered whenever the barcode reader setting is on.
                        if (!_HazGhabzJamFlagCode)
                        {
                            // Texts shorter than 12 characters skip every prefix-based branch and
                            // go straight to the plain lookup of the full text in the else part.
                            if (str.Length >= 12)
                            {
                                // A text of at least 13 characters that starts with either of
                                // these two three-character prefixes (compared upper-cased)
                                // carries a ten-character product code right after the prefix.
                                // Thirteen is the minimum because Substring(3, 10) reads
                                // characters 3 to 12, so for a 13-character text pc is everything
                                // after the prefix.
                                if (str.Length >= 13 && (str.Substring(0, 3).ToUpper() == "]C1" || str.Substring(0, 3).ToUpper() == "چژ1"))
                                {
                                    string pc = str.Substring(3, 10);
                                    // For this prefix only the main product code is tried. The
                                    // alternate-code and unit-of-measure tables are not consulted,
                                    // and a miss shows a message and returns.
                                    data = m_ProductDA.GetSimpleByCode(pc);
                                    if (data != null)
                                    {
                                        // The stock row is loaded by the product's AnbarId and
                                        // ProductId. Its ProductCode is then overwritten with the
                                        // ten-character code, so the inserted row carries the
                                        // scanned value.
                                        dt = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(data.AnbarId, data.ProductId);
                                        dt.TheProduct.ProductCode = pc;
                                        // This insert passes 1 in the position where the final
                                        // insert passes the unit conversion factor, and returns at
                                        // once. The active-product and Model checks of the final
                                        // block therefore do not run for this prefix.
                                        insertProductIntoGridview(dt, dt.TheProduct.UOMId, 1, pc, isdibal, false, 0, false, 0, false, 0, null);
                                        SelectActiveRowAndColumn();
                                        return;
                                    }
                                    else
                                    {
                                        // A missing product for this prefix gets a message only.
                                        // There is no beep and no offer to define the product.
                                        XtraMessageBox.Show(this, "کاربر گرامی : \n\nکد وارد شده بعنوان بارکد ایساکویی می باشد و در لیست کالاها تعریف نشده است");
                                        return;
                                    }
                                }
                                else if (UseDijiBarCode)
                                {
                                    // Under the weight or count flag, the code is the five
                                    // characters after the flag: for a text AB12345… whose AB
                                    // equals VaznFlagCode or FewFlagCode, the slice is 12345. The
                                    // chain tries that slice as a main code, then the whole text
                                    // as a main code, then the slice as an alternate code, then
                                    // the whole text as a unit-of-measure code.
                                    if (str.Substring(0, 2) == VaznFlagCode || str.Substring(0, 2) == FewFlagCode)
                                    {
                                        data = m_ProductDA.GetSimpleByCode(str.Substring(2, 5));
                                        if (data == null)
                                        {
                                            // The slice is not a main product code, so the full
                                            // text is tried next. A hit here is the case that sets
                                            // isdibal.
                                            data = m_ProductDA.GetSimpleByCode(str);
                                            if (data == null)
                                            {
                                                // The slice is looked up among alternate product
                                                // codes. A record with ProductId 0 counts as not
                                                // found, the same as null.
                                                ProductCodeDATA data1 = m_ProductCodeDA.GetByCode(str.Substring(2, 5));
                                                if (data1 == null || data1.ProductId == 0)
                                                {
                                                    // Last, the whole text is tried as a unit-of-measure
                                                    // code. A null result or a Pro_UOMId of 0 means the
                                                    // code was found nowhere.
                                                    data2 = m_Pro_UOMDA.GetByCode(str);
                                                    if ((data2 == null) || (data2.Pro_UOMId == 0))
                                                    {
                                                        // The beep setting is read per computer, keyed by
                                                        // the trimmed, lower-cased host name. Any exception
                                                        // from setting or playing the sound file in the
                                                        // application folder is swallowed, so sound problems
                                                        // never block the not-found handling.
                                                        if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "SystemBeep"))
                                                        {
                                                            try
                                                            {
                                                                Player.SoundLocation = Application.StartupPath + "\\urgent.wav";
                                                                Player.Play();
                                                            }
                                                            catch (Exception)
                                                            {
                                                            }
                                                        }
                                                        // The definition offer is reachable only when
                                                        // IndexOf returns 0 or less, that is, when
                                                        // 'SubServer' is absent from _Kit or stands at its
                                                        // very start. Otherwise the warning below is shown
                                                        // directly.
                                                        if (SplashForm._Kit.IndexOf("SubServer") <= 0)
                                                        {
                                                            // A user with the NewProduct1 right, or a
                                                            // supervisor, is offered a definition only if the
                                                            // ShowNewProductInInvoice setting is on. Without the
                                                            // right or the setting, the user falls through to
                                                            // the warning after this block.
                                                            if (HomePageForm.CurrentUser_Data.NewProduct1 || HomePageForm.CurrentUser_Data.SuperVisor)
                                                            {
                                                                if (m_SoftwareSettingDA.GetBoolByName("ShowNewProductInInvoice"))
                                                                {
                                                                    // Whatever the answer, and whether or not a product
                                                                    // gets created, the handler returns after this block
                                                                    // without inserting a row, so the new product has to
                                                                    // be entered again.
                                                                    if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nکد وارد شده در لیست کالاها موجود نمی باشد . \nآیا می خواهید این کد را تعریف نمایید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                                                    {
                                                                        // In this branch the quick-definition form is seeded
                                                                        // with the five-character slice, not with the full
                                                                        // text as in the other branches.
                                                                        ProductQuikeDefineForm fm88 = new ProductQuikeDefineForm(str.Substring(2, 5));
                                                                        if (fm88.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                                                                        {
                                                                            // A positive Product_AnbarId means the dialog
                                                                            // created a stock row. dt is reloaded from it, but
                                                                            // the only other step is refreshing the editor's
                                                                            // product list: for a new invoice, or for the
                                                                            // current InvoiceId in edit mode.
                                                                            if (fm88.Product_AnbarId > 0)
                                                                            {
                                                                                dt = m_Product_AnbarDA.GetByIdByDapper(fm88.Product_AnbarId);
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
                                                                    // This return is reached after the dialog, after a
                                                                    // No answer, and after a cancelled dialog alike.
                                                                    return;
                                                                }
                                                            }
                                                            // Reached when the definition is not offered because
                                                            // the right or the setting is missing. The warning
                                                            // ends the handler.
                                                            XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                                            return;
                                                        }
                                                        // Reached when _Kit contains 'SubServer' after its
                                                        // first character; in that case no definition is
                                                        // ever offered.
                                                        XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                                        return;
                                                    }
                                                    else
                                                    {
                                                        // A unit-of-measure code yields only a ProductId, so
                                                        // the product's AnbarId is fetched first. data2
                                                        // keeps the unit record, and the final block takes
                                                        // its UOMId and ConvertionFactor from it.
                                                        int anbarid = m_ProductDA.GetAnbarIdByProductId(data2.ProductId);
                                                        dt = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(anbarid, data2.ProductId);
                                                    }
                                                }
                                                else
                                                {
                                                    // An alternate code carries its own AnbarId and
                                                    // ProductId. The loaded product's ProductCode is
                                                    // replaced with the slice, while the final insert
                                                    // still receives the full text as its code argument.
                                                    dt = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(data1.AnbarId, data1.ProductId);
                                                    dt.TheProduct.ProductCode = str.Substring(2, 5);
                                                }
                                            }
                                            else
                                            {
                                                // The full text is a main product code although its
                                                // slice was not, and isdibal records this for the
                                                // final insert.
                                                isdibal = true;
                                                dt = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(data.AnbarId, data.ProductId);
                                            }
                                        }
                                        else
                                        {
                                            // The slice itself is a main product code, which is
                                            // the first match the chain tries.
                                            dt = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(data.AnbarId, data.ProductId);
                                        }
                                    }
                                    else if (UseTajmiOfDIGI || UseTajmiOfDIBAL || UseTajmiOfLSG || UseTajmiOfRadin)
                                    {
                                        // DIGI batch handling runs only with Radin off and a
                                        // prefix that is neither the DIBAL nor the LSG batch flag.
                                        // The prefix is then checked against the MizanNet scale
                                        // IDs.
                                        if (UseTajmiOfDIGI && !UseTajmiOfRadin && (str.Substring(0, 2) != DIBALJamFlagCode) && (str.Substring(0, 2) != LSGJamFlagCode))
                                        {
                                            bool _HazMizanNet = false;
                                            // The loop stops at the first scale whose ScaleID, as
                                            // text, equals the two-character prefix. A ScaleID
                                            // whose text is one character, such as 5, can never
                                            // equal a two-character prefix.
                                            IList<ScaleDTO> _Scales1 = m_MizanNetScaleDA.FindDTO("");
                                            for (int i2 = 0; i2 < _Scales1.Count; i2++)
                                            {
                                                if (str.Substring(0, 2) == _Scales1[i2].ScaleID.ToString())
                                                {
                                                    _HazMizanNet = true;
                                                    break;
                                                }
                                            }
                                            if (_HazMizanNet)
                                            {
                                                // The scale number comes from characters 0 and 1 and
                                                // the receipt number from characters 2 to 6: a text
                                                // starting 1200123 gives scale 12 and receipt 123.
                                                // These conversions come before the try, so a
                                                // non-numeric slice throws out of the handler
                                                // instead of reaching the catch below.
                                                _ScaleNO_MizanNet = System.Convert.ToInt32(str.Substring(0, 2));
                                                _RecieptNO_MizanNet = System.Convert.ToInt32(str.Substring(2, 5));
                                                try
                                                {
                                                    MizanNetTotalDATA _FactorData = m_MizanNetTotalDA.GetByScaleID_RecieptNo(_ScaleNO_MizanNet, _RecieptNO_MizanNet);
                                                    // A missing receipt shows a message and returns. A
                                                    // receipt with no detail lines inserts nothing and
                                                    // leaves _HasTajmiDIGI_MizanNet false, so control
                                                    // goes on to the final block with dt still the fresh
                                                    // object created at the start.
                                                    if (_FactorData != null)
                                                    {
                                                        if (_FactorData.TheMizanNetDetail.Count > 0)
                                                        {
                                                            // The receipt items are inserted starting at the
                                                            // focused row handle. Setting the flag afterwards is
                                                            // what stops the final block from also inserting dt
                                                            // as a single product.
                                                            InsertProductsInGridXFromDIGIMizanNetRecieption(gridView1.FocusedRowHandle, _FactorData);
                                                            _HasTajmiDIGI_MizanNet = true;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        XtraMessageBox.Show(this, "کاربر گرامی : \n\nاین فاکتور در جدول فروش ترازو یافت نشد .\nدقت نمایید که تاریخ کامپیوتر و تاریخ ترازو با هم برابر باشد\nو کنترل نمایید که سرویس میزان نت اجرا شده باشد .", " ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                                                        return;
                                                    }
                                                }
                                                catch (Exception ex)
                                                {
                                                    // Any exception from the receipt lookup or the
                                                    // insert is shown as its message and ends the
                                                    // handler.
                                                    XtraMessageBox.Show(ex.Message);
                                                    return;
                                                }
                                            }
                                            else
                                            {
                                                // The prefix matches no MizanNet scale, so the full
                                                // text goes through the ordinary chain: main code,
                                                // alternate code, unit-of-measure code, then the
                                                // not-found handling.
                                                data = m_ProductDA.GetSimpleByCode(str);
                                                if (data == null)
                                                {
                                                    // Here, unlike in the weight/count branch, the
                                                    // alternate-code lookup uses the whole text rather
                                                    // than a five-character slice.
                                                    ProductCodeDATA data1 = m_ProductCodeDA.GetByCode(str);
                                                    if (data1 == null || data1.ProductId == 0)
                                                    {
                                                        data2 = m_Pro_UOMDA.GetByCode(str);
                                                        if ((data2 == null) || (data2.Pro_UOMId == 0))
                                                        {
                                                            // The same per-computer beep setting and the same
                                                            // silent handling of sound errors apply here.
                                                            if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "SystemBeep"))
                                                            {
                                                                try
                                                                {
                                                                    Player.SoundLocation = Application.StartupPath + "\\urgent.wav";
                                                                    Player.Play();
                                                                }
                                                                catch (Exception)
                                                                {
                                                                }
                                                            }
                                                            // The same 'SubServer' position test, rights and
                                                            // setting decide whether a definition is offered.
                                                            if (SplashForm._Kit.IndexOf("SubServer") <= 0)
                                                            {
                                                                if (HomePageForm.CurrentUser_Data.NewProduct1 || HomePageForm.CurrentUser_Data.SuperVisor)
                                                                {
                                                                    if (m_SoftwareSettingDA.GetBoolByName("ShowNewProductInInvoice"))
                                                                    {
                                                                        if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nکد وارد شده در لیست کالاها موجود نمی باشد . \nآیا می خواهید این کد را تعریف نمایید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                                                        {
                                                                            // Here the quick-definition form receives the whole
                                                                            // text.
                                                                            ProductQuikeDefineForm fm88 = new ProductQuikeDefineForm(str);
                                                                            if (fm88.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                                                                            {
                                                                                if (fm88.Product_AnbarId > 0)
                                                                                {
                                                                                    dt = m_Product_AnbarDA.GetByIdByDapper(fm88.Product_AnbarId);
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
                                                                        // As in the other branches, this path returns
                                                                        // without inserting, even after a product is
                                                                        // created.
                                                                        return;
                                                                    }
                                                                }
                                                                XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                                                return;
                                                            }
                                                            XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                                            return;
                                                        }
                                                        else
                                                        {
                                                            // The unit record in data2 stays set, so the final
                                                            // block applies its unit and conversion factor.
                                                            int anbarid = m_ProductDA.GetAnbarIdByProductId(data2.ProductId);
                                                            dt = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(anbarid, data2.ProductId);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // As with every alternate-code hit, the loaded
                                                        // product's ProductCode is set to the scanned text.
                                                        dt = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(data1.AnbarId, data1.ProductId);
                                                        dt.TheProduct.ProductCode = str;
                                                    }
                                                }
                                                else
                                                {
                                                    dt = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(data.AnbarId, data.ProductId);
                                                }
                                            }
                                        }
                                        else if (!UseTajmiOfDIGI && UseTajmiOfRadin && (str.Substring(0, 2) != DIBALJamFlagCode) && (str.Substring(0, 2) != LSGJamFlagCode) && str.Length >= 15)
                                        {
                                            bool _HazRadin = false;
                                            // The workstation number at characters 13 and 14 is
                                            // compared as text with each configured Radin scale,
                                            // and the loop stops at the first match.
                                            List<RadinScaleDTO> _Scales1 = m_RadinScaleDA.FindDTO("");
                                            for (int i2 = 0; i2 < _Scales1.Count; i2++)
                                            {
                                                if (str.Substring(13, 2) == _Scales1[i2].Workstation_number.ToString())
                                                {
                                                    _HazRadin = true;
                                                    break;
                                                }
                                            }
                                            if (_HazRadin)
                                            {
                                                // A new ReceiptHeaderDA is created for each scan
                                                // here, unlike the m_ stores used everywhere else in
                                                // this handler.
                                                ReceiptHeaderDA _ReceiptHeaderDA = new ReceiptHeaderDA();
                                                // For 123456700420112, the serial number is 1234567
                                                // (characters 0 to 6), the receipt number is 42
                                                // (characters 7 to 10) and the workstation is 12.
                                                // Characters 11 and 12 are not read. As in the
                                                // MizanNet branch, these conversions sit before the
                                                // try.
                                                _Serial_noInRadin = System.Convert.ToInt32(str.Substring(0, 7));
                                                _Receipt_noInRadin = System.Convert.ToInt32(str.Substring(7, 4));
                                                _Workstation_number = System.Convert.ToInt32(str.Substring(13, 2));
                                                try
                                                {
                                                    // The receipt is matched on serial, receipt and
                                                    // workstation numbers together. An empty detail list
                                                    // inserts nothing and leaves _HasTajmiRadin false.
                                                    ReceiptHeaderDATA _FactorData = _ReceiptHeaderDA.GetByReceipt_no_Serial_no(_Serial_noInRadin, _Receipt_noInRadin, _Workstation_number);
                                                    if (_FactorData != null)
                                                    {
                                                        if (_FactorData.TheReceiptDetail.Count > 0)
                                                        {
                                                            // Items go in from the focused row, and the flag
                                                            // then keeps the final block from inserting a single
                                                            // product.
                                                            InsertProductsInGridXFromRadinRecieption(gridView1.FocusedRowHandle, _FactorData);
                                                            _HasTajmiRadin = true;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        XtraMessageBox.Show(this, "کاربر گرامی : \n\nاین فاکتور در جدول فروش ترازو یافت نشد .\nدقت نمایید که تاریخ کامپیوتر و تاریخ ترازو با هم برابر باشد\nو کنترل نمایید که نرم افزار واسط اجرا شده باشد .", " ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                                                        return;
                                                    }
                                                }
                                                catch (Exception ex)
                                                {
                                                    // Exceptions from the receipt lookup or the insert
                                                    // are shown and end the handler.
                                                    XtraMessageBox.Show(ex.Message);
                                                    return;
                                                }
                                            }
                                            else
                                            {
                                                // When no Radin scale matches the workstation
                                                // number, a message about the scale list is shown.
                                                // The text is then still tried as an ordinary code,
                                                // so a normal barcode of 15 or more characters is
                                                // still found after that message.
                                                XtraMessageBox.Show(this, "کاربر گرامی : \n\nدر لیست ترازوهای تعریف شده رادین ، از مسیر پرونده/ ترازوی رادین ، شماره دستگاه ترازو را کنترل نمایید", " ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                                                data = m_ProductDA.GetSimpleByCode(str);
                                                if (data == null)
                                                {
                                                    ProductCodeDATA data1 = m_ProductCodeDA.GetByCode(str);
                                                    if (data1 == null || data1.ProductId == 0)
                                                    {
                                                        data2 = m_Pro_UOMDA.GetByCode(str);
                                                        if ((data2 == null) || (data2.Pro_UOMId == 0))
                                                        {
                                                            // The same per-computer beep applies on a total
                                                            // miss.
                                                            if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "SystemBeep"))
                                                            {
                                                                try
                                                                {
                                                                    Player.SoundLocation = Application.StartupPath + "\\urgent.wav";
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
                                                                        if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nکد وارد شده در لیست کالاها موجود نمی باشد . \nآیا می خواهید این کد را تعریف نمایید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                                                        {
                                                                            // The whole text seeds the quick-definition form in
                                                                            // this branch.
                                                                            ProductQuikeDefineForm fm88 = new ProductQuikeDefineForm(str);
                                                                            if (fm88.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                                                                            {
                                                                                if (fm88.Product_AnbarId > 0)
                                                                                {
                                                                                    dt = m_Product_AnbarDA.GetByIdByDapper(fm88.Product_AnbarId);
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
                                                                XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                                                return;
                                                            }
                                                            XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                                            return;
                                                        }
                                                        else
                                                        {
                                                            // The product's AnbarId is looked up separately,
                                                            // because a unit-of-measure record gives only the
                                                            // ProductId.
                                                            int anbarid = m_ProductDA.GetAnbarIdByProductId(data2.ProductId);
                                                            dt = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(anbarid, data2.ProductId);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        dt = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(data1.AnbarId, data1.ProductId);
                                                        dt.TheProduct.ProductCode = str;
                                                    }
                                                }
                                                else
                                                {
                                                    dt = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(data.AnbarId, data.ProductId);
                                                }
                                            }
                                        }
                                        else if (str.Substring(0, 2) == DIBALJamFlagCode)
                                        {
                                            if (SplashForm._Kit.IndexOf("dibal") >= 0)
                                            {
                                                // The receipt number is characters 11 to 14 and the
                                                // scale number is characters 15 to 17, so the text
                                                // needs at least 18 characters. A text whose
                                                // characters 11 to 17 are 0042005 gives receipt 42
                                                // and scale 5. A shorter or non-numeric text throws
                                                // here, before the try.
                                                _RecieptNO = System.Convert.ToInt32(str.Substring(11, 4));
                                                _ScaleNO = System.Convert.ToInt32(str.Substring(15, 3));
                                                // The current date, converted by MiladiToShamsi with
                                                // the first two characters of its result dropped, is
                                                // the third key of the receipt lookup, so the result
                                                // depends on the computer's date.
                                                var _Date = m_CommonDA.MiladiToShamsi(System.DateTime.Now).Substring(2);
                                                try
                                                {
                                                    IList<DibalScaleSalesDATA> _Receptions = m_DibalScaleSalesDA.GetByScalNoANDRecieptNo(_ScaleNO, _RecieptNO, _Date);
                                                    // An empty result shows a message and returns, with
                                                    // no fallback to an ordinary code lookup.
                                                    if (_Receptions.Count > 0)
                                                    {
                                                        // All sales lines found for this scale and receipt
                                                        // are inserted from the focused row, and the DIBAL
                                                        // flag then suppresses the single-product insert.
                                                        InsertProductsInGridXFromDIBALRecieption(gridView1.FocusedRowHandle, _Receptions);
                                                        _HasTajmiDIBAL = true;
                                                    }
                                                    else
                                                    {
                                                        XtraMessageBox.Show(this, "کاربر گرامی : \n\nاین فاکتور در جدول فروش ترازو یافت نشد .\nدقت نمایید که تاریخ کامپیوتر و تاریخ ترازو با هم برابر باشد\nو همچنین شماره ترازو در نرم افزار واسط و ترازو همسان تعریف شده باشد\nسه رقم آخر بارکد انتهایی ترازو ، همان شماره ترازو می باشد\nو چهار رقم قبل از شماره ترازو ، همان شماره رسید می باشد \n\nنکته : تعداد کل ارقام بارکد تجمیع 18 رقم باید باشد", " ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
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
                                                XtraMessageBox.Show(this, "کاربر گرامی : \n\nجهت استفاده از خاصیت تجمیع و آنلاین ترازوی دیبال ، لطفا کیت مربوطه را از شرکت نمونه افزار خریداری نمایید.", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                                return;
                                            }
                                        }
                                        else if (str.Substring(0, 2) == LSGJamFlagCode)
                                        {
                                            // The LSG batch flag needs 'SadrLSG' in _Kit. The
                                            // whole text is passed to GetByTotalBarcode, and
                                            // unlike the other batch branches this lookup has no
                                            // try, so its exceptions leave the handler.
                                            if (SplashForm._Kit.IndexOf("SadrLSG") >= 0)
                                            {
                                                IList<SADR_DetailDATA> _Receptions = m_SADR_DetailDA.GetByTotalBarcode(str);
                                                // An empty result shows a message and returns.
                                                // Otherwise every returned detail is inserted and
                                                // the LSG flag is set.
                                                if (_Receptions.Count > 0)
                                                {
                                                    InsertProductsInGridXFromSADR_LSGScaleRecieption(gridView1.FocusedRowHandle, _Receptions);
                                                    _HasTajmiLSG = true;
                                                }
                                                else
                                                {
                                                    XtraMessageBox.Show(this, "کاربر گرامی : \n\nاین فاکتور در جدول فروش ترازو یافت نشد .\nدقت نمایید که نرم افزار واسط بر روی کامپیوتر سرور در حال اجرا باشد", " ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                                                    return;
                                                }
                                            }
                                            else
                                            {
                                                XtraMessageBox.Show(this, "کاربر گرامی : \n\nجهت استفاده از خاصیت تجمیع و آنلاین ترازوی LSG ، لطفا کیت مربوطه را از شرکت نمونه افزار خریداری نمایید.", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                                return;
                                            }
                                        }
                                        else
                                        {
                                            // Batch settings are on but none of the batch branches
                                            // applied, for example when DIGI and Radin are both
                                            // on, or when Radin is on and the text is shorter than
                                            // 15 characters. The full text therefore takes the
                                            // ordinary chain.
                                            data = m_ProductDA.GetSimpleByCode(str);
                                            if (data == null)
                                            {
                                                ProductCodeDATA data1 = m_ProductCodeDA.GetByCode(str);
                                                if (data1 == null || data1.ProductId == 0)
                                                {
                                                    data2 = m_Pro_UOMDA.GetByCode(str);
                                                    if ((data2 == null) || (data2.Pro_UOMId == 0))
                                                    {
                                                        // The beep and definition logic here matches the
                                                        // other not-found paths.
                                                        if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "SystemBeep"))
                                                        {
                                                            try
                                                            {
                                                                Player.SoundLocation = Application.StartupPath + "\\urgent.wav";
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
                                                                    if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nکد وارد شده در لیست کالاها موجود نمی باشد . \nآیا می خواهید این کد را تعریف نمایید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                                                    {
                                                                        // The whole text seeds the quick-definition form.
                                                                        ProductQuikeDefineForm fm88 = new ProductQuikeDefineForm(str);
                                                                        if (fm88.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                                                                        {
                                                                            if (fm88.Product_AnbarId > 0)
                                                                            {
                                                                                dt = m_Product_AnbarDA.GetByIdByDapper(fm88.Product_AnbarId);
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
                                                            XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                                            return;
                                                        }
                                                        XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                                        return;
                                                    }
                                                    else
                                                    {
                                                        // The unit-of-measure match resolves the product's
                                                        // AnbarId before loading the stock row.
                                                        int anbarid = m_ProductDA.GetAnbarIdByProductId(data2.ProductId);
                                                        dt = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(anbarid, data2.ProductId);
                                                    }
                                                }
                                                else
                                                {
                                                    // The alternate-code match overrides ProductCode
                                                    // with the scanned text.
                                                    dt = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(data1.AnbarId, data1.ProductId);
                                                    dt.TheProduct.ProductCode = str;
                                                }
                                            }
                                            else
                                            {
                                                dt = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(data.AnbarId, data.ProductId);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // UseDijiBarCode is on, but the prefix is not the weight
                                        // or count flag and no batch setting is on, so the full
                                        // text is looked up as it stands.
                                        data = m_ProductDA.GetSimpleByCode(str);
                                        if (data == null)
                                        {
                                            ProductCodeDATA data1 = m_ProductCodeDA.GetByCode(str);
                                            if (data1 == null || data1.ProductId == 0)
                                            {
                                                data2 = m_Pro_UOMDA.GetByCode(str);
                                                if ((data2 == null) || (data2.Pro_UOMId == 0))
                                                {
                                                    // The per-computer beep is read on every total miss
                                                    // and does not depend on the user's rights.
                                                    if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "SystemBeep"))
                                                    {
                                                        try
                                                        {
                                                            Player.SoundLocation = Application.StartupPath + "\\urgent.wav";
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
                                                                if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nکد وارد شده در لیست کالاها موجود نمی باشد . \nآیا می خواهید این کد را تعریف نمایید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                                                {
                                                                    // The whole text seeds the quick-definition form
                                                                    // here as well.
                                                                    ProductQuikeDefineForm fm88 = new ProductQuikeDefineForm(str);
                                                                    if (fm88.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                                                                    {
                                                                        if (fm88.Product_AnbarId > 0)
                                                                        {
                                                                            dt = m_Product_AnbarDA.GetByIdByDapper(fm88.Product_AnbarId);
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
                                                        XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                                        return;
                                                    }
                                                    XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                                    return;
                                                }
                                                else
                                                {
                                                    // The unit record found here drives the unit and
                                                    // factor in the final block.
                                                    int anbarid = m_ProductDA.GetAnbarIdByProductId(data2.ProductId);
                                                    dt = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(anbarid, data2.ProductId);
                                                }
                                            }
                                            else
                                            {
                                                dt = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(data1.AnbarId, data1.ProductId);
                                                dt.TheProduct.ProductCode = str;
                                            }
                                        }
                                        else
                                        {
                                            dt = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(data.AnbarId, data.ProductId);
                                        }
                                    }
                                }
                                else
                                {
                                    // UseDijiBarCode is off and the text has no ten-character-code
                                    // prefix, so a text of 12 or more characters is looked up in
                                    // full.
                                    data = m_ProductDA.GetSimpleByCode(str);
                                    if (data == null)
                                    {
                                        ProductCodeDATA data1 = m_ProductCodeDA.GetByCode(str);
                                        if (data1 == null || data1.ProductId == 0)
                                        {
                                            data2 = m_Pro_UOMDA.GetByCode(str);
                                            if ((data2 == null) || (data2.Pro_UOMId == 0))
                                            {
                                                // Sound errors are swallowed here too, so the
                                                // messages that follow still appear.
                                                if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "SystemBeep"))
                                                {
                                                    try
                                                    {
                                                        Player.SoundLocation = Application.StartupPath + "\\urgent.wav";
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
                                                            if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nکد وارد شده در لیست کالاها موجود نمی باشد . \nآیا می خواهید این کد را تعریف نمایید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                                            {
                                                                // The whole text seeds the quick-definition form.
                                                                ProductQuikeDefineForm fm88 = new ProductQuikeDefineForm(str);
                                                                if (fm88.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                                                                {
                                                                    if (fm88.Product_AnbarId > 0)
                                                                    {
                                                                        dt = m_Product_AnbarDA.GetByIdByDapper(fm88.Product_AnbarId);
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
                                                    XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                                    return;
                                                }
                                                XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                                return;
                                            }
                                            else
                                            {
                                                // A unit-of-measure match loads the product's stock
                                                // row through its AnbarId.
                                                int anbarid = m_ProductDA.GetAnbarIdByProductId(data2.ProductId);
                                                dt = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(anbarid, data2.ProductId);
                                            }
                                        }
                                        else
                                        {
                                            // An alternate-code match keeps the scanned text as
                                            // the product's code.
                                            dt = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(data1.AnbarId, data1.ProductId);
                                            dt.TheProduct.ProductCode = str;
                                        }
                                    }
                                    else
                                    {
                                        dt = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(data.AnbarId, data.ProductId);
                                    }
                                }
                            }
                            else
                            {
                                // Texts under 12 characters are looked up in full, whatever the
                                // barcode settings.
                                data = m_ProductDA.GetSimpleByCode(str);
                                if (data == null)
                                {
                                    ProductCodeDATA data1 = m_ProductCodeDA.GetByCode(str);
                                    if (data1 == null || data1.ProductId == 0)
                                    {
                                        data2 = m_Pro_UOMDA.GetByCode(str);
                                        if ((data2 == null) || (data2.Pro_UOMId == 0))
                                        {
                                            // A total miss on a short code beeps under the same
                                            // per-computer setting.
                                            if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "SystemBeep"))
                                            {
                                                try
                                                {
                                                    Player.SoundLocation = Application.StartupPath + "\\urgent.wav";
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
                                                        if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nکد وارد شده در لیست کالاها موجود نمی باشد . \nآیا می خواهید این کد را تعریف نمایید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                                        {
                                                            // The whole short text seeds the quick-definition
                                                            // form.
                                                            ProductQuikeDefineForm fm88 = new ProductQuikeDefineForm(str);
                                                            if (fm88.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                                                            {
                                                                if (fm88.Product_AnbarId > 0)
                                                                {
                                                                    dt = m_Product_AnbarDA.GetByIdByDapper(fm88.Product_AnbarId);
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
                                                XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                                return;
                                            }
                                            XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                            return;
                                        }
                                        else
                                        {
                                            // A short unit-of-measure code also gets its AnbarId
                                            // resolved before the stock row is loaded.
                                            int anbarid = m_ProductDA.GetAnbarIdByProductId(data2.ProductId);
                                            dt = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(anbarid, data2.ProductId);
                                        }
                                    }
                                    else
                                    {
                                        // A short alternate code sets ProductCode to the scanned
                                        // text.
                                        dt = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(data1.AnbarId, data1.ProductId);
                                        dt.TheProduct.ProductCode = str;
                                    }
                                }
                                else
                                {
                                    dt = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(data.AnbarId, data.ProductId);
                                }
                            }
                        }
                    }
                    else
                    {
                        // With the barcode reader setting off, the full text is looked up with no
                        // prefix handling. Only this branch creates m_ProductCodeDA when it is
                        // still null; the other branches use it as it is.
                        data = m_ProductDA.GetSimpleByCode(str);
                        if (data == null)
                        {
                            if (m_ProductCodeDA == null)
                            {
                                m_ProductCodeDA = new ProductCodeDA();
                            }
                            ProductCodeDATA data1 = m_ProductCodeDA.GetByCode(str);
                            if (data1 == null || data1.ProductId == 0)
                            {
                                data2 = m_Pro_UOMDA.GetByCode(str);
                                if ((data2 == null) || (data2.Pro_UOMId == 0))
                                {
                                    // With no reader setting, a miss still runs the beep and the
                                    // definition offer.
                                    if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "SystemBeep"))
                                    {
                                        try
                                        {
                                            Player.SoundLocation = Application.StartupPath + "\\urgent.wav";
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
                                                if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nکد وارد شده در لیست کالاها موجود نمی باشد . \nآیا می خواهید این کد را تعریف نمایید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                                {
                                                    // The whole text seeds the quick-definition form.
                                                    ProductQuikeDefineForm fm88 = new ProductQuikeDefineForm(str);
                                                    if (fm88.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                                                    {
                                                        if (fm88.Product_AnbarId > 0)
                                                        {
                                                            dt = m_Product_AnbarDA.GetByIdByDapper(fm88.Product_AnbarId);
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
                                        XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                        return;
                                    }
                                    XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                    return;
                                }
                                else
                                {
                                    // A unit-of-measure match resolves AnbarId from the ProductId
                                    // before loading dt.
                                    int anbarid = m_ProductDA.GetAnbarIdByProductId(data2.ProductId);
                                    dt = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(anbarid, data2.ProductId);
                                }
                            }
                            else
                            {
                                // An alternate-code match stamps the scanned text into
                                // ProductCode.
                                dt = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(data1.AnbarId, data1.ProductId);
                                dt.TheProduct.ProductCode = str;
                            }
                        }
                        else
                        {
                            dt = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(data.AnbarId, data.ProductId);
                        }
                    }
                    // The single-product insert runs only when no batch branch inserted a receipt.
                    // On the lookup paths, dt has by now been loaded from a main, alternate or
                    // unit-of-measure code match.
                    if (!_HasTajmiDIGI && !_HasTajmiDIBAL && !_HasTajmiLSG && !_HasTajmiRadin && !_HasTajmiDIGI_MizanNet && !_HazGhabzJamFlagCode)
                    {

                        // Inactive products are refused with a warning that names the product, and
                        // nothing is inserted.
                        if (!dt.TheProduct.IsActive)
                        {
                            XtraMessageBox.Show(this, "کالای وارد شده غیر فعال می باشد\n" + dt.TheProduct.ProductName, "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                            return;
                        }
                        // A product whose Model equals this marker string is refused the same way,
                        // also with its name in the warning.
                        if (dt.TheProduct.Model == "#*Not_Article*#")
                        {
                            XtraMessageBox.Show(this, "کار خدماتی را نمیتوانید وارد نمایید\n" + dt.TheProduct.ProductName, "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                            return;
                        }
                        // Defaults for a main or alternate code are the product's own UOMId,
                        // factor 1 and purchase price 0.
                        var pro_uomid = dt.TheProduct.UOMId;
                        decimal convertfac = 1;
                        decimal purchaseprice = 0;
                        bool pro_uom = false;
                        // data2 holds a looked-up unit record only after a unit-of-measure code
                        // match; otherwise it is the fresh object from the start. A match replaces
                        // the unit and factor and scales the price: for ConvertionFactor 12 and a
                        // product PurchasePrice of 1500, purchaseprice becomes 18000.
                        if (data2.UOMId > 0)
                        {
                            pro_uomid = data2.UOMId;
                            convertfac = data2.ConvertionFactor;
                            pro_uom = true;
                            purchaseprice = convertfac * dt.TheProduct.PurchasePrice;
                        }
                        // The full scanned text is passed as the code, together with the unit,
                        // factor, isdibal, the pro_uom marker and the scaled purchase price.
                        // SelectActiveRowAndColumn then runs after the insert, as it does after
                        // the ten-character-code prefix branch.
                        insertProductIntoGridview(dt, pro_uomid, convertfac, str, isdibal, false, 0, false, 0, pro_uom, purchaseprice, null);
                        SelectActiveRowAndColumn();
                    }
                }
            }
        }

        #endregion ' code editor '
    }
}
