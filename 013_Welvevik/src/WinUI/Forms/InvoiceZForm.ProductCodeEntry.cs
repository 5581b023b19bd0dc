/*
 * Handles keys pressed in the product-code cell editor of the invoice grid. Insert opens a code
 * search, F5 calls ChangeSpecification, Delete is swallowed, and Enter turns the typed or scanned
 * code into invoice rows. Enter is only acted on for a focused row with no product yet and when
 * DontShowSearchProduct is set; the key is then sorted by prefix and length into a ]C1 code, a
 * weighed-item code, a scale receipt for one of several scale systems, or a plain code. Plain
 * codes are tried as product code, then alternate code, then unit barcode; a scale receipt inserts
 * all its lines itself and sets one of the _HasTajmi fields so the single-row insert at the end is
 * skipped.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using Button = System.Windows.Forms.Button;
using TextBox = System.Windows.Forms.TextBox;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DTO;
using DevExpress.XtraEditors.Repository;
using System.IO.Ports;
using DevExpress.XtraGrid.Columns;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DA;
using System.Collections.Concurrent;
using System.Net.NetworkInformation;
using System.Net;
using Commander;

using System.Security.AccessControl;
using Welvevik.MODEL.DapperDATA;
using Microsoft.Win32;
namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceZForm : MySimpleBasedSizableForm
    {

        /// <summary>
        /// Runs on every KeyDown in the product-code editor. The Insert, Delete and F5 checks come
        /// before the sender is cast, so they act whatever the sender type is. Everything after the
        /// cast concerns Enter only. Nothing is returned: each failure is reported in a message box
        /// and ends the method without touching the grid.
        /// </summary>
        private void repositoryItemTextEdit_ProductCode_KeyDown(object sender, KeyEventArgs e)
        {

            // Insert does not return after the search, but the checks below only act on Return, so
            // for Insert nothing else happens.
            if (e.KeyCode == Keys.Insert)
            {
                SearchByAllProductCodeList();
            }
            // Delete is marked handled in every case, so the editor never runs its own Delete
            // processing on the code text.
            if (e.KeyCode == Keys.Delete)
            {
                e.Handled = true;
            }
            // F5 is not marked handled here, so the editor still receives the key after
            // ChangeSpecification runs.
            if (e.KeyCode == Keys.F5)
            {
                ChangeSpecification();
            }
            TextEdit myTextEdit;
            // The Enter logic reads EditValue, so it needs a TextEdit; any other sender ends the
            // method here, after the three key checks above have already run.
            myTextEdit = sender as TextEdit;
            if (myTextEdit == null) return;
            // Every remaining step, from the empty check down to the final grid insert, runs only
            // for Return.
            if (e.KeyCode == Keys.Return)
            {
                // Convert.ToString gives an empty string for a null object, so both a null
                // EditValue and empty text stop here without a message.
                if (Convert.ToString(myTextEdit.EditValue) == "") return;

                // A code is only resolved into a row that holds no product. A focused row with
                // ProductId above zero ignores Enter, so typing a new code into a filled row never
                // replaces its product. A null row, such as a new row, passes on.
                InvoiceZItemGrid_DapperDATA myrow = gridView1.GetRow(gridView1.FocusedRowHandle) as InvoiceZItemGrid_DapperDATA;
                if (myrow != null)
                {
                    if (myrow.ProductId > 0)
                        return;
                }

                // When DontShowSearchProduct is false, Enter does nothing more in this handler.
                if (DontShowSearchProduct)
                {
                    // Marking Enter handled keeps the editor's default Enter behaviour from
                    // running as well as the lookup below.
                    e.Handled = true;

                    // Every branch below reads this value, cut into prefixes and substrings; the
                    // raw EditValue is not used again.
                    string key = SafeFarsiStr(Convert.ToString(myTextEdit.EditValue));

                    // These start as fresh objects so that code after the branches can still read
                    // them when no lookup has replaced them. The unit step at the end reads
                    // in_Pro_UOMDATA.UOMId, and that stays on this first object unless a unit
                    // barcode matched.
                    Product_AnbarDATA in_Product_AnbarDATA = new Product_AnbarDATA();
                    ProductData in_ProductData = new ProductData();
                    Pro_UOMDATA in_Pro_UOMDATA = new Pro_UOMDATA();

                    // These fields are reset on each Enter so that a receipt loaded by an earlier
                    // scan cannot stop this scan's single-row insert. Only the receipt branches
                    // below set one of them to true, and the check before the final insert reads
                    // all six.
                    _HasTajmiDIGI = false;
                    _HasTajmiDIBAL = false;
                    _HasTajmiLSG = false;
                    _HasTajmiDIGI_MizanNet = false;
                    _HasTajmiRadin = false;
                    _HazGhabzJamFlagCode = false;

                    // Passed on to insertProductIntoGridview. Only the weighed-item path sets it
                    // to true, when the whole key, not its five-character middle part, matches a
                    // product code.
                    Boolean _delproduct;
                    _delproduct = false;

                    // Used only by the ]C1 path, which keeps ten characters of the key as the
                    // product code.
                    string thekey = "";

                    // With UseBarCodeReader off, none of the prefix handling applies and the key
                    // goes straight to the plain lookup chain at the end of the method.
                    if (UseBarCodeReader)
                    {
                        //بودن]C1 برای تشخیص کالاهایی که بارکد ایساکو دار خصوصی هستند
                        if (!_HazGhabzJamFlagCode)
                        {

                            // Keys shorter than 12 characters skip all prefix handling and use the
                            // plain chain on the whole key. Past this check the key has at least
                            // 12 characters, so every Substring(0, 2), Substring(0, 3) and
                            // Substring(2, 5) below stays inside the string.
                            if (key.Length >= 12)
                            {
                                // ]C1 is the AIM symbology identifier that scanners can put before
                                // a GS1-128 barcode; the code also accepts "چژ1" in its place.
                                // ToUpper lets "]c1" match as well. Needing 13 characters keeps
                                // Substring(3, 10) in range. Example: "]C11234567890" gives thekey
                                // "1234567890".
                                if (key.Length >= 13 && (key.Substring(0, 3).ToUpper() == "]C1" || key.Substring(0, 3).ToUpper() == "چژ1"))
                                {
                                    thekey = key.Substring(3, 10);
                                    // This path looks only in the product code table; it does not
                                    // try alternate codes or unit barcodes, and a miss ends with
                                    // the warning below.
                                    in_ProductData = m_ProductDA.GetSimpleByCode(thekey);
                                    if (in_ProductData != null)
                                    {
                                        // The product code on the loaded record is overwritten
                                        // with the ten scanned characters, so the new row shows
                                        // the code as it was scanned.
                                        in_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(in_ProductData.AnbarId, in_ProductData.ProductId);

                                        in_Product_AnbarDATA.TheProduct.ProductCode = thekey;

                                        // Inserts with a pack number of 1 and the product's own
                                        // unit, then moves focus through SelectActiveRowAndColumn.
                                        insertProductIntoGridview(in_Product_AnbarDATA, in_Product_AnbarDATA.TheProduct.UOMId, 1, thekey, _delproduct);

                                        SelectActiveRowAndColumn();
                                    }
                                    else
                                    {
                                        XtraMessageBox.Show(this, "کاربر گرامی : \n\nکد وارد شده بعنوان بارکد ایساکویی می باشد و در لیست کالاها تعریف نشده است");
                                    }
                                    // Returns after both outcomes, so the active check, the
                                    // service-item check and the unit step at the end of the
                                    // method are not reached on this path.
                                    return;
                                }
                                else
                                {
                                    // With UseDijiBarCode off, a 12-or-more character key that is
                                    // not a ]C1 code goes to the plain chain on the whole key.
                                    if (UseDijiBarCode)
                                    {
                                        // A weighed-item key starts with one of the two configured
                                        // two-character flags, and characters 2 to 6 hold the
                                        // product code. Example: for a key made of a flag followed
                                        // by "12345006789", Substring(2, 5) gives "12345".
                                        if (key.Substring(0, 2) == VaznFlagCode || key.Substring(0, 2) == FewFlagCode)
                                        {

                                            // The five-character code is tried first. If no
                                            // product has it, the whole key is tried next, for a
                                            // product that stores the full barcode as its code.
                                            in_ProductData = m_ProductDA.GetSimpleByCode(key.Substring(2, 5));
                                            if (in_ProductData == null)
                                            {
                                                in_ProductData = m_ProductDA.GetSimpleByCode(key);
                                                if (in_ProductData == null)
                                                {
                                                    // The alternate-code table is searched with the
                                                    // five-character code, the same part used in the
                                                    // first lookup.
                                                    ProductCodeDATA check = m_ProductCodeDA.GetByCode(key.Substring(2, 5)); ;
                                                    if (check == null || check.ProductId == 0)
                                                    {
                                                        // The unit barcode lookup uses the whole key, not
                                                        // the five-character part, because a unit barcode is
                                                        // matched as printed.
                                                        in_Pro_UOMDATA = m_Pro_UOMDA.GetByCode(key);
                                                        if (in_Pro_UOMDATA == null || in_Pro_UOMDATA.Pro_UOMId == 0)
                                                        {

                                                            // The warning sound depends on a per-PC setting
                                                            // looked up by the trimmed, lower-cased host name.
                                                            // Any exception from setting or playing urgent.wav
                                                            // in the startup folder is caught and ignored, so a
                                                            // missing sound file does not stop the not-found
                                                            // handling.
                                                            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SystemBeep"))
                                                            {
                                                                try
                                                                {
                                                                    Player.SoundLocation = System.Windows.Forms.Application.StartupPath + "\\" + "urgent.wav";
                                                                    Player.Play();
                                                                }
                                                                catch (Exception)
                                                                {

                                                                }
                                                            }


                                                            // IndexOf returns -1 when "SubServer" is not in
                                                            // _Kit, so this branch runs when the text is missing
                                                            // or sits at position 0. Otherwise the plain
                                                            // not-found warning below is shown.
                                                            if (SplashForm._Kit.IndexOf("SubServer") <= 0)
                                                            {
                                                                // Only a user with NewProduct1 or SuperVisor set can
                                                                // be offered to define the unknown code.
                                                                if (HomePageForm.CurrentUser_Data.NewProduct1 || HomePageForm.CurrentUser_Data.SuperVisor)
                                                                {
                                                                    // The global setting ShowNewProductInInvoice must
                                                                    // also be on; when it is off, even a permitted user
                                                                    // only gets the not-found warning.
                                                                    if (m_SoftwareSettingDA.GetBoolByName("ShowNewProductInInvoice"))
                                                                    {
                                                                        // The prompt defaults to Yes. Answering No skips the
                                                                        // dialog but still leads to the return below.
                                                                        if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nکد وارد شده در لیست کالاها موجود نمی باشد . \nآیا می خواهید این کد را تعریف نمایید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                                                        {
                                                                            // On this path the dialog gets the five-character
                                                                            // code from the key; the other copies of this prompt
                                                                            // pass the whole key.
                                                                            ProductQuikeDefineForm frm = new ProductQuikeDefineForm(key.Substring(2, 5));
                                                                            // A product counts as defined only when the dialog
                                                                            // closes with OK and reports a positive
                                                                            // Product_AnbarId.
                                                                            if (frm.ShowDialog() == DialogResult.OK && frm.Product_AnbarId > 0)
                                                                            {
                                                                                in_Product_AnbarDATA = m_Product_AnbarDA.GetByIdByDapper(frm.Product_AnbarId);
                                                                                // The repository product list is reloaded so the
                                                                                // grid's lookup column knows the new product. New
                                                                                // and edit mode use different loaders, and edit mode
                                                                                // needs the id of the invoice being edited.
                                                                                if (NewMode)
                                                                                    RefreshNewModeProductListInRepositoryProductId();
                                                                                else
                                                                                    RefreshEditModeProductListInRepositoryProductId(my_InvoiceDATA.InvoiceId);
                                                                            }
                                                                        }
                                                                        // Returns in every outcome of the prompt, including
                                                                        // a cancelled or failed definition.
                                                                        return;
                                                                    }
                                                                }
                                                                // Reached when the user lacks the rights or the
                                                                // setting is off.
                                                                XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                                                return;
                                                            }
                                                            // Reached when the kit check fails; the same warning
                                                            // is shown without any chance to define the code.
                                                            XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                                            return;
                                                        }
                                                        else
                                                        {
                                                            // A unit barcode matched: the warehouse id is looked
                                                            // up from the product, and that id together with the
                                                            // product id loads the row record. in_Pro_UOMDATA
                                                            // now holds the matched unit, which the unit step at
                                                            // the end uses.
                                                            int anbarid = m_ProductDA.GetAnbarIdByProductId(in_Pro_UOMDATA.ProductId);
                                                            in_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(anbarid, in_Pro_UOMDATA.ProductId);
                                                        }
                                                    }
                                                    else
                                                    {

                                                        // An alternate code matched; the record is loaded
                                                        // with the AnbarId and ProductId stored on the
                                                        // alternate-code entry.
                                                        in_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(check.AnbarId, check.ProductId);

                                                        // The row shows the five-character alternate code
                                                        // instead of the product's main code.
                                                        in_Product_AnbarDATA.TheProduct.ProductCode = key.Substring(2, 5);
                                                    }
                                                }
                                                else
                                                {
                                                    // Only here is _delproduct set, when the whole key,
                                                    // not its middle part, is a product code.
                                                    _delproduct = true;
                                                    in_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(in_ProductData.AnbarId, in_ProductData.ProductId);

                                                }

                                            }
                                            else
                                            {
                                                // The five-character code matched a product
                                                // directly.
                                                in_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(in_ProductData.AnbarId, in_ProductData.ProductId);

                                            }
                                        }
                                        else
                                        {

                                            // At least one scale-receipt mode is on; each branch
                                            // below tests the key for its own system, and the last
                                            // else falls back to the plain chain.
                                            if (UseTajmiOfDIGI || UseTajmiOfDIBAL || UseTajmiOfLSG || UseTajmiOfRadin)
                                            {
                                                // The DIGI path runs only when Radin is off and the
                                                // key does not start with the DIBAL or LSG flags, so
                                                // those keys still reach their own branches further
                                                // down.
                                                if (UseTajmiOfDIGI && !UseTajmiOfRadin && key.Substring(0, 2) != DIBALJamFlagCode && key.Substring(0, 2) != LSGJamFlagCode)
                                                {
                                                    Boolean IsDIGIBarCode = false;
                                                    // Loads every scale and checks whether the key's
                                                    // first two characters match one of their IDs.
                                                    IList<ScaleDTO> myscalelist = m_MizanNetScaleDA.FindDTO("");
                                                    for (int IC = 0; IC < myscalelist.Count; IC++)
                                                    {
                                                        // The match compares the text of ScaleID with a
                                                        // two-character prefix. Example: a key starting "12"
                                                        // matches ScaleID 12; an ID below 10 turns into one
                                                        // character and cannot equal the prefix.
                                                        if (key.Substring(0, 2) == myscalelist[IC].ScaleID.ToString())
                                                        {
                                                            IsDIGIBarCode = true;
                                                            break;
                                                        }
                                                    }

                                                    if (IsDIGIBarCode)
                                                    {

                                                        // Characters 0 and 1 give the scale number and
                                                        // characters 2 to 6 the receipt number. Example: a
                                                        // key starting "1200042" gives scale 12 and receipt
                                                        // 42. Both values are kept in fields.
                                                        _ScaleNO_MizanNet = Convert.ToInt32(key.Substring(0, 2));
                                                        _RecieptNO_MizanNet = Convert.ToInt32(key.Substring(2, 5));
                                                        try
                                                        {
                                                            // Any exception in the lookup or the insert is shown
                                                            // by its message text and ends the method.
                                                            Welvevik.MODEL.DATA.MizanNetTotalDATA myrecieption = m_MizanNetTotalDA.GetByScaleID_RecieptNo(_ScaleNO_MizanNet, _RecieptNO_MizanNet);
                                                            if (myrecieption != null)
                                                            {
                                                                // Only a receipt with at least one detail line is
                                                                // inserted.
                                                                // InsertProductsInGridXFromDIGIMizanNetRecieption
                                                                // adds the lines starting at the focused row, and
                                                                // setting _HasTajmiDIGI_MizanNet makes the method
                                                                // skip the single-row insert at the end.
                                                                if (myrecieption.TheMizanNetDetail.Count > 0)
                                                                {
                                                                    InsertProductsInGridXFromDIGIMizanNetRecieption(gridView1.FocusedRowHandle, myrecieption);
                                                                    _HasTajmiDIGI_MizanNet = true;
                                                                }
                                                            }
                                                            else
                                                            {
                                                                // A receipt that is not found shows an error and
                                                                // ends the method, so the key is never tried as a
                                                                // plain product code.
                                                                XtraMessageBox.Show(this, "کاربر گرامی : \n\nاین فاکتور در جدول فروش ترازو یافت نشد .\nدقت نمایید که تاریخ کامپیوتر و تاریخ ترازو با هم برابر باشد\nو کنترل نمایید که سرویس میزان نت اجرا شده باشد .", " ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                                                return;
                                                            }
                                                        }
                                                        catch (Exception error)
                                                        {
                                                            XtraMessageBox.Show(error.Message);
                                                            return;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // The prefix matched no scale, so the whole key goes
                                                        // through the plain chain: product code, alternate
                                                        // code, unit barcode.
                                                        in_ProductData = m_ProductDA.GetSimpleByCode(key);
                                                        if (in_ProductData == null)
                                                        {
                                                            // Alternate-code lookup on the whole key; a missing
                                                            // entry or one with ProductId 0 counts as no match.
                                                            ProductCodeDATA check = m_ProductCodeDA.GetByCode(key);
                                                            if (check == null || check.ProductId == 0)
                                                            {
                                                                // Last lookup in the chain; a null result or
                                                                // Pro_UOMId 0 leads to the not-found handling.
                                                                in_Pro_UOMDATA = m_Pro_UOMDA.GetByCode(key);
                                                                if (in_Pro_UOMDATA == null || in_Pro_UOMDATA.Pro_UOMId == 0)
                                                                {
                                                                    // Same sound setting as above, keyed by the host
                                                                    // name.
                                                                    if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SystemBeep"))
                                                                    {
                                                                        try
                                                                        {
                                                                            Player.SoundLocation = System.Windows.Forms.Application.StartupPath + "\\" + "urgent.wav";
                                                                            Player.Play();
                                                                        }
                                                                        catch (Exception)
                                                                        {

                                                                        }
                                                                    }

                                                                    // Same kit, rights and setting checks as the other
                                                                    // not-found paths; here the dialog gets the whole
                                                                    // key.
                                                                    if (SplashForm._Kit.IndexOf("SubServer") <= 0)
                                                                    {
                                                                        if (HomePageForm.CurrentUser_Data.NewProduct1 || HomePageForm.CurrentUser_Data.SuperVisor)
                                                                        {
                                                                            if (m_SoftwareSettingDA.GetBoolByName("ShowNewProductInInvoice"))
                                                                            {
                                                                                if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nکد وارد شده در لیست کالاها موجود نمی باشد . \nآیا می خواهید این کد را تعریف نمایید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                                                                {
                                                                                    // The dialog is given the whole scanned key as the
                                                                                    // code to define.
                                                                                    ProductQuikeDefineForm frm = new ProductQuikeDefineForm(key);
                                                                                    if (frm.ShowDialog() == DialogResult.OK && frm.Product_AnbarId > 0)
                                                                                    {
                                                                                        in_Product_AnbarDATA = m_Product_AnbarDA.GetByIdByDapper(frm.Product_AnbarId);
                                                                                        if (NewMode)
                                                                                            RefreshNewModeProductListInRepositoryProductId();
                                                                                        else
                                                                                            RefreshEditModeProductListInRepositoryProductId(my_InvoiceDATA.InvoiceId);
                                                                                    }
                                                                                }
                                                                                // Returns after the prompt whatever the answer.
                                                                                return;
                                                                            }
                                                                        }
                                                                        // Not-found warning for a user without rights or
                                                                        // with the setting off.
                                                                        XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                                                        return;
                                                                    }
                                                                    // Not-found warning when the kit check fails.
                                                                    XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                                                    return;
                                                                }
                                                                else
                                                                {
                                                                    // Unit barcode matched; the warehouse is looked up
                                                                    // from the product before the record is loaded.
                                                                    int anbarid = m_ProductDA.GetAnbarIdByProductId(in_Pro_UOMDATA.ProductId);
                                                                    in_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(anbarid, in_Pro_UOMDATA.ProductId);
                                                                }
                                                            }
                                                            else
                                                            {
                                                                // Alternate code matched; the row will show the
                                                                // scanned key as its code.
                                                                in_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(check.AnbarId, check.ProductId);
                                                                in_Product_AnbarDATA.TheProduct.ProductCode = key;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            // The whole key matched a product code directly.
                                                            in_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(in_ProductData.AnbarId, in_ProductData.ProductId);
                                                        }
                                                    }

                                                }
                                                else if (!UseTajmiOfDIGI && UseTajmiOfRadin && key.Substring(0, 2) != DIBALJamFlagCode && key.Substring(0, 2) != LSGJamFlagCode && key.Length >= 15)
                                                {
                                                    // Reached only when DIGI is off, Radin is on, the
                                                    // key avoids the DIBAL and LSG flags and has at
                                                    // least 15 characters, which keeps Substring(13, 2)
                                                    // in range. Shorter keys fall to the last else and
                                                    // use the plain chain.
                                                    Boolean IsRadinBarCode = false;
                                                    var myscalelist = m_RadinScaleDA.FindDTO("");
                                                    for (int IC = 0; IC < myscalelist.Count; IC++)
                                                    {
                                                        // The workstation number, characters 13 and 14, is
                                                        // compared with the text of each scale's
                                                        // Workstation_number, so only two-digit numbers can
                                                        // match.
                                                        if (key.Substring(13, 2) == myscalelist[IC].Workstation_number.ToString())
                                                        {
                                                            IsRadinBarCode = true;
                                                            break;
                                                        }
                                                    }
                                                    if (IsRadinBarCode)
                                                    {
                                                        // A DA is created on the spot for this lookup
                                                        // instead of using a form field.
                                                        var myReceiptHeaderDA = new ReceiptHeaderDA();
                                                        // Layout: characters 0 to 6 give the serial, 7 to 10
                                                        // the receipt, 13 and 14 the workstation. Example:
                                                        // "123456700429912" gives serial 1234567, receipt 42
                                                        // and workstation 12.
                                                        _Serial_noInRadin = Convert.ToInt32(key.Substring(0, 7));
                                                        _Receipt_noInRadin = Convert.ToInt32(key.Substring(7, 4));
                                                        _Workstation_number = Convert.ToInt32(key.Substring(13, 2));
                                                        try
                                                        {
                                                            // All three numbers are needed to find the receipt
                                                            // header; exceptions are shown and end the method.
                                                            ReceiptHeaderDATA myrecieption = myReceiptHeaderDA.GetByReceipt_no_Serial_no(_Serial_noInRadin, _Receipt_noInRadin, _Workstation_number);
                                                            if (myrecieption != null)
                                                            {
                                                                // Only a receipt with detail lines is inserted;
                                                                // _HasTajmiRadin then makes the method skip the
                                                                // single-row insert at the end.
                                                                if (myrecieption.TheReceiptDetail.Count > 0)
                                                                {
                                                                    InsertProductsInGridXFromRadinRecieption(gridView1.FocusedRowHandle, myrecieption);
                                                                    _HasTajmiRadin = true;
                                                                }
                                                            }
                                                            else
                                                            {
                                                                // A receipt that is not found shows an error and
                                                                // ends the method.
                                                                XtraMessageBox.Show(this, "کاربر گرامی : \n\nاین فاکتور در جدول فروش ترازو یافت نشد .\nدقت نمایید که تاریخ کامپیوتر و تاریخ ترازو با هم برابر باشد\nو کنترل نمایید که نرم افزار واسط اجرا شده باشد .", " ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                                                return;
                                                            }
                                                        }
                                                        catch (Exception error)
                                                        {
                                                            XtraMessageBox.Show(error.Message);
                                                            return;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // No workstation matched: an error tells the user to
                                                        // check the scale number, and then, without
                                                        // returning, the whole key is tried as a plain
                                                        // product code.
                                                        XtraMessageBox.Show(this, "کاربر گرامی : \n\nدر لیست ترازوهای تعریف شده رادین ، از مسیر پرونده/ ترازوی رادین ، شماره دستگاه ترازو را کنترل نمایید", " ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                                        // The plain chain starts here, after the user has
                                                        // closed the error box.
                                                        in_ProductData = m_ProductDA.GetSimpleByCode(key);
                                                        if (in_ProductData == null)
                                                        {
                                                            // Alternate-code lookup with the whole key.
                                                            ProductCodeDATA check = m_ProductCodeDA.GetByCode(key);
                                                            if (check == null || check.ProductId == 0)
                                                            {
                                                                // Unit barcode lookup with the whole key.
                                                                in_Pro_UOMDATA = m_Pro_UOMDA.GetByCode(key);
                                                                if (in_Pro_UOMDATA == null || in_Pro_UOMDATA.Pro_UOMId == 0)
                                                                {
                                                                    // Optional warning sound, as in the other not-found
                                                                    // paths.
                                                                    if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SystemBeep"))
                                                                    {
                                                                        try
                                                                        {
                                                                            Player.SoundLocation = System.Windows.Forms.Application.StartupPath + "\\" + "urgent.wav";
                                                                            Player.Play();
                                                                        }
                                                                        catch (Exception)
                                                                        {

                                                                        }
                                                                    }

                                                                    // Same kit check; a permitted user may define the
                                                                    // key as a new product.
                                                                    if (SplashForm._Kit.IndexOf("SubServer") <= 0)
                                                                    {
                                                                        if (HomePageForm.CurrentUser_Data.NewProduct1 || HomePageForm.CurrentUser_Data.SuperVisor)
                                                                        {
                                                                            if (m_SoftwareSettingDA.GetBoolByName("ShowNewProductInInvoice"))
                                                                            {
                                                                                if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nکد وارد شده در لیست کالاها موجود نمی باشد . \nآیا می خواهید این کد را تعریف نمایید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                                                                {
                                                                                    // The whole key is offered as the new code.
                                                                                    ProductQuikeDefineForm frm = new ProductQuikeDefineForm(key);
                                                                                    if (frm.ShowDialog() == DialogResult.OK && frm.Product_AnbarId > 0)
                                                                                    {
                                                                                        in_Product_AnbarDATA = m_Product_AnbarDA.GetByIdByDapper(frm.Product_AnbarId);
                                                                                        if (NewMode)
                                                                                            RefreshNewModeProductListInRepositoryProductId();
                                                                                        else
                                                                                            RefreshEditModeProductListInRepositoryProductId(my_InvoiceDATA.InvoiceId);
                                                                                    }
                                                                                }
                                                                                // Returns after the prompt in every case.
                                                                                return;
                                                                            }
                                                                        }
                                                                        // Not-found warning when the user has no rights or
                                                                        // the setting is off.
                                                                        XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                                                        return;
                                                                    }
                                                                    // Not-found warning when the kit check fails.
                                                                    XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                                                    return;
                                                                }
                                                                else
                                                                {
                                                                    // Unit barcode matched; the warehouse id comes from
                                                                    // the product.
                                                                    int anbarid = m_ProductDA.GetAnbarIdByProductId(in_Pro_UOMDATA.ProductId);
                                                                    in_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(anbarid, in_Pro_UOMDATA.ProductId);
                                                                }
                                                            }
                                                            else
                                                            {
                                                                // Alternate code matched; the scanned key becomes
                                                                // the row's shown code.
                                                                in_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(check.AnbarId, check.ProductId);
                                                                in_Product_AnbarDATA.TheProduct.ProductCode = key;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            // The whole key matched a product code.
                                                            in_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(in_ProductData.AnbarId, in_ProductData.ProductId);
                                                        }
                                                    }
                                                }
                                                else if (key.Substring(0, 2) == DIBALJamFlagCode)
                                                {
                                                    // The DIBAL path needs "dibal" somewhere in _Kit;
                                                    // without it a warning is shown and the method ends.
                                                    if (SplashForm._Kit.IndexOf("dibal") >= 0)
                                                    {
                                                        // The current date is converted with MiladiToShamsi
                                                        // and its first two characters are dropped. The
                                                        // result is the third lookup filter, so only
                                                        // receipts recorded under today's date can match.
                                                        string mysalesiridate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                                        mysalesiridate = mysalesiridate.Substring(2);
                                                        try
                                                        {
                                                            // The receipt number is read from characters 11 to
                                                            // 14 and the scale number from characters 15 to 17.
                                                            // This needs an 18-character key, as the error text
                                                            // below says. A shorter key throws here, inside the
                                                            // try block.
                                                            _RecieptNO = Convert.ToInt32(key.Substring(11, 4));
                                                            _ScaleNO = Convert.ToInt32(key.Substring(15, 3));
                                                            // Sales lines are found by scale number, receipt
                                                            // number and the date text above.
                                                            IList<DibalScaleSalesDATA> myrecieption = m_DibalScaleSalesDA.GetByScalNoANDRecieptNo(_ScaleNO, _RecieptNO, mysalesiridate);
                                                            // An empty result means no receipt; the error below
                                                            // ends the method.
                                                            if (myrecieption.Count > 0)
                                                            {
                                                                // Inserts every sales line starting at the focused
                                                                // row; _HasTajmiDIBAL then makes the method skip the
                                                                // single-row insert at the end.
                                                                InsertProductsInGridXFromDIBALRecieption(gridView1.FocusedRowHandle, myrecieption);
                                                                _HasTajmiDIBAL = true;
                                                            }
                                                            else
                                                            {
                                                                // The message names the required 18-character
                                                                // barcode layout, then the method ends.
                                                                XtraMessageBox.Show(this, "کاربر گرامی : \n\nاین فاکتور در جدول فروش ترازو یافت نشد .\nدقت نمایید که تاریخ کامپیوتر و تاریخ ترازو با هم برابر باشد\nو همچنین شماره ترازو در نرم افزار واسط و ترازو همسان تعریف شده باشد\nسه رقم آخر بارکد انتهایی ترازو ، همان شماره ترازو می باشد\nو چهار رقم قبل از شماره ترازو ، همان شماره رسید می باشد \n\nنکته : تعداد کل ارقام بارکد تجمیع 18 رقم باید باشد", " ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                                                return;
                                                            }
                                                        }
                                                        catch (Exception error)
                                                        {
                                                            // Substring or number-parsing failures on a short or
                                                            // non-numeric key arrive here too, and their message
                                                            // is shown.
                                                            XtraMessageBox.Show(error.Message);
                                                            return;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // Warning shown when the DIBAL kit is not present in
                                                        // _Kit.
                                                        XtraMessageBox.Show(this, "کاربر گرامی : \n\nجهت استفاده از خاصیت تجمیع و آنلاین ترازوی دیبال ، لطفا کیت مربوطه را از شرکت آلفا سیستم خریداری نمایید.", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                                        return;
                                                    }

                                                }
                                                else if (key.Substring(0, 2) == LSGJamFlagCode)
                                                {
                                                    // The LSG path needs "SadrLSG" in _Kit; without it a
                                                    // warning is shown and the method ends.
                                                    if (SplashForm._Kit.IndexOf("SadrLSG") >= 0)
                                                    {
                                                        // Unlike the other scale systems, LSG lines are
                                                        // looked up with the whole key as the total barcode.
                                                        IList<SADR_DetailDATA> myrecieption = m_SADR_DetailDA.GetByTotalBarcode(key);
                                                        if (myrecieption.Count > 0)
                                                        {
                                                            // Inserts all lines at the focused row and sets
                                                            // _HasTajmiLSG so the end of the method does not
                                                            // insert again.
                                                            InsertProductsInGridXFromSADR_LSGScaleRecieption(gridView1.FocusedRowHandle, myrecieption);
                                                            _HasTajmiLSG = true;
                                                        }
                                                        else
                                                        {
                                                            // An empty result shows an error and ends the
                                                            // method.
                                                            XtraMessageBox.Show(this, "کاربر گرامی : \n\nاین فاکتور در جدول فروش ترازو یافت نشد .\nدقت نمایید که نرم افزار واسط بر روی کامپیوتر سرور در حال اجرا باشد", " ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                                            return;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // Warning shown when the LSG kit is not present in
                                                        // _Kit.
                                                        XtraMessageBox.Show(this, "کاربر گرامی : \n\nجهت استفاده از خاصیت تجمیع و آنلاین ترازوی LSG ، لطفا کیت مربوطه را از شرکت آلفا سیستم خریداری نمایید.", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                                        return;
                                                    }

                                                }
                                                else
                                                {


                                                    // Reached when receipt modes are on but no branch
                                                    // claimed the key: for example both DIGI and Radin
                                                    // are on, Radin alone is on with a key under 15
                                                    // characters, or only DIBAL or LSG is on and the
                                                    // prefix is different.
                                                    in_ProductData = m_ProductDA.GetSimpleByCode(key);
                                                    if (in_ProductData == null)
                                                    {
                                                        // Alternate-code lookup on the whole key.
                                                        ProductCodeDATA check = m_ProductCodeDA.GetByCode(key);
                                                        if (check == null || check.ProductId == 0)
                                                        {
                                                            // Unit barcode lookup on the whole key.
                                                            in_Pro_UOMDATA = m_Pro_UOMDA.GetByCode(key);
                                                            if (in_Pro_UOMDATA == null || in_Pro_UOMDATA.Pro_UOMId == 0)
                                                            {
                                                                // Optional warning sound from the per-PC setting.
                                                                if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SystemBeep"))
                                                                {
                                                                    try
                                                                    {
                                                                        Player.SoundLocation = System.Windows.Forms.Application.StartupPath + "\\" + "urgent.wav";
                                                                        Player.Play();
                                                                    }
                                                                    catch (Exception)
                                                                    {

                                                                    }
                                                                }

                                                                // Same kit check before any offer to define the
                                                                // code.
                                                                if (SplashForm._Kit.IndexOf("SubServer") <= 0)
                                                                {
                                                                    if (HomePageForm.CurrentUser_Data.NewProduct1 || HomePageForm.CurrentUser_Data.SuperVisor)
                                                                    {
                                                                        if (m_SoftwareSettingDA.GetBoolByName("ShowNewProductInInvoice"))
                                                                        {
                                                                            if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nکد وارد شده در لیست کالاها موجود نمی باشد . \nآیا می خواهید این کد را تعریف نمایید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                                                            {
                                                                                // The whole key is offered as the new code.
                                                                                ProductQuikeDefineForm frm = new ProductQuikeDefineForm(key);
                                                                                if (frm.ShowDialog() == DialogResult.OK && frm.Product_AnbarId > 0)
                                                                                {
                                                                                    in_Product_AnbarDATA = m_Product_AnbarDA.GetByIdByDapper(frm.Product_AnbarId);
                                                                                    if (NewMode)
                                                                                        RefreshNewModeProductListInRepositoryProductId();
                                                                                    else
                                                                                        RefreshEditModeProductListInRepositoryProductId(my_InvoiceDATA.InvoiceId);
                                                                                }
                                                                            }
                                                                            // Returns after the prompt in every case.
                                                                            return;
                                                                        }
                                                                    }
                                                                    // Not-found warning for a user without rights or
                                                                    // with the setting off.
                                                                    XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                                                    return;

                                                                }
                                                                // Not-found warning when the kit check fails.
                                                                XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                                                return;
                                                            }
                                                            else
                                                            {
                                                                // Unit barcode matched; the warehouse id comes from
                                                                // the product.
                                                                int anbarid = m_ProductDA.GetAnbarIdByProductId(in_Pro_UOMDATA.ProductId);
                                                                in_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(anbarid, in_Pro_UOMDATA.ProductId);
                                                            }
                                                        }
                                                        else
                                                        {
                                                            // Alternate code matched; the row will show the
                                                            // scanned key.
                                                            in_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(check.AnbarId, check.ProductId);
                                                            in_Product_AnbarDATA.TheProduct.ProductCode = key;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // The whole key matched a product code.
                                                        in_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(in_ProductData.AnbarId, in_ProductData.ProductId);
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                // No receipt mode is on, so a 12-or-more character
                                                // key that is not a weighed-item key is treated as a
                                                // plain code.
                                                in_ProductData = m_ProductDA.GetSimpleByCode(key);
                                                if (in_ProductData == null)
                                                {
                                                    // Alternate-code lookup on the whole key.
                                                    ProductCodeDATA check = m_ProductCodeDA.GetByCode(key);
                                                    if (check == null || check.ProductId == 0)
                                                    {
                                                        // Unit barcode lookup on the whole key.
                                                        in_Pro_UOMDATA = m_Pro_UOMDA.GetByCode(key);
                                                        if (in_Pro_UOMDATA == null || in_Pro_UOMDATA.Pro_UOMId == 0)
                                                        {
                                                            // Optional warning sound from the per-PC setting.
                                                            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SystemBeep"))
                                                            {
                                                                try
                                                                {
                                                                    Player.SoundLocation = System.Windows.Forms.Application.StartupPath + "\\" + "urgent.wav";
                                                                    Player.Play();
                                                                }
                                                                catch (Exception)
                                                                {

                                                                }
                                                            }

                                                            // Same kit check before any offer to define the
                                                            // code.
                                                            if (SplashForm._Kit.IndexOf("SubServer") <= 0)
                                                            {
                                                                if (HomePageForm.CurrentUser_Data.NewProduct1 || HomePageForm.CurrentUser_Data.SuperVisor)
                                                                {
                                                                    if (m_SoftwareSettingDA.GetBoolByName("ShowNewProductInInvoice"))
                                                                    {
                                                                        if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nکد وارد شده در لیست کالاها موجود نمی باشد . \nآیا می خواهید این کد را تعریف نمایید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                                                        {
                                                                            // The whole key is offered as the new code.
                                                                            ProductQuikeDefineForm frm = new ProductQuikeDefineForm(key);
                                                                            if (frm.ShowDialog() == DialogResult.OK && frm.Product_AnbarId > 0)
                                                                            {
                                                                                in_Product_AnbarDATA = m_Product_AnbarDA.GetByIdByDapper(frm.Product_AnbarId);
                                                                                if (NewMode)
                                                                                    RefreshNewModeProductListInRepositoryProductId();
                                                                                else
                                                                                    RefreshEditModeProductListInRepositoryProductId(my_InvoiceDATA.InvoiceId);
                                                                            }
                                                                        }
                                                                        // Returns after the prompt in every case.
                                                                        return;
                                                                    }
                                                                }
                                                                // Not-found warning for a user without rights or
                                                                // with the setting off.
                                                                XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                                                return;
                                                            }
                                                            // Not-found warning when the kit check fails.
                                                            XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                                            return;
                                                        }
                                                        else
                                                        {
                                                            // Unit barcode matched; the warehouse id comes from
                                                            // the product.
                                                            int anbarid = m_ProductDA.GetAnbarIdByProductId(in_Pro_UOMDATA.ProductId);
                                                            in_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(anbarid, in_Pro_UOMDATA.ProductId);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // Alternate code matched; the row shows the scanned
                                                        // key.
                                                        in_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(check.AnbarId, check.ProductId);
                                                        in_Product_AnbarDATA.TheProduct.ProductCode = key;
                                                    }
                                                }
                                                else
                                                {
                                                    // The whole key matched a product code.
                                                    in_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(in_ProductData.AnbarId, in_ProductData.ProductId);

                                                }
                                            }

                                        }
                                    }
                                    else
                                    {
                                        // UseDijiBarCode is off, so a long key without ]C1 is only
                                        // tried as a plain code.
                                        in_ProductData = m_ProductDA.GetSimpleByCode(key);
                                        if (in_ProductData == null)
                                        {
                                            // Alternate-code lookup on the whole key.
                                            ProductCodeDATA check = m_ProductCodeDA.GetByCode(key);
                                            if (check == null || check.ProductId == 0)
                                            {
                                                // Unit barcode lookup on the whole key.
                                                in_Pro_UOMDATA = m_Pro_UOMDA.GetByCode(key);
                                                if (in_Pro_UOMDATA == null || in_Pro_UOMDATA.Pro_UOMId == 0)
                                                {
                                                    // Optional warning sound from the per-PC setting.
                                                    if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SystemBeep"))
                                                    {
                                                        try
                                                        {
                                                            Player.SoundLocation = System.Windows.Forms.Application.StartupPath + "\\" + "urgent.wav";
                                                            Player.Play();
                                                        }
                                                        catch (Exception)
                                                        {

                                                        }
                                                    }

                                                    // Same kit check before any offer to define the
                                                    // code.
                                                    if (SplashForm._Kit.IndexOf("SubServer") <= 0)
                                                    {
                                                        if (HomePageForm.CurrentUser_Data.NewProduct1 || HomePageForm.CurrentUser_Data.SuperVisor)
                                                        {
                                                            if (m_SoftwareSettingDA.GetBoolByName("ShowNewProductInInvoice"))
                                                            {
                                                                if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nکد وارد شده در لیست کالاها موجود نمی باشد . \nآیا می خواهید این کد را تعریف نمایید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                                                {
                                                                    // The whole key is offered as the new code.
                                                                    ProductQuikeDefineForm frm = new ProductQuikeDefineForm(key);
                                                                    if (frm.ShowDialog() == DialogResult.OK && frm.Product_AnbarId > 0)
                                                                    {
                                                                        in_Product_AnbarDATA = m_Product_AnbarDA.GetByIdByDapper(frm.Product_AnbarId);
                                                                        if (NewMode)
                                                                            RefreshNewModeProductListInRepositoryProductId();
                                                                        else
                                                                            RefreshEditModeProductListInRepositoryProductId(my_InvoiceDATA.InvoiceId);
                                                                    }
                                                                }
                                                                // Returns after the prompt in every case.
                                                                return;
                                                            }
                                                        }
                                                        // Not-found warning for a user without rights or
                                                        // with the setting off.
                                                        XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                                        return;
                                                    }
                                                    // Not-found warning when the kit check fails.
                                                    XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                                    return;
                                                }
                                                else
                                                {
                                                    // Unit barcode matched; the warehouse id comes from
                                                    // the product.
                                                    int anbarid = m_ProductDA.GetAnbarIdByProductId(in_Pro_UOMDATA.ProductId);
                                                    in_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(anbarid, in_Pro_UOMDATA.ProductId);
                                                }
                                            }
                                            else
                                            {
                                                // Alternate code matched; the row shows the scanned
                                                // key.
                                                in_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(check.AnbarId, check.ProductId);
                                                in_Product_AnbarDATA.TheProduct.ProductCode = key;
                                            }
                                        }
                                        else
                                        {
                                            // The whole key matched a product code.
                                            in_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(in_ProductData.AnbarId, in_ProductData.ProductId);
                                        }
                                    }
                                }
                            }
                            else
                            {

                                // Keys under 12 characters, such as short manual codes, go only
                                // through the plain chain.
                                in_ProductData = m_ProductDA.GetSimpleByCode(key);
                                if (in_ProductData == null)
                                {
                                    // Alternate-code lookup on the whole key.
                                    ProductCodeDATA check = m_ProductCodeDA.GetByCode(key);
                                    if (check == null || check.ProductId == 0)
                                    {
                                        // Unit barcode lookup on the whole key.
                                        in_Pro_UOMDATA = m_Pro_UOMDA.GetByCode(key);
                                        if (in_Pro_UOMDATA == null || in_Pro_UOMDATA.Pro_UOMId == 0)
                                        {
                                            // Optional warning sound from the per-PC setting.
                                            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SystemBeep"))
                                            {
                                                try
                                                {
                                                    Player.SoundLocation = System.Windows.Forms.Application.StartupPath + "\\" + "urgent.wav";
                                                    Player.Play();
                                                }
                                                catch (Exception)
                                                {

                                                }
                                            }

                                            // Same kit check before any offer to define the code.
                                            if (SplashForm._Kit.IndexOf("SubServer") <= 0)
                                            {
                                                if (HomePageForm.CurrentUser_Data.NewProduct1 || HomePageForm.CurrentUser_Data.SuperVisor)
                                                {
                                                    if (m_SoftwareSettingDA.GetBoolByName("ShowNewProductInInvoice"))
                                                    {
                                                        if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nکد وارد شده در لیست کالاها موجود نمی باشد . \nآیا می خواهید این کد را تعریف نمایید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                                        {
                                                            // The whole key is offered as the new code.
                                                            ProductQuikeDefineForm frm = new ProductQuikeDefineForm(key);
                                                            if (frm.ShowDialog() == DialogResult.OK && frm.Product_AnbarId > 0)
                                                            {
                                                                in_Product_AnbarDATA = m_Product_AnbarDA.GetByIdByDapper(frm.Product_AnbarId);
                                                                if (NewMode)
                                                                    RefreshNewModeProductListInRepositoryProductId();
                                                                else
                                                                    RefreshEditModeProductListInRepositoryProductId(my_InvoiceDATA.InvoiceId);
                                                            }
                                                        }
                                                        // Returns after the prompt in every case.
                                                        return;
                                                    }
                                                }
                                                // Not-found warning for a user without rights or
                                                // with the setting off.
                                                XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                                return;
                                            }
                                            // Not-found warning when the kit check fails.
                                            XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                            return;
                                        }
                                        else
                                        {
                                            // Unit barcode matched; the warehouse id comes from
                                            // the product.
                                            int anbarid = m_ProductDA.GetAnbarIdByProductId(in_Pro_UOMDATA.ProductId);
                                            in_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(anbarid, in_Pro_UOMDATA.ProductId);
                                        }
                                    }
                                    else
                                    {
                                        // Alternate code matched; the row shows the scanned key.
                                        in_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(check.AnbarId, check.ProductId);
                                        in_Product_AnbarDATA.TheProduct.ProductCode = key;
                                    }
                                }
                                else
                                {
                                    // The whole key matched a product code.
                                    in_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(in_ProductData.AnbarId, in_ProductData.ProductId);
                                }
                            }
                        }
                    }
                    else
                    {
                        // UseBarCodeReader is off: the key is only tried as a plain code, with no
                        // prefix or length handling.
                        in_ProductData = m_ProductDA.GetSimpleByCode(key);
                        if (in_ProductData == null)
                        {
                            // Only this path creates m_ProductCodeDA when it is missing; the other
                            // paths use the field as it is.
                            if (m_ProductCodeDA == null)
                                m_ProductCodeDA = new ProductCodeDA();
                            ProductCodeDATA check = m_ProductCodeDA.GetByCode(key);
                            if (check == null || check.ProductId == 0)
                            {
                                // Unit barcode lookup on the whole key.
                                in_Pro_UOMDATA = m_Pro_UOMDA.GetByCode(key);
                                if (in_Pro_UOMDATA == null || in_Pro_UOMDATA.Pro_UOMId == 0)
                                {
                                    // Optional warning sound from the per-PC setting.
                                    if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SystemBeep"))
                                    {
                                        try
                                        {
                                            Player.SoundLocation = System.Windows.Forms.Application.StartupPath + "\\" + "urgent.wav";
                                            Player.Play();
                                        }
                                        catch (Exception)
                                        {

                                        }
                                    }

                                    // Same kit check before any offer to define the code.
                                    if (SplashForm._Kit.IndexOf("SubServer") <= 0)
                                    {
                                        if (HomePageForm.CurrentUser_Data.NewProduct1 || HomePageForm.CurrentUser_Data.SuperVisor)
                                        {
                                            if (m_SoftwareSettingDA.GetBoolByName("ShowNewProductInInvoice"))
                                            {
                                                if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nکد وارد شده در لیست کالاها موجود نمی باشد . \nآیا می خواهید این کد را تعریف نمایید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                                {
                                                    // The whole key is offered as the new code.
                                                    ProductQuikeDefineForm frm = new ProductQuikeDefineForm(key);
                                                    if (frm.ShowDialog() == DialogResult.OK && frm.Product_AnbarId > 0)
                                                    {
                                                        in_Product_AnbarDATA = m_Product_AnbarDA.GetByIdByDapper(frm.Product_AnbarId);
                                                        if (NewMode)
                                                            RefreshNewModeProductListInRepositoryProductId();
                                                        else
                                                            RefreshEditModeProductListInRepositoryProductId(my_InvoiceDATA.InvoiceId);
                                                    }
                                                }
                                                // Returns after the prompt in every case.
                                                return;
                                            }
                                        }
                                        // Not-found warning for a user without rights or with the
                                        // setting off.
                                        XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                        return;
                                    }
                                    // Not-found warning when the kit check fails.
                                    XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                    return;
                                }
                                else
                                {
                                    // Unit barcode matched; the warehouse id comes from the
                                    // product.
                                    int anbarid = m_ProductDA.GetAnbarIdByProductId(in_Pro_UOMDATA.ProductId);
                                    in_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(anbarid, in_Pro_UOMDATA.ProductId);
                                }
                            }
                            else
                            {

                                // Alternate code matched; the record is loaded with the entry's
                                // own AnbarId and ProductId.
                                in_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(check.AnbarId, check.ProductId);

                                // The row shows the scanned key instead of the product's main
                                // code.
                                in_Product_AnbarDATA.TheProduct.ProductCode = key;
                            }
                        }
                        else
                        {
                            // The whole key matched a product code.
                            in_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(in_ProductData.AnbarId, in_ProductData.ProductId);
                        }
                    }
                    // A loaded receipt has already put its lines in the grid, so the single-row
                    // insert is skipped whenever any of these flags is set. Only single product
                    // lookups reach the checks below.
                    if (!_HasTajmiDIGI && !_HasTajmiDIBAL && !_HasTajmiLSG && !_HasTajmiRadin && !_HasTajmiDIGI_MizanNet && !_HazGhabzJamFlagCode)
                    {
                        // Inactive products are refused with a warning naming the product, and no
                        // row is added.
                        if (in_Product_AnbarDATA.TheProduct.IsActive == false)
                        {
                            XtraMessageBox.Show(this, "کالای وارد شده غیر فعال می باشد\n" + in_Product_AnbarDATA.TheProduct.ProductName, "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            return;
                        }
                        // A product whose Model holds the marker "#*Not_Article*#" is refused with
                        // a warning, and no row is added.
                        if (in_Product_AnbarDATA.TheProduct.Model == "#*Not_Article*#")
                        {
                            XtraMessageBox.Show(this, "کار خدماتی را نمیتوانید وارد نمایید\n" + in_Product_AnbarDATA.TheProduct.ProductName, "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            return;
                        }

                        // By default the row uses the product's own unit with a pack number of 1
                        // and no purchase price per pack.
                        int UOMId = in_Product_AnbarDATA.TheProduct.UOMId;
                        Decimal PackNumber = 1;
                        Decimal _PurchaseInPackingUnitPrice;
                        _PurchaseInPackingUnitPrice = 0;
                        Boolean HasCustomPackingValue = false;
                        // A positive UOMId means the key matched a unit barcode, so the row uses
                        // that unit and its conversion factor. Example: a factor of 12 and a
                        // purchase price of 5000 give a price per pack of 60000.
                        if (in_Pro_UOMDATA.UOMId > 0)
                        {
                            UOMId = in_Pro_UOMDATA.UOMId;
                            PackNumber = in_Pro_UOMDATA.ConvertionFactor;
                            HasCustomPackingValue = true;
                            _PurchaseInPackingUnitPrice = PackNumber * in_Product_AnbarDATA.TheProduct.PurchasePrice;
                        }
                        // All values worked out above are passed on. The fixed false and 0
                        // arguments are the same for every single-product insert from this
                        // handler.
                        insertProductIntoGridview(in_Product_AnbarDATA, UOMId, PackNumber, key, _delproduct, false, 0, false, 0, HasCustomPackingValue, _PurchaseInPackingUnitPrice);
                        // Moves focus after the insert so the next scan can follow.
                        SelectActiveRowAndColumn();
                    }
                }
            }

        }
    }
}
